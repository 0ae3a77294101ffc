using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// One badge book: a set of badges worn together, one badge id per slot in slot order (0 for
  /// an empty slot).
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "BadgeBook")]
  public class BadgeBook : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public BadgeBook() {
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

    private readonly List<uint> _badges = new List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name = "badges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> badges {
      get { return _badges; }
    }

  }
  #endregion
}
