/*
 * Packs a purchase check request as a protobuf-net message: four strings under tags 1 to 4 and a
 * uint flag under tag 5. The strings start empty rather than null and are omitted from the wire
 * when empty, as is a flag of 0, so the receiver sees only the fields the caller filled. The class
 * stores whatever it is given; it neither checks the receipt nor ties product_id to order_id.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Asks the server to check a store purchase and deliver it. parm1 carries the store's receipt
  /// (or purchase JSON) and parm2 its signature; flag 1 only records a receipt.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ValidatePurchase")]
  public class ValidatePurchase : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public ValidatePurchase() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private string _order_id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string order_id {
      get { return _order_id; }
      set {
        _order_id = value;
      }
    }

    /// <summary>
    /// Strings are written as UTF-8 after a varint length, so a long receipt costs its byte length
    /// plus the prefix. For example, a 300-byte value uses the two-byte length 0xAC 0x02.
    /// </summary>
    private string _parm1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "parm1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string parm1 {
      get { return _parm1; }
      set {
        _parm1 = value;
      }
    }

    private string _parm2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "parm2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string parm2 {
      get { return _parm2; }
      set {
        _parm2 = value;
      }
    }

    private string _product_id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string product_id {
      get { return _product_id; }
      set {
        _product_id = value;
      }
    }

    /// <summary>
    /// Sent as a varint. If flag is left at 0 the field is absent, and a reader gets the same 0 as
    /// an explicit one.
    /// </summary>
    private uint _flag;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flag {
      get { return _flag; }
      set {
        _flag = value;
      }
    }

  }
  #endregion
}
