/*
 * Lists the play modes of a match as a protobuf-net enum, numbered from 0 to 16 with no gaps. The
 * numbers are what travel, so a new mode needs a new number rather than a reused one.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// The play mode of a match, as the client names it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "MatchType")]
  public enum MatchType
  {
    /// <summary>
    /// MT_NONE at 0 is the value of default(MatchType), so a mode that was never set reads as none
    /// rather than as a real mode.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "MT_NONE")]
    MT_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name = "MT_NORMAL")]
    MT_NORMAL = 1,

    [global::ProtoBuf.ProtoEnum(Name = "MT_NEWPLAYER")]
    MT_NEWPLAYER = 2,

    [global::ProtoBuf.ProtoEnum(Name = "MT_REBOUND_STORM")]
    MT_REBOUND_STORM = 3,

    [global::ProtoBuf.ProtoEnum(Name = "MT_BLOCK_STORM")]
    MT_BLOCK_STORM = 4,

    [global::ProtoBuf.ProtoEnum(Name = "MT_ULTIMATE21")]
    MT_ULTIMATE21 = 5,

    [global::ProtoBuf.ProtoEnum(Name = "MT_MASSBALL")]
    MT_MASSBALL = 6,

    [global::ProtoBuf.ProtoEnum(Name = "MT_GRABZONE")]
    MT_GRABZONE = 7,

    [global::ProtoBuf.ProtoEnum(Name = "MT_GRABPOINT")]
    MT_GRABPOINT = 8,

    [global::ProtoBuf.ProtoEnum(Name = "MT_BULLFIGHT")]
    MT_BULLFIGHT = 9,

    [global::ProtoBuf.ProtoEnum(Name = "MT_GAMEGUIDE1ON1")]
    MT_GAMEGUIDE1ON1 = 10,

    [global::ProtoBuf.ProtoEnum(Name = "MT_FREEPRACTICE")]
    MT_FREEPRACTICE = 11,

    [global::ProtoBuf.ProtoEnum(Name = "MT_SPECALTRIN")]
    MT_SPECALTRIN = 12,

    [global::ProtoBuf.ProtoEnum(Name = "MT_SKILLGUIDE")]
    MT_SKILLGUIDE = 13,

    [global::ProtoBuf.ProtoEnum(Name = "MT_1V1PLUS")]
    MT_1V1PLUS = 14,

    [global::ProtoBuf.ProtoEnum(Name = "MT_WHEEL_NORMAL")]
    MT_WHEEL_NORMAL = 15,

    /// <summary>
    /// MT_MAX sits one above MT_WHEEL_NORMAL, which is 15. So 16 is the count of values from
    /// MT_NONE to the last mode, and a value of 16 or more names no mode.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "MT_MAX")]
    MT_MAX = 16,
  }
  #endregion
}
