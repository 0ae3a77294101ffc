/*
 * Holds one matching rule row for protobuf-net: grade, wait_time, grade and level bounds, one_way
 * and platform, all uints under tags 1 to 8. Every field is optional, varint encoded and omitted
 * while 0, so readers see 0 for anything a row leaves out. The class stores values only and runs
 * no matching logic or bound checks.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QualifyingNewerMatchRegularConfig")]
	public class QualifyingNewerMatchRegularConfig : global::ProtoBuf.IExtensible
	{
		public QualifyingNewerMatchRegularConfig() {}
		
		private uint _grade;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private uint _wait_time;
		/// <summary>
		/// wait_time is a bare uint, and this class does not fix its unit.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="wait_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint wait_time
		{
			get { return _wait_time; }
			set { _wait_time = value; }
		}
		/// <summary>
		/// grade_low and grade_high, like level_low and level_high, are pairs with no ordering
		/// check, so a low of 8 and a high of 3 deserialize as given. Whether the ends are
		/// inclusive is not decided here.
		/// </summary>
		private uint _grade_low;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="grade_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade_low
		{
			get { return _grade_low; }
			set { _grade_low = value; }
		}
		private uint _grade_high;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="grade_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade_high
		{
			get { return _grade_high; }
			set { _grade_high = value; }
		}
		private uint _level_low;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="level_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_low
		{
			get { return _level_low; }
			set { _level_low = value; }
		}
		private uint _level_high;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="level_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_high
		{
			get { return _level_high; }
			set { _level_high = value; }
		}
		/// <summary>
		/// one_way is a uint rather than a bool, so values other than 0 and 1 are kept unchanged on
		/// read and write.
		/// </summary>
		private uint _one_way;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="one_way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint one_way
		{
			get { return _one_way; }
			set { _one_way = value; }
		}
		/// <summary>
		/// A platform of 0 equals the DefaultValue and is never emitted, so a row cannot mark 0 as
		/// different from an absent platform.
		/// </summary>
		private uint _platform;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
