/*
 * Holds eight unsigned integers, tags 1 to 8, that protobuf-net writes as plain varints, each
 * omitted when 0. Two of them come in low/high pairs, grade_low with grade_high at tags 3 and 4
 * and level_low with level_high at tags 5 and 6, but the properties store each value alone and
 * never compare a pair, so any ordering set here is kept as given. Unknown tags on input are kept
 * in the extension slot.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="RegularMatchRegularConfig")]
	public class RegularMatchRegularConfig : IExtensible
	{
		private uint _grade;
		private uint _wait_time;
		private uint _grade_low;
		private uint _grade_high;
		private uint _level_low;
		private uint _level_high;
		private uint _one_way;
		private uint _platform;
		private IExtension extensionObject;

		public RegularMatchRegularConfig() {}
		
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="wait_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wait_time
		{
			get { return _wait_time; }
			set { _wait_time = value; }
		}
		/// <summary>
		/// grade_low and grade_high are independent fields; setting one never adjusts the other, so
		/// both must be set to move the pair.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="grade_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade_low
		{
			get { return _grade_low; }
			set { _grade_low = value; }
		}
		[ProtoMember(4, IsRequired = false, Name="grade_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade_high
		{
			get { return _grade_high; }
			set { _grade_high = value; }
		}
		[ProtoMember(5, IsRequired = false, Name="level_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_low
		{
			get { return _level_low; }
			set { _level_low = value; }
		}
		[ProtoMember(6, IsRequired = false, Name="level_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_high
		{
			get { return _level_high; }
			set { _level_high = value; }
		}
		/// <summary>
		/// one_way at tag 7 is a uint like the rest, not a bool, so values other than 0 and 1 are
		/// stored and serialized as they are.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(7, IsRequired = false, Name="one_way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint one_way
		{
			get { return _one_way; }
			set { _one_way = value; }
		}
		/// <summary>
		/// Tag 8 has key byte (8 &lt;&lt; 3) | 0 = 64.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
