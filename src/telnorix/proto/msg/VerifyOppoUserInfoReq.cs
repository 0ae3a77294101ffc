/*
 * Sends two sign-in strings to the server as a protobuf-net message: token under tag 1 and ssoid
 * under tag 2, each a length-prefixed UTF-8 string.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Asks the server to verify an OPPO sign-in: the token and ssoid the OPPO SDK returned.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "VerifyOppoUserInfoReq")]
  public class VerifyOppoUserInfoReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public VerifyOppoUserInfoReq() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields start as empty strings, and an empty one is not written. A request built without
    /// calling either setter therefore serializes to zero bytes.
    /// </summary>
    private string _token = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token {
      get { return _token; }
      set {
        _token = value;
      }
    }

    private string _ssoid = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "ssoid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ssoid {
      get { return _ssoid; }
      set {
        _ssoid = value;
      }
    }

  }
  #endregion
}
