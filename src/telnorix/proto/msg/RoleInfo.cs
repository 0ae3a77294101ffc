/*
 * Carries one owned role as a protobuf-net message of five uint fields under tags 1 to 5. Each
 * field is sent as a varint and left off the wire when it is 0. The setters store values
 * unchecked, and unknown tags are kept in the extension object and written back out, so a role
 * record passes through this class without losing fields it does not name.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Wire record of one role (player character) the player owns. Role wraps it and reads its
  /// id, quality, grade, proficiency and ownership limit from here.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RoleInfo")]
  public class RoleInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RoleInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Because 0 is the default and is never written, a role id of 0 reads back the same as a
    /// missing id; this side cannot tell the two apart.
    /// </summary>
    private uint _id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set {
        _id = value;
      }
    }

    private uint _quality;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quality {
      get { return _quality; }
      set {
        _quality = value;
      }
    }

    private uint _grade;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grade {
      get { return _grade; }
      set {
        _grade = value;
      }
    }

    private uint _proficiency;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proficiency {
      get { return _proficiency; }
      set {
        _proficiency = value;
      }
    }

    /// <summary>
    /// As a uint varint, any value of 2^28 (268,435,456) or more takes five bytes. A value of 0 is
    /// omitted and costs no bytes at all.
    /// </summary>
    private uint _own_limit_time;
    /// <summary>
    /// Time the ownership of a limited-time role ends; 0 when owned for good.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "own_limit_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint own_limit_time {
      get { return _own_limit_time; }
      set {
        _own_limit_time = value;
      }
    }

  }
  #endregion
}
