/*
 * Describes one operating activity as a protobuf-net message with twenty fields, numbered 1 to 20
 * with no gaps. Scalar fields are optional: a uint at 0 or an empty string matches its
 * DefaultValue and is left off the wire, so 0 and empty stand for not set. The two repeated
 * privilege fields are read-only lists that always exist and are filled by appending. Fields this
 * class does not declare are kept in the extension object, so decoding and re-encoding does not
 * drop them.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// One operating activity as the server configures it: where it shows, when it runs, who may
  /// join it and the privileges it grants (privilege_type[i] goes with privilege_value[i]).
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "OperatingActivityConfig")]
  public class OperatingActivityConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public OperatingActivityConfig() {
    }

    /// <summary>
    /// An explicit interface member, reachable only through IExtensible. When createIfMissing is
    /// false and nothing has been stored, it returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This class does not define which numbers type can take. After decoding, a type of 0 cannot
    /// be told apart from an unset type.
    /// </summary>
    private uint _type;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set {
        _type = value;
      }
    }

    /// <summary>
    /// An id of 0 and a missing id decode the same way, so 0 cannot be told apart from an unset id.
    /// </summary>
    private uint _id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set {
        _id = value;
      }
    }

    /// <summary>
    /// As with every uint field here, an explicit 0 and an absent value decode alike, so 0 cannot
    /// carry a meaning of its own.
    /// </summary>
    private uint _sort_queue;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "sort_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sort_queue {
      get { return _sort_queue; }
      set {
        _sort_queue = value;
      }
    }

    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set {
        _name = value;
      }
    }

    private uint _mark;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mark {
      get { return _mark; }
      set {
        _mark = value;
      }
    }

    /// <summary>
    /// activate_id and activate_num are two separate optional fields. Nothing here ties them
    /// together, so one may arrive without the other.
    /// </summary>
    private uint _activate_id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "activate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activate_id {
      get { return _activate_id; }
      set {
        _activate_id = value;
      }
    }

    private uint _activate_num;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "activate_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activate_num {
      get { return _activate_num; }
      set {
        _activate_num = value;
      }
    }

    /// <summary>
    /// start_show and end_show (fields 8 and 9), and start_time and end_time (10 and 11), are plain
    /// uints. This class neither checks their order nor fixes their unit.
    /// </summary>
    private uint _start_show;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "start_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_show {
      get { return _start_show; }
      set {
        _start_show = value;
      }
    }

    private uint _end_show;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "end_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_show {
      get { return _end_show; }
      set {
        _end_show = value;
      }
    }

    private uint _start_time;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time {
      get { return _start_time; }
      set {
        _start_time = value;
      }
    }

    private uint _end_time;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time {
      get { return _end_time; }
      set {
        _end_time = value;
      }
    }

    /// <summary>
    /// intro and show_time are free-form strings that start empty. show_time is text kept alongside
    /// the numeric times and is not parsed here.
    /// </summary>
    private string _intro = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string intro {
      get { return _intro; }
      set {
        _intro = value;
      }
    }

    private uint _script;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "script", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint script {
      get { return _script; }
      set {
        _script = value;
      }
    }

    private string _show_time = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "show_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string show_time {
      get { return _show_time; }
      set {
        _show_time = value;
      }
    }

    /// <summary>
    /// goto_target is text that is empty when unset, so callers must handle an empty target.
    /// </summary>
    private string _goto_target = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "goto_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string goto_target {
      get { return _goto_target; }
      set {
        _goto_target = value;
      }
    }

    /// <summary>
    /// Read-only and never null. protobuf-net appends each decoded entry, so decoding into an
    /// instance that already has entries adds to them. Nothing here keeps this list the same length
    /// as privilege_value, so pairing the two by index must check both counts.
    /// </summary>
    private readonly List<uint> _privilege_type = new List<uint>();
    [global::ProtoBuf.ProtoMember(16, Name = "privilege_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> privilege_type {
      get { return _privilege_type; }
    }

    /// <summary>
    /// IsPacked is not set, so each value is written as its own tag-17 entry.
    /// </summary>
    private readonly List<uint> _privilege_value = new List<uint>();
    [global::ProtoBuf.ProtoMember(17, Name = "privilege_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> privilege_value {
      get { return _privilege_value; }
    }

    /// <summary>
    /// level_min and level_max both default to 0, and nothing checks that level_min &lt;=
    /// level_max. This class does not decide whether the bounds are inclusive.
    /// </summary>
    private uint _level_min;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level_min {
      get { return _level_min; }
      set {
        _level_min = value;
      }
    }

    private uint _level_max;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level_max {
      get { return _level_max; }
      set {
        _level_max = value;
      }
    }

    /// <summary>
    /// tabs is the last field, number 20. A new field needs a number not used above so that
    /// existing decoders can still read the message.
    /// </summary>
    private uint _tabs;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "tabs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tabs {
      get { return _tabs; }
      set {
        _tabs = value;
      }
    }

  }
  #endregion
}
