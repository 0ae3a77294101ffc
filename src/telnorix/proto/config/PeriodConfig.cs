/*
 * Defines a period row for protobuf-net: an id under tag 1, then paired start and stop values for
 * year, month, month day, week day, hour, mintue and second under tags 2 to 15. Every field is an
 * optional uint written as a varint and dropped while it is 0, so an all-default row puts nothing
 * on the wire. The class only stores the fourteen bounds. It does not combine them into a time
 * window, check that start precedes stop, or limit values to calendar ranges.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PeriodConfig")]
	public class PeriodConfig : global::ProtoBuf.IExtensible
	{
		public PeriodConfig() {}
		
		/// <summary>
		/// Tag 1 identifies the row. 0 is the default and is never written, so a row with id 0
		/// serializes without any id field.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Each start field takes an even tag and its stop field the next odd tag, from year at 2
		/// and 3 to second at 14 and 15. This pairing must be kept, because swapping tags would
		/// load stored rows into the wrong bound.
		/// </summary>
		private uint _year_start;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="year_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint year_start
		{
			get { return _year_start; }
			set { _year_start = value; }
		}
		private uint _year_stop;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="year_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint year_stop
		{
			get { return _year_stop; }
			set { _year_stop = value; }
		}
		/// <summary>
		/// Stored as raw uints, so a month_start of 13, or a month_stop below month_start, loads
		/// without error.
		/// </summary>
		private uint _month_start;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="month_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint month_start
		{
			get { return _month_start; }
			set { _month_start = value; }
		}
		private uint _month_stop;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="month_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint month_stop
		{
			get { return _month_stop; }
			set { _month_stop = value; }
		}
		private uint _month_day_start;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="month_day_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint month_day_start
		{
			get { return _month_day_start; }
			set { _month_day_start = value; }
		}
		private uint _month_day_stop;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="month_day_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint month_day_stop
		{
			get { return _month_day_stop; }
			set { _month_day_stop = value; }
		}
		/// <summary>
		/// Week day values are taken as given. This class does not fix which number starts the week
		/// or whether 0 is valid.
		/// </summary>
		private uint _week_day_start;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="week_day_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint week_day_start
		{
			get { return _week_day_start; }
			set { _week_day_start = value; }
		}
		private uint _week_day_stop;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="week_day_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint week_day_stop
		{
			get { return _week_day_stop; }
			set { _week_day_stop = value; }
		}
		/// <summary>
		/// A zero hour_start is both the default and a meaningful value. It is never written and
		/// reads back as 0 either way, so a start at hour 0 still survives a round trip.
		/// </summary>
		private uint _hour_start;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="hour_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hour_start
		{
			get { return _hour_start; }
			set { _hour_start = value; }
		}
		private uint _hour_stop;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="hour_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hour_stop
		{
			get { return _hour_stop; }
			set { _hour_stop = value; }
		}
		/// <summary>
		/// The spelling mintue belongs to both the property and the contract Name. The binary wire
		/// uses only tag 12, so the spelling does not affect encoded data.
		/// </summary>
		private uint _mintue_start;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="mintue_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mintue_start
		{
			get { return _mintue_start; }
			set { _mintue_start = value; }
		}
		private uint _mintue_stop;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="mintue_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mintue_stop
		{
			get { return _mintue_stop; }
			set { _mintue_stop = value; }
		}
		private uint _second_start;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="second_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint second_start
		{
			get { return _second_start; }
			set { _second_start = value; }
		}
		private uint _second_stop;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="second_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint second_stop
		{
			get { return _second_stop; }
			set { _second_stop = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
