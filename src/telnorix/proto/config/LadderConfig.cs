/*
 * Defines one ladder row for protobuf-net: a score band from score_start to score_end, a mail_id,
 * a level, an awardpack_id and three display strings, under tags 1 to 8. The class only stores
 * these values. It neither checks that score_start is at most score_end nor relates bands across
 * rows. Fields left at 0 or "" are omitted when written.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LadderConfig")]
	public class LadderConfig : global::ProtoBuf.IExtensible
	{
		public LadderConfig() {}
		
		/// <summary>
		/// score_start and score_end are plain uints with no ordering check, so a row with start
		/// 500 and end 300 deserializes without error. Whether the ends are inclusive is not
		/// decided by this class.
		/// </summary>
		private uint _score_start;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="score_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score_start
		{
			get { return _score_start; }
			set { _score_start = value; }
		}
		private uint _score_end;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="score_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score_end
		{
			get { return _score_end; }
			set { _score_end = value; }
		}
		/// <summary>
		/// A mail_id of 0 equals the DefaultValue, so it is never written, and a reader cannot tell
		/// an absent id from an explicit 0.
		/// </summary>
		private uint _mail_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mail_id
		{
			get { return _mail_id; }
			set { _mail_id = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _awardpack_id;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint awardpack_id
		{
			get { return _awardpack_id; }
			set { _awardpack_id = value; }
		}
		/// <summary>
		/// Tag 8 follows awardpack_id's tag 7. The tag, not the member's position in the class, is
		/// what identifies this field on the wire.
		/// </summary>
		private string _icon_small = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="icon_small", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon_small
		{
			get { return _icon_small; }
			set { _icon_small = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
