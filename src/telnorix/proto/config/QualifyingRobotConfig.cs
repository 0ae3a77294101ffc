/*
 * Describes one record of sixteen protobuf fields for protobuf-net: a string at tag 1 and an
 * unsigned integer at tag 2, then three blocks of four fields, then two more fields at tags 15 and
 * 16. Each block repeats the same shape, a role string, star and quality integers and an aptitude
 * string, with the suffix 1, 2 or 3 naming the block. All properties are pass-throughs with no
 * validation, and unknown tags are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="QualifyingRobotConfig")]
	public class QualifyingRobotConfig : IExtensible
	{
		private string _ranking = string.Empty;
		private uint _level;
		private string _role1 = string.Empty;
		private uint _star1;
		private uint _quality1;
		private string _aptitude1 = string.Empty;
		private string _role2 = string.Empty;
		private uint _star2;
		private uint _quality2;
		private string _aptitude2 = string.Empty;
		private string _role3 = string.Empty;
		private uint _star3;
		private uint _quality3;
		private string _aptitude3 = string.Empty;
		private uint _AI;
		private string _modify = string.Empty;
		private IExtension extensionObject;

		public QualifyingRobotConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		/// <summary>
		/// level is a varint at tag 2, so a reader that finds no tag 2 leaves it at 0, the same
		/// result as an explicit 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Block n occupies tags 4n - 1 to 4n + 2 in the order role, star, quality, aptitude; block
		/// 1 uses 3 to 6, block 2 uses 7 to 10 and block 3 uses 11 to 14.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name="role1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string role1
		{
			get { return _role1; }
			set { _role1 = value; }
		}
		/// <summary>
		/// star1 at tag 4 as a varint has key byte (4 &lt;&lt; 3) | 0 = 32.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name="star1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint star1
		{
			get { return _star1; }
			set { _star1 = value; }
		}
		[ProtoMember(5, IsRequired = false, Name="quality1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint quality1
		{
			get { return _quality1; }
			set { _quality1 = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name="aptitude1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string aptitude1
		{
			get { return _aptitude1; }
			set { _aptitude1 = value; }
		}
		/// <summary>
		/// Block 2 starts at tag 7, with key byte (7 &lt;&lt; 3) | 2 = 58 because strings use the
		/// length-delimited wire type.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="role2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role2
		{
			get { return _role2; }
			set { _role2 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(8, IsRequired = false, Name="star2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint star2
		{
			get { return _star2; }
			set { _star2 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(9, IsRequired = false, Name="quality2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint quality2
		{
			get { return _quality2; }
			set { _quality2 = value; }
		}
		[ProtoMember(10, IsRequired = false, Name="aptitude2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string aptitude2
		{
			get { return _aptitude2; }
			set { _aptitude2 = value; }
		}
		/// <summary>
		/// Block 3 starts at tag 11, with key byte (11 &lt;&lt; 3) | 2 = 90.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name="role3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role3
		{
			get { return _role3; }
			set { _role3 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(12, IsRequired = false, Name="star3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint star3
		{
			get { return _star3; }
			set { _star3 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(13, IsRequired = false, Name="quality3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint quality3
		{
			get { return _quality3; }
			set { _quality3 = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(14, IsRequired = false, Name="aptitude3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string aptitude3
		{
			get { return _aptitude3; }
			set { _aptitude3 = value; }
		}
		/// <summary>
		/// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name="AI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint AI
		{
			get { return _AI; }
			set { _AI = value; }
		}
		/// <summary>
		/// Tag 16 needs a two-byte key: (16 &lt;&lt; 3) | 2 = 130 is above 127, so it is written as
		/// the varint 0x82 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(16, IsRequired = false, Name="modify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modify
		{
			get { return _modify; }
			set { _modify = value; }
		}
		/// <summary>
		/// Delegates to protobuf-net's helper, which allocates the store in the extensionObject
		/// field only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
