/*
 * Numbers the seat states 0 to 6 for the wire, where protobuf-net sends each as its varint number.
 * RUS_NONE is 0, the value that both an unset state field and a zero-initialised variable take.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// The state of a room seat's occupant.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RoomUserState")]
  public enum RoomUserState
  {
    [global::ProtoBuf.ProtoEnum(Name = "RUS_NONE")]
    RUS_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_IDLE")]
    RUS_IDLE = 1,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_WAIT")]
    RUS_WAIT = 2,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_NORMAL")]
    RUS_NORMAL = 3,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_RETURN")]
    RUS_RETURN = 4,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_OFFLINE")]
    RUS_OFFLINE = 5,

    [global::ProtoBuf.ProtoEnum(Name = "RUS_CLOSE")]
    RUS_CLOSE = 6,
  }
  #endregion
}
