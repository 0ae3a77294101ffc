/*
 * Describes one seat of a team room, and the player data inside it, as protobuf-net messages.
 * RoomMemberInfo holds scalar seat fields as varints, the seat state as the RoomUserState enum,
 * and two nested messages, user_info and npc_info, each null until set or read from the wire.
 * UserInfo declares no members, so every field of the player record lands in its extension object
 * and is written back when the seat is serialized again. Nothing in the setters ties npc_flag to
 * which nested message is filled, so readers must check each one for null themselves.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// One seat of a team room: a player (user_info) or, when npc_flag is set, a robot (npc_info),
  /// with its state and its progress through role selection.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RoomMemberInfo")]
  public class RoomMemberInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RoomMemberInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private uint _pos;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pos {
      get { return _pos; }
      set {
        _pos = value;
      }
    }

    /// <summary>
    /// Initialised to RUS_NONE to match its DefaultValue, so a seat whose tag 2 is absent reads as
    /// RUS_NONE, and a seat in RUS_NONE sends no state field at all. Any other state goes out as
    /// its number; for example, RUS_OFFLINE is sent as 5.
    /// </summary>
    private global::telnorix.proto.msg.RoomUserState _state = global::telnorix.proto.msg.RoomUserState.RUS_NONE;
    [global::System.ComponentModel.DefaultValue(global::telnorix.proto.msg.RoomUserState.RUS_NONE)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::telnorix.proto.msg.RoomUserState state {
      get { return _state; }
      set {
        _state = value;
      }
    }

    private uint _role_id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_id {
      get { return _role_id; }
      set {
        _role_id = value;
      }
    }

    /// <summary>
    /// This is a uint, not a bool: any nonzero value is sent as given, and 0 is omitted like the
    /// other defaults.
    /// </summary>
    private uint _npc_flag;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "npc_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint npc_flag {
      get { return _npc_flag; }
      set {
        _npc_flag = value;
      }
    }

    /// <summary>
    /// A nested message under tag 5, written with a length prefix. It stays null when absent, and a
    /// null value is skipped on write, so any code reading it must handle null.
    /// </summary>
    private global::telnorix.proto.msg.UserInfo _user_info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.UserInfo user_info {
      get { return _user_info; }
      set {
        _user_info = value;
      }
    }

    private global::telnorix.proto.msg.NpcInfo _npc_info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "npc_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.NpcInfo npc_info {
      get { return _npc_info; }
      set {
        _npc_info = value;
      }
    }

    /// <summary>
    /// select_step, confirm_step and confirm_time are plain uint values, and nothing here enforces
    /// any order or relation between them. A 0 in any of them cannot be told apart from a missing
    /// field.
    /// </summary>
    private uint _select_step;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "select_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint select_step {
      get { return _select_step; }
      set {
        _select_step = value;
      }
    }

    private uint _confirm_step;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "confirm_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint confirm_step {
      get { return _confirm_step; }
      set {
        _confirm_step = value;
      }
    }

    private uint _confirm_time;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "confirm_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint confirm_time {
      get { return _confirm_time; }
      set {
        _confirm_time = value;
      }
    }

    private uint _grade;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grade {
      get { return _grade; }
      set {
        _grade = value;
      }
    }

  }

  /// <summary>
  /// The player sitting in a room seat. No field is read on this side; unknown fields
  /// are kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "UserInfo")]
  public class UserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Since UserInfo declares no fields, this store receives all the data a UserInfo carries on
    /// the wire. It is the only place that data lives in this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public UserInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
  #endregion
}
