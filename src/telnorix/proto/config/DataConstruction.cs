/*
 * Protobuf-net message pairing an item id with a count, both written as plain varints; fields this
 * class doesn't know are kept in the extension object, so they survive a read and rewrite.
 */
namespace telnorix.proto.config
{
	/// <summary>
	/// One item and its count, as the config tables nest it for awards and costs (for example
	/// VipGoodsConfig.awards and BadgeSlotConfig.unlock_consume).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataConstruction")]
	public class DataConstruction : global::ProtoBuf.IExtensible
	{
		public DataConstruction() {}
		
		private uint _id;
		/// <summary>
		/// Wire field 1; renumbering it stops existing data from reading back into id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _num;
		/// <summary>
		/// Field 2 is optional with default 0, so protobuf-net leaves a zero count out and a
		/// missing one reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net stores and fetches unknown fields here; with createIfMissing false it may
		/// return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
