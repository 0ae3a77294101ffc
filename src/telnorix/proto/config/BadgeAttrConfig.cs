/*
 * Defines a protobuf-net contract for one badge attribute row. It has six optional fields under
 * tags 1 to 6 (three uint and three string) plus an extension store for unknown fields.
 * protobuf-net creates instances through the empty constructor and fills the properties from the
 * wire. On write it skips any field still equal to its DefaultValue, so a zero uint or an empty
 * string is never sent.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BadgeAttrConfig")]
	public class BadgeAttrConfig : global::ProtoBuf.IExtensible
	{
		public BadgeAttrConfig() {}
		
		private uint _id;
		/// <summary>
		/// Tag 1. TwosComplement on a uint writes a plain varint, so 300 costs two bytes. A row
		/// without this tag reads back as 0 and cannot be told apart from an explicit 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts as an empty string rather than null, so a row that omits tag 2 yields "" and
		/// callers can use string methods without a null check.
		/// </summary>
		private string _addn_attr = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string addn_attr
		{
			get { return _addn_attr; }
			set { _addn_attr = value; }
		}
		private string _spec_attr = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="spec_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string spec_attr
		{
			get { return _spec_attr; }
			set { _spec_attr = value; }
		}
		private string _spec_unlock = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="spec_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string spec_unlock
		{
			get { return _spec_unlock; }
			set { _spec_unlock = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _groupid;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="groupid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint groupid
		{
			get { return _groupid; }
			set { _groupid = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read followed by
		/// a write. It is created lazily, only when GetExtensionObject is called with
		/// createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
