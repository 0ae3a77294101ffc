/*
 * Holds the corps store purchase limits as four repeated uint lists, one per reset period. Each
 * value is written as a separate varint entry under its list's own field number.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Purchase limits of the corps store, one list per reset period.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CorpsStoreLimit")]
  public class CorpsStoreLimit : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public CorpsStoreLimit() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Read-only and created with the object, so the list is never null. protobuf-net fills it by
    /// adding to it, so decoding into an instance that already holds entries appends to them rather
    /// than replacing them.
    /// </summary>
    private readonly List<uint> _daily_info = new List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name = "daily_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> daily_info {
      get { return _daily_info; }
    }

    /// <summary>
    /// This is field 2, even though the declaration order here is daily, forever, week, month. The
    /// tag number, not the order of declarations, fixes the wire layout, so renumbering breaks
    /// reading.
    /// </summary>
    private readonly List<uint> _forever_info = new List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name = "forever_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> forever_info {
      get { return _forever_info; }
    }

    private readonly List<uint> _week_info = new List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name = "week_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> week_info {
      get { return _week_info; }
    }

    private readonly List<uint> _month_info = new List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name = "month_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> month_info {
      get { return _month_info; }
    }

  }
  #endregion
}
