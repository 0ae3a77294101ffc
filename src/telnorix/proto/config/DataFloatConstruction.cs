/*
 * Holds an item id and a float amount as a protobuf-net message. The id travels as a varint and
 * num as a float, and fields this class does not declare are kept in the extension object.
 */
namespace telnorix.proto.config
{
	/// <summary>
	/// One item and a fractional amount, as QualifyingRankingAwardsConfig.data nests it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataFloatConstruction")]
	public class DataFloatConstruction : global::ProtoBuf.IExtensible
	{
		public DataFloatConstruction() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private float _num;
		/// <summary>
		/// FixedSize writes num as a four-byte 32-bit float, so a fraction such as 0.5 survives as
		/// a float and is not rounded to a whole number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float num
		{
			get { return _num; }
			set { _num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
