/*
 * Holds a string under tag 1 and four unsigned integers under tags 2 to 5 for protobuf-net, in the
 * tag order winid, value1, loseid, value2. The properties store values unchecked, and no member
 * relates one value to another.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="QualifyingRewardConfig")]
	public class QualifyingRewardConfig : IExtensible
	{
		private string _level = string.Empty;
		private uint _winid;
		private uint _value1;
		private uint _loseid;
		private uint _value2;
		/// <summary>
		/// Kept null until protobuf-net requests it; holds any tags beyond 1 to 5 found on input.
		/// </summary>
		private IExtension extensionObject;

		public QualifyingRewardConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Tag 2 has key byte (2 &lt;&lt; 3) | 0 = 16; like the other integers here, 0 is the
		/// default and is skipped on write.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="winid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint winid
		{
			get { return _winid; }
			set { _winid = value; }
		}
		[ProtoMember(3, IsRequired = false, Name="value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint value1
		{
			get { return _value1; }
			set { _value1 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name="loseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint loseid
		{
			get { return _loseid; }
			set { _loseid = value; }
		}
		/// <summary>
		/// Tag 5 has key byte 40; a value of 128 already needs two varint bytes, 0x80 0x01.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint value2
		{
			get { return _value2; }
			set { _value2 = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
