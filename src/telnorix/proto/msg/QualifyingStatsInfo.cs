/*
 * Holds one player's ranked statistics as a protobuf-net message: the library reads and writes
 * each property by the tag number in its ProtoMember attribute, tags 1 to 23. Whole counts are
 * uint or ulong fields sent as varints, and the averages and rates are floats sent in a fixed
 * four-byte form. Every property is a plain backing field with no checks, and no member computes
 * one value from another, so totals and averages agree only if the sender made them agree. Each
 * field starts at its declared default, so a field missing from the wire reads back as 0 or an
 * empty string.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// A player's ranked-match statistics: totals as counts, averages and rates as floats.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "QualifyingStatsInfo")]
  public class QualifyingStatsInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose tags this class does not declare. protobuf-net stores them here on
    /// read and writes them back on the next serialization, so a round trip keeps them. The field
    /// starts as null and stays null until something is stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public QualifyingStatsInfo() {
    }

    /// <summary>
    /// Being an explicit interface member, this is reachable only through an IExtensible reference.
    /// The helper creates the store in the field only when createIfMissing is true; otherwise it
    /// returns the field as it is, which is null if nothing was kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A ulong varint takes 1 to 10 bytes: values 0 through 127 fit in one byte, and each further 7
    /// bits adds a byte. A value of 0 equals the DefaultValue and is left off the wire, and if tag
    /// 1 is absent the field stays 0.
    /// </summary>
    private ulong _acc_id;
    [global::System.ComponentModel.DefaultValue(0UL)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong acc_id {
      get { return _acc_id; }
      set {
        _acc_id = value;
      }
    }

    /// <summary>
    /// Starts as an empty string, not null, so readers get "" when tag 2 is missing. An empty value
    /// matches the default and is not written, and a null assigned here is skipped on write.
    /// </summary>
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set {
        _name = value;
      }
    }

    private uint _level;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set {
        _level = value;
      }
    }

    /// <summary>
    /// For an unsigned type, TwosComplement is a plain varint. For example, 5 wins go out as the
    /// key byte 0x20 (tag 4 &lt;&lt; 3 | wire type 0) followed by the single byte 0x05.
    /// </summary>
    private uint _win_match;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "win_match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint win_match {
      get { return _win_match; }
      set {
        _win_match = value;
      }
    }

    /// <summary>
    /// FixedSize writes the float as four little-endian bytes after the key 0x2D (tag 5 &lt;&lt; 3
    /// | wire type 5), so any nonzero rate costs five bytes. Exactly 0.0 equals the default and is
    /// omitted.
    /// </summary>
    private float _win_rate;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "win_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float win_rate {
      get { return _win_rate; }
      set {
        _win_rate = value;
      }
    }

    private uint _mvp;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "mvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mvp {
      get { return _mvp; }
      set {
        _mvp = value;
      }
    }

    private uint _total_score;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_score {
      get { return _total_score; }
      set {
        _total_score = value;
      }
    }

    private float _avg_score;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "avg_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_score {
      get { return _avg_score; }
      set {
        _avg_score = value;
      }
    }

    private float _avg_far_shoot_rate;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "avg_far_shoot_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_far_shoot_rate {
      get { return _avg_far_shoot_rate; }
      set {
        _avg_far_shoot_rate = value;
      }
    }

    private float _avg_rebound;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "avg_rebound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_rebound {
      get { return _avg_rebound; }
      set {
        _avg_rebound = value;
      }
    }

    private float _avg_assist;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "avg_assist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_assist {
      get { return _avg_assist; }
      set {
        _avg_assist = value;
      }
    }

    private float _avg_block;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "avg_block", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_block {
      get { return _avg_block; }
      set {
        _avg_block = value;
      }
    }

    private float _avg_steal;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "avg_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float avg_steal {
      get { return _avg_steal; }
      set {
        _avg_steal = value;
      }
    }

    /// <summary>
    /// Handled like name: empty by default, and left off the wire when empty.
    /// </summary>
    private string _icon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set {
        _icon = value;
      }
    }

    /// <summary>
    /// A float at tag 15, while throw_catch at tag 23 is a uint count. They are separate fields,
    /// and neither is derived from the other.
    /// </summary>
    private float _body_throw_catch;
    [global::System.ComponentModel.DefaultValue(0F)]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float body_throw_catch {
      get { return _body_throw_catch; }
      set {
        _body_throw_catch = value;
      }
    }

    /// <summary>
    /// Tags 16 and above need a two-byte key. Tag 16 with wire type 0 gives 16 &lt;&lt; 3 = 128,
    /// written as 0x80 0x01, so each field present from here on costs one byte more than one under
    /// tags 1 to 15.
    /// </summary>
    private uint _role_id;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_id {
      get { return _role_id; }
      set {
        _role_id = value;
      }
    }

    private uint _role_grade;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "role_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_grade {
      get { return _role_grade; }
      set {
        _role_grade = value;
      }
    }

    private uint _far_race_times;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "far_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint far_race_times {
      get { return _far_race_times; }
      set {
        _far_race_times = value;
      }
    }

    private uint _rebound;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rebound {
      get { return _rebound; }
      set {
        _rebound = value;
      }
    }

    private uint _assist;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint assist {
      get { return _assist; }
      set {
        _assist = value;
      }
    }

    private uint _block;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = "block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint block {
      get { return _block; }
      set {
        _block = value;
      }
    }

    private uint _steal;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = "steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint steal {
      get { return _steal; }
      set {
        _steal = value;
      }
    }

    /// <summary>
    /// This is the highest tag at 23, with key 184 written as 0xB8 0x01. A new field must take an
    /// unused tag, because reusing one of 1 to 23 would make senders and readers disagree on what
    /// it means.
    /// </summary>
    private uint _throw_catch;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = "throw_catch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint throw_catch {
      get { return _throw_catch; }
      set {
        _throw_catch = value;
      }
    }

  }
  #endregion
}
