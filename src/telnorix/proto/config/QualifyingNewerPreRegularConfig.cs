/*
 * Maps one row for protobuf-net with a uint id, a uint team_position and a match_position string
 * under tags 1 to 3. Zero and empty values are skipped when written and read back as 0 and "".
 * Unknown tags are kept in the extension store.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QualifyingNewerPreRegularConfig")]
	public class QualifyingNewerPreRegularConfig : global::ProtoBuf.IExtensible
	{
		public QualifyingNewerPreRegularConfig() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _team_position;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="team_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint team_position
		{
			get { return _team_position; }
			set { _team_position = value; }
		}
		/// <summary>
		/// match_position is a string while team_position is a uint. This class neither parses the
		/// string nor compares the two fields.
		/// </summary>
		private string _match_position = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="match_position", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string match_position
		{
			get { return _match_position; }
			set { _match_position = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
