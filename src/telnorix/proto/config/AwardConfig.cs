namespace telnorix.proto.config
{
	/// <summary>
	/// One award row of a gift pack: the pack it belongs to, the item and its count. A pack's
	/// awards are all the rows with its pack_id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AwardConfig")]
	public class AwardConfig : global::ProtoBuf.IExtensible
	{
		public AwardConfig() {}
		
		private uint _pack_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="pack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint pack_id
		{
			get { return _pack_id; }
			set { _pack_id = value; }
		}
		private uint _item_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		private uint _num;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
