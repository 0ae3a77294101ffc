/*
 * Pairs a string under protobuf tag 1 with an unsigned integer under tag 2, both optional and
 * passed through unchanged by the properties; protobuf-net serializes them and keeps unknown tags
 * in the extension slot.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="PresentHpConfig")]
	public class PresentHpConfig : IExtensible
	{
		private string _time = string.Empty;
		private uint _hp;
		private IExtension extensionObject;

		public PresentHpConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// Plain varint: a value of 300 is written as the two bytes 0xAC 0x02 after the key byte (2
		/// &lt;&lt; 3) | 0 = 16.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
