/*
 * Pairs a gift id with a count as a protobuf-net message of two uint varints under tags 1 and 2.
 * Either one at 0 is left off the wire and reads back as 0.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// One gift entry of a player's VIP record (VipInfo.gift): which gift and how many.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "giftInfo")]
  public class giftInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public giftInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private uint _id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set {
        _id = value;
      }
    }

    /// <summary>
    /// An unsigned count stored as given: a count of zero and a missing count read the same, and a
    /// negative amount cannot be expressed.
    /// </summary>
    private uint _num;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num {
      get { return _num; }
      set {
        _num = value;
      }
    }

  }
  #endregion
}
