/*
 * Holds one protobuf record for protobuf-net: eight unsigned integers under tags 1 to 8 and a
 * string under tag 9. Each property stores its value without checks, and no member computes one
 * field from another. Integers are written as plain varints and left out when 0; tags not declared
 * here are preserved through the extension slot.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="VipPrivilegeConfig")]
	public class VipPrivilegeConfig : IExtensible
	{
		private uint _level;
		private uint _consume;
		private uint _weeklyAward;
		private uint _levelupAward;
		private uint _gift;
		private uint _ori_gift_price;
		private uint _gift_price;
		private uint _append_sign;
		private string _unlock = string.Empty;
		private IExtension extensionObject;

		public VipPrivilegeConfig() {}
		
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(3, IsRequired = false, Name="weeklyAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint weeklyAward
		{
			get { return _weeklyAward; }
			set { _weeklyAward = value; }
		}
		[ProtoMember(4, IsRequired = false, Name="levelupAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint levelupAward
		{
			get { return _levelupAward; }
			set { _levelupAward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name="gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gift
		{
			get { return _gift; }
			set { _gift = value; }
		}
		/// <summary>
		/// ori_gift_price and gift_price are separate fields at tags 6 and 7; nothing here requires
		/// one to be below the other or derives one from the other.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name="ori_gift_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ori_gift_price
		{
			get { return _ori_gift_price; }
			set { _ori_gift_price = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(7, IsRequired = false, Name="gift_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gift_price
		{
			get { return _gift_price; }
			set { _gift_price = value; }
		}
		/// <summary>
		/// append_sign set to 3 is written as key byte (8 &lt;&lt; 3) | 0 = 64 followed by the
		/// single byte 3.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="append_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint append_sign
		{
			get { return _append_sign; }
			set { _append_sign = value; }
		}
		/// <summary>
		/// unlock is the only string here, written at tag 9 as key byte (9 &lt;&lt; 3) | 2 = 74,
		/// then its UTF-8 length, then its bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(9, IsRequired = false, Name="unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string unlock
		{
			get { return _unlock; }
			set { _unlock = value; }
		}
		/// <summary>
		/// Allocates the extension store only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
