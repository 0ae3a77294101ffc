/*
 * Carries three unsigned integers under protobuf tags 1, 2 and 3, which protobuf-net serializes as
 * plain varints with 0 as the omitted default. Nothing here links the three values or checks their
 * ranges; each setter stores what it is given.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="QualifyingBuyTimesConfig")]
	public class QualifyingBuyTimesConfig : IExtensible
	{
		private uint _buy_times;
		private uint _consume_type;
		private uint _consume_value;
		/// <summary>
		/// Holds unrecognized tags between a read and a later write so they are not dropped.
		/// </summary>
		private IExtension extensionObject;

		public QualifyingBuyTimesConfig() {}
		
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint buy_times
		{
			get { return _buy_times; }
			set { _buy_times = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint consume_type
		{
			get { return _consume_type; }
			set { _consume_type = value; }
		}
		/// <summary>
		/// Any uint fits: the largest, 4294967295, takes five varint bytes, while values below 128
		/// take one.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="consume_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint consume_value
		{
			get { return _consume_value; }
			set { _consume_value = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
