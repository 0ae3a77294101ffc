/*
 * Tells what change a team room notice reports, as a protobuf-net enum sent by its number.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// What happened to a team room in a room notice.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "NotifyTeamRoomType")]
  public enum NotifyTeamRoomType
  {
    /// <summary>
    /// TRT_ADD is 0, so default(NotifyTeamRoomType) reads as an add.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "TRT_ADD")]
    TRT_ADD = 0,

    [global::ProtoBuf.ProtoEnum(Name = "TRT_UPDATE")]
    TRT_UPDATE = 1,

    [global::ProtoBuf.ProtoEnum(Name = "TRT_DELETE")]
    TRT_DELETE = 2,

    [global::ProtoBuf.ProtoEnum(Name = "TRT_RESTORE")]
    TRT_RESTORE = 3,

    [global::ProtoBuf.ProtoEnum(Name = "TRT_ERASE")]
    TRT_ERASE = 4,
  }
  #endregion
}
