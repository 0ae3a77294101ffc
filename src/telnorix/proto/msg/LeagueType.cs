/*
 * Names the kinds of league a match can belong to as a protobuf-net enum. Each member is written
 * as its number, so the numbers, not the names, must stay fixed.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Enums
  /// <summary>
  /// The kind of league a match belongs to.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "LeagueType")]
  public enum LeagueType
  {
    /// <summary>
    /// LT_NONE is 0, so default(LeagueType) and a league field that was never set both read as no
    /// league.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "LT_NONE")]
    LT_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name = "LT_PRACTISE")]
    LT_PRACTISE = 1,

    [global::ProtoBuf.ProtoEnum(Name = "LT_CAREER")]
    LT_CAREER = 2,

    [global::ProtoBuf.ProtoEnum(Name = "LT_REGULAR")]
    LT_REGULAR = 3,

    [global::ProtoBuf.ProtoEnum(Name = "LT_CHALLENGE")]
    LT_CHALLENGE = 4,

    [global::ProtoBuf.ProtoEnum(Name = "LT_QUALIFYING")]
    LT_QUALIFYING = 5,

    [global::ProtoBuf.ProtoEnum(Name = "LT_ENTERTAINMENT")]
    LT_ENTERTAINMENT = 6,

    [global::ProtoBuf.ProtoEnum(Name = "LT_ROOM")]
    LT_ROOM = 7,

    [global::ProtoBuf.ProtoEnum(Name = "LT_CLONEFIGHT")]
    LT_CLONEFIGHT = 8,

    [global::ProtoBuf.ProtoEnum(Name = "LT_WEEKMATCH")]
    LT_WEEKMATCH = 9,

    [global::ProtoBuf.ProtoEnum(Name = "LT_TEMPMATCH")]
    LT_TEMPMATCH = 10,

    [global::ProtoBuf.ProtoEnum(Name = "LT_MONTHMATCH")]
    LT_MONTHMATCH = 11,

    [global::ProtoBuf.ProtoEnum(Name = "LT_CHAMPIONSHIP")]
    LT_CHAMPIONSHIP = 12,

    [global::ProtoBuf.ProtoEnum(Name = "LT_GRADECUP")]
    LT_GRADECUP = 13,

    /// <summary>
    /// LT_MAX is one above the last kind, LT_GRADECUP at 13. The named values run from 0 to 13 with
    /// no gaps, so a non-negative value v names a kind exactly when v &lt; LT_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "LT_MAX")]
    LT_MAX = 14,
  }
  #endregion
}
