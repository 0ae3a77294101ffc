/*
 * Holds one extra-score row for protobuf-net: win_times and extra_score as varint uints under tags
 * 1 and 2, and a rewards string under tag 3. Zero counts and an empty rewards string are left off
 * the wire and read back as those same defaults.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LadderLeagueExtraScoreConfig")]
	public class LadderLeagueExtraScoreConfig : global::ProtoBuf.IExtensible
	{
		public LadderLeagueExtraScoreConfig() {}
		
		private uint _win_times;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}
		private uint _extra_score;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="extra_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint extra_score
		{
			get { return _extra_score; }
			set { _extra_score = value; }
		}
		/// <summary>
		/// Kept as raw text that this class does not parse. An omitted tag gives "" rather than
		/// null.
		/// </summary>
		private string _rewards = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewards
		{
			get { return _rewards; }
			set { _rewards = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
