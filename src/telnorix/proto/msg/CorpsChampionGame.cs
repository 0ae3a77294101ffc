/*
 * Carries the start and end of a corps championship game as two optional protobuf-net string
 * fields. Fields it does not declare are kept in the extension object, so a decoded message can be
 * written back whole.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Schedule of a corps championship game; the times come as strings.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CorpsChampionGame")]
  public class CorpsChampionGame : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public CorpsChampionGame() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Starts empty to match its DefaultValue, so an empty time is left off the wire. A fresh
    /// instance, or a decoded message with no start time, gives an empty string, and code that
    /// parses it must handle that case.
    /// </summary>
    private string _start_time = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string start_time {
      get { return _start_time; }
      set {
        _start_time = value;
      }
    }

    /// <summary>
    /// Follows the same empty-string rule as start_time. Nothing here checks that the end falls
    /// after the start.
    /// </summary>
    private string _end_time = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string end_time {
      get { return _end_time; }
      set {
        _end_time = value;
      }
    }

  }
  #endregion
}
