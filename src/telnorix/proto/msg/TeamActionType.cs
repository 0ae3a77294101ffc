/*
 * Numbers the team-room actions 0 to 13 for protobuf-net, which sends each as its varint number.
 * Each ProtoEnum name gives the .proto name that its number maps to.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// An action a team member takes on a team room, or a notice of one.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "TeamActionType")]
  public enum TeamActionType
  {
    /// <summary>
    /// TAT_EXIT holds 0, the value a zero-initialised TeamActionType takes, so a default value
    /// reads as an exit rather than as no action.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "TAT_EXIT")]
    TAT_EXIT = 0,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_OPEN")]
    TAT_OPEN = 1,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_CLOSE")]
    TAT_CLOSE = 2,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_RENAME")]
    TAT_RENAME = 3,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_KICK")]
    TAT_KICK = 4,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_LEAVE")]
    TAT_LEAVE = 5,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_RECALL")]
    TAT_RECALL = 6,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_INVITE")]
    TAT_INVITE = 7,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_RETURN")]
    TAT_RETURN = 8,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_NOTIFY_INVITE")]
    TAT_NOTIFY_INVITE = 9,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_NOTIFY_WAIT")]
    TAT_NOTIFY_WAIT = 10,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_REFUSE_RECALL")]
    TAT_REFUSE_RECALL = 11,

    /// <summary>
    /// TAT_RETURN_UI (12) and TAT_LEAVE_UI (13) are numbers separate from TAT_RETURN (8) and
    /// TAT_LEAVE (5), so a check for one does not match the other.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "TAT_RETURN_UI")]
    TAT_RETURN_UI = 12,

    [global::ProtoBuf.ProtoEnum(Name = "TAT_LEAVE_UI")]
    TAT_LEAVE_UI = 13,
  }
  #endregion
}
