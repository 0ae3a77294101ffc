/*
 * Describes one badge slot for protobuf-net. Tags 1 to 8 carry a uint id, category, need_level and
 * can_buy, four strings and one nested DataConstruction message. The scalar and string fields are
 * optional and are dropped from output when they equal their DefaultValue, while the nested
 * message is written only when it is non-null. Unknown tags are kept in the extension store, so
 * rows with extra fields pass through this class unchanged.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BadgeSlotConfig")]
	public class BadgeSlotConfig : global::ProtoBuf.IExtensible
	{
		public BadgeSlotConfig() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _category;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint category
		{
			get { return _category; }
			set { _category = value; }
		}
		private uint _need_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint need_level
		{
			get { return _need_level; }
			set { _need_level = value; }
		}
		/// <summary>
		/// Assigning null clears the nested message: protobuf-net then writes nothing for tag 4,
		/// and a reader sees null again.
		/// </summary>
		private global::telnorix.proto.config.DataConstruction _unlock_consume = null;
		/// <summary>
		/// A nested DataConstruction message. It stays null when the row omits it, so
		/// readers must check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="unlock_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::telnorix.proto.config.DataConstruction unlock_consume
		{
			get { return _unlock_consume; }
			set { _unlock_consume = value; }
		}
		/// <summary>
		/// Stored as a varint uint with no check, so any value a row carries is kept exactly as
		/// read.
		/// </summary>
		private uint _can_buy;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="can_buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint can_buy
		{
			get { return _can_buy; }
			set { _can_buy = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// layoutPosX and layoutPosY are held as strings, not numbers. Any conversion to
		/// coordinates is not done here, and an omitted tag yields "" rather than 0.
		/// </summary>
		private string _layoutPosX = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="layoutPosX", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string layoutPosX
		{
			get { return _layoutPosX; }
			set { _layoutPosX = value; }
		}
		private string _layoutPosY = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="layoutPosY", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string layoutPosY
		{
			get { return _layoutPosY; }
			set { _layoutPosY = value; }
		}
		/// <summary>
		/// Per-instance store for unrecognized tags. protobuf-net fills it during reads and writes
		/// it back on serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
