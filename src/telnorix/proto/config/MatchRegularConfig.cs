/*
 * Holds five unsigned integers under protobuf tags 1 to 5, each written by protobuf-net as a plain
 * varint and each defaulting to 0. The properties pass values straight to their fields without
 * range checks, and unknown tags read from a stream are parked in the extension slot so they are
 * emitted again on write.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="MatchRegularConfig")]
	public class MatchRegularConfig : IExtensible
	{
		private uint _match_type;
		private uint _wait_time;
		private uint _score;
		private uint _score_high;
		private uint _platform;
		private IExtension extensionObject;

		public MatchRegularConfig() {}
		
		/// <summary>
		/// A field left at 0 matches its DefaultValue and is not written, so a reader sees 0
		/// whether the field was absent or set explicitly.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name="wait_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wait_time
		{
			get { return _wait_time; }
			set { _wait_time = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(3, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name="score_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score_high
		{
			get { return _score_high; }
			set { _score_high = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name="platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		/// <summary>
		/// Creates the unknown-field store only when createIfMissing is true; otherwise the result
		/// can be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
