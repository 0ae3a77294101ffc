/*
 * Describes one record of fifteen protobuf fields for protobuf-net: seven unsigned integers, seven
 * strings and, at tag 14, a repeated list of DataConstruction messages. Scalar properties are
 * plain get/set pass-throughs without validation, while the list is created once and exposed only
 * through a getter, so that single instance is filled in place. Tags not declared here are kept in
 * the extension slot and written back out, so a round trip through this type keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="VipGoodsConfig")]
	public class VipGoodsConfig : IExtensible
	{
		private uint _id;
		private uint _recharge;
		private uint _diamond;
		private uint _ext_diamond;
		private string _first_intro = string.Empty;
		private string _intro = string.Empty;
		private uint _recommend;
		private string _icon = string.Empty;
		private string _name = string.Empty;
		private string _des = string.Empty;
		private string _ios_pid = string.Empty;
		private uint _recharge_usd;
		private string _channel_id = string.Empty;
		/// <summary>
		/// Readonly, so the reference never changes; callers and deserialization share this one
		/// list.
		/// </summary>
		private readonly List<DataConstruction> _awards = new List<DataConstruction>();
		private uint _present_diamond;
		private IExtension extensionObject;

		public VipGoodsConfig() {}
		
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// recharge, diamond and ext_diamond are stored independently; nothing here derives one
		/// from another or sums them.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint recharge
		{
			get { return _recharge; }
			set { _recharge = value; }
		}
		[ProtoMember(3, IsRequired = false, Name="diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		[ProtoMember(4, IsRequired = false, Name="ext_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ext_diamond
		{
			get { return _ext_diamond; }
			set { _ext_diamond = value; }
		}
		[ProtoMember(5, IsRequired = false, Name="first_intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string first_intro
		{
			get { return _first_intro; }
			set { _first_intro = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name="intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string intro
		{
			get { return _intro; }
			set { _intro = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(7, IsRequired = false, Name="recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint recommend
		{
			get { return _recommend; }
			set { _recommend = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(8, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[ProtoMember(9, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(10, IsRequired = false, Name="des", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string des
		{
			get { return _des; }
			set { _des = value; }
		}
		[ProtoMember(11, IsRequired = false, Name="ios_pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ios_pid
		{
			get { return _ios_pid; }
			set { _ios_pid = value; }
		}
		/// <summary>
		/// A separate uint at tag 12, not derived from recharge; it holds whole numbers from 0 to
		/// 4294967295.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name="recharge_usd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint recharge_usd
		{
			get { return _recharge_usd; }
			set { _recharge_usd = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(13, IsRequired = false, Name="channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		/// <summary>
		/// Each element is written as its own length-delimited entry with key byte (14 &lt;&lt; 3)
		/// | 2 = 114; on read, protobuf-net appends entries to the existing list, so reading into a
		/// populated instance adds to its contents. An empty list writes nothing for tag 14.
		/// </summary>
		[ProtoMember(14, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DataConstruction> awards
		{
			get { return _awards; }
		}

		/// <summary>
		/// Tag 15 comes after the list; its varint key (15 &lt;&lt; 3) | 0 = 120 is the largest
		/// that fits in one byte. The order of members in the class does not decide the wire
		/// layout, which follows the tag numbers.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name="present_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint present_diamond
		{
			get { return _present_diamond; }
			set { _present_diamond = value; }
		}
		/// <summary>
		/// Returns the unknown-field store kept in the extensionObject field, creating it only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
