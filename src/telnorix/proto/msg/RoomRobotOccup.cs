using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// The role a robot takes in a room. Only the default value is named on this
  /// side; other numbers from the server pass through unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RoomRobotOccup")]
  public enum RoomRobotOccup
  {
    [global::ProtoBuf.ProtoEnum(Name = "RRO_NONE")]
    RRO_NONE = 0,
  }
  #endregion
}
