/*
 * Maps one badge upgrade row to protobuf-net: a uint type under tag 1 and eight strings, lv_2
 * through lv_9, under tags 2 to 9. Each lv_N property uses tag N, so the number in the name and
 * the wire tag match one for one. Strings start as "" and are left out while empty. For example, a
 * row that fills only lv_2 and lv_3 serializes just tags 2 and 3, plus tag 1 when type is
 * non-zero.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BadgeUpgradeConfig")]
	public class BadgeUpgradeConfig : global::ProtoBuf.IExtensible
	{
		public BadgeUpgradeConfig() {}
		
		/// <summary>
		/// Tag 1, written as a varint. A type of 0 equals the default and is therefore never
		/// emitted.
		/// </summary>
		private uint _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Level strings begin at lv_2 because tag 1 holds type. A further level needs an unused
		/// tag such as 10, because reusing any of tags 2 to 9 would load stored rows into the wrong
		/// property.
		/// </summary>
		private string _lv_2 = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="lv_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_2
		{
			get { return _lv_2; }
			set { _lv_2 = value; }
		}
		private string _lv_3 = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="lv_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_3
		{
			get { return _lv_3; }
			set { _lv_3 = value; }
		}
		private string _lv_4 = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="lv_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_4
		{
			get { return _lv_4; }
			set { _lv_4 = value; }
		}
		private string _lv_5 = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="lv_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_5
		{
			get { return _lv_5; }
			set { _lv_5 = value; }
		}
		private string _lv_6 = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="lv_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_6
		{
			get { return _lv_6; }
			set { _lv_6 = value; }
		}
		private string _lv_7 = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="lv_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_7
		{
			get { return _lv_7; }
			set { _lv_7 = value; }
		}
		private string _lv_8 = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lv_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_8
		{
			get { return _lv_8; }
			set { _lv_8 = value; }
		}
		/// <summary>
		/// Tag 9 is the highest tag declared here. Any higher tag in incoming data lands in the
		/// extension store instead of a property.
		/// </summary>
		private string _lv_9 = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="lv_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lv_9
		{
			get { return _lv_9; }
			set { _lv_9 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
