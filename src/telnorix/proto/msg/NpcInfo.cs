/*
 * Describes one computer-controlled room member as a protobuf-net message with four optional
 * fields. Fields it does not declare are kept in the extension object, so a decoded message can be
 * written back whole.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// A computer-controlled member of a room: its id, name, robot role and icon.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "NpcInfo")]
  public class NpcInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public NpcInfo() {
    }

    /// <summary>
    /// Implemented explicitly, so it can only be reached through a cast to IExtensible.
    /// protobuf-net calls it while reading and writing, to store or replay fields whose tags it
    /// does not know.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private uint _npc_id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint npc_id {
      get { return _npc_id; }
      set {
        _npc_id = value;
      }
    }

    /// <summary>
    /// Starts empty to match its DefaultValue. An NPC without a name is therefore not written, and
    /// it decodes as an empty string.
    /// </summary>
    private string _npc_name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string npc_name {
      get { return _npc_name; }
      set {
        _npc_name = value;
      }
    }

    /// <summary>
    /// Starts at RRO_NONE, the declared default. An NPC with no robot role leaves the field off the
    /// wire and reads back as RRO_NONE.
    /// </summary>
    private global::telnorix.proto.msg.RoomRobotOccup _robot_occup = global::telnorix.proto.msg.RoomRobotOccup.RRO_NONE;
    [global::System.ComponentModel.DefaultValue(global::telnorix.proto.msg.RoomRobotOccup.RRO_NONE)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "robot_occup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::telnorix.proto.msg.RoomRobotOccup robot_occup {
      get { return _robot_occup; }
      set {
        _robot_occup = value;
      }
    }

    private uint _npc_icon;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "npc_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint npc_icon {
      get { return _npc_icon; }
      set {
        _npc_icon = value;
      }
    }

  }
  #endregion
}
