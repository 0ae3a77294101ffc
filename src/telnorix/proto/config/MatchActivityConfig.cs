/*
 * Describes one match activity row for protobuf-net, with level bounds, award ids, count limits
 * and two repeated uint lists, game_mode and period_id. The scalar and string fields are optional
 * and are skipped while at their defaults. The lists are read-only properties that protobuf-net
 * fills by adding to the list created in the field initializer. Members are not declared in tag
 * order: reset_period_id (9) and day_limit (11) come before period_id (8) and score_range (10).
 * This is harmless, because the tag number, not the member's position, identifies each field.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MatchActivityConfig")]
	public class MatchActivityConfig : global::ProtoBuf.IExtensible
	{
		public MatchActivityConfig() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// min_level and max_level are not checked against each other, so a row with min 30 and max
		/// 10 loads as given.
		/// </summary>
		private uint _min_level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint min_level
		{
			get { return _min_level; }
			set { _min_level = value; }
		}
		private uint _max_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_level
		{
			get { return _max_level; }
			set { _max_level = value; }
		}
		/// <summary>
		/// Readonly and never null, so callers can iterate without a null test, and an absent tag 4
		/// leaves it empty. With no IsPacked setting, each element is written as its own tag-4
		/// varint, so modes {1, 3} produce two tagged entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _game_mode = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(4, Name="game_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> game_mode
		{
			get { return _game_mode; }
		}
  
		private uint _win_award_id;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="win_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_award_id
		{
			get { return _win_award_id; }
			set { _win_award_id = value; }
		}
		private uint _lose_award_id;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="lose_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lose_award_id
		{
			get { return _lose_award_id; }
			set { _lose_award_id = value; }
		}
		/// <summary>
		/// times_limit and day_limit are stored as given. 0 is the default and is not emitted, so
		/// the wire cannot distinguish zero from absent.
		/// </summary>
		private uint _times_limit;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="times_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times_limit
		{
			get { return _times_limit; }
			set { _times_limit = value; }
		}
		private uint _reset_period_id;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="reset_period_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reset_period_id
		{
			get { return _reset_period_id; }
			set { _reset_period_id = value; }
		}
		private uint _day_limit;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="day_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint day_limit
		{
			get { return _day_limit; }
			set { _day_limit = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _period_id = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(8, Name="period_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> period_id
		{
			get { return _period_id; }
		}
  
		/// <summary>
		/// The range is kept as a string, which this class neither splits nor validates.
		/// </summary>
		private string _score_range = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="score_range", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string score_range
		{
			get { return _score_range; }
			set { _score_range = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
