/*
 * Carries one season row for protobuf-net: a uint season number under tag 1, and start_time and
 * end_time under tags 2 and 3. The times travel as strings, so this class does no date parsing or
 * range check. A missing time reads back as an empty string.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LadderSeasonConfig")]
	public class LadderSeasonConfig : global::ProtoBuf.IExtensible
	{
		public LadderSeasonConfig() {}
		
		private uint _season;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint season
		{
			get { return _season; }
			set { _season = value; }
		}
		/// <summary>
		/// Because start_time is a string, an empty or malformed value is accepted on read without
		/// error. Any conversion to a date is left to callers.
		/// </summary>
		private string _start_time = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private string _end_time = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
