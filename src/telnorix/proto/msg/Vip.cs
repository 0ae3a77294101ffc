/*
 * Defines two protobuf-net message contracts, VipInfo and RankTime, that hold a player's VIP and
 * recharge record and two rank reward timestamps as plain data with no logic. Each property maps
 * to a numbered protobuf field. Scalars are unsigned varints that are left out of the output when
 * zero. Repeated fields are backed by read-only lists that the serializer fills in place. Both
 * classes keep unknown incoming fields in an extension object, so a message decoded and re-encoded
 * here keeps fields it does not declare.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// Serializable also lets the runtime's own serializers handle this type. ProtoContract's Name
  /// sets the message name protobuf-net uses, for example when it emits a schema.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "VipInfo")]
  public class VipInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// protobuf-net asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public VipInfo() {
    }

    /// <summary>
    /// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store in
    /// extensionObject only when createIfMissing is true; otherwise it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private uint _exp;
    /// <summary>
    /// Tag numbers are each field's identity on the wire, so renaming a property is harmless but
    /// changing a number breaks messages already encoded. With DefaultValue 0 and IsRequired false,
    /// a zero exp is not written, and a missing field leaves the backing field at 0 on read, so
    /// absent and zero cannot be told apart. TwosComplement is a plain varint: exp = 300 is written
    /// as key byte 0x08 (tag 1, wire type 0) followed by 0xAC 0x02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp {
      get { return _exp; }
      set {
        _exp = value;
      }
    }

    /// <summary>
    /// Getter-only list: protobuf-net adds each decoded element to this existing instance rather
    /// than assigning a new one. Deserializing into an object that already has items therefore
    /// appends to them. Each giftInfo is written as a nested length-delimited message under tag 2.
    /// </summary>
    private readonly List<global::telnorix.proto.msg.giftInfo> _gift = new List<global::telnorix.proto.msg.giftInfo>();
    [global::ProtoBuf.ProtoMember(2, Name = "gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::telnorix.proto.msg.giftInfo> gift {
      get { return _gift; }
    }

    /// <summary>
    /// Repeated uint without Packed set, so each element is written as its own tag-3 varint entry,
    /// in list order.
    /// </summary>
    private readonly List<uint> _recharge_rec = new List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name = "recharge_rec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> recharge_rec {
      get { return _recharge_rec; }
    }

    private uint _first_recharge;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "first_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first_recharge {
      get { return _first_recharge; }
      set {
        _first_recharge = value;
      }
    }

    private uint _total_recharge;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "total_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_recharge {
      get { return _total_recharge; }
      set {
        _total_recharge = value;
      }
    }

    private uint _first_vip;
    /// <summary>
    /// vip等级,初次达到某vip等级时间
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "first_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first_vip {
      get { return _first_vip; }
      set {
        _first_vip = value;
      }
    }

    private uint _last_recharge;
    /// <summary>
    /// 上次充值时间
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "last_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_recharge {
      get { return _last_recharge; }
      set {
        _last_recharge = value;
      }
    }

    private uint _is_down_level;
    /// <summary>
    /// 是否降级
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "is_down_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint is_down_level {
      get { return _is_down_level; }
      set {
        _is_down_level = value;
      }
    }

    private uint _last_weekly_award;
    /// <summary>
    /// 上次vip周礼包领取时间
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "last_weekly_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_weekly_award {
      get { return _last_weekly_award; }
      set {
        _last_weekly_award = value;
      }
    }

    /// <summary>
    /// Setters across this class store the value as given. Nothing here checks level against exp or
    /// keeps the recharge counters and times consistent with each other.
    /// </summary>
    private uint _level;
    /// <summary>
    ///vip等级
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set {
        _level = value;
      }
    }

    private uint _last_expired_notified;
    /// <summary>
    /// 上次降级提示时间
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "last_expired_notified", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_expired_notified {
      get { return _last_expired_notified; }
      set {
        _last_expired_notified = value;
      }
    }

    /// <summary>
    /// Follows the same rule as every scalar here: a value of 0 is omitted on write and restored as
    /// 0 when absent.
    /// </summary>
    private uint _recharge_rec_flag;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "recharge_rec_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recharge_rec_flag {
      get { return _recharge_rec_flag; }
      set {
        _recharge_rec_flag = value;
      }
    }

    private uint _daily_recharge;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "daily_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint daily_recharge {
      get { return _daily_recharge; }
      set {
        _daily_recharge = value;
      }
    }

    private uint _last_recharge_time;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "last_recharge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_recharge_time {
      get { return _last_recharge_time; }
      set {
        _last_recharge_time = value;
      }
    }

    private uint _daily_recharge_flag;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "daily_recharge_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint daily_recharge_flag {
      get { return _daily_recharge_flag; }
      set {
        _daily_recharge_flag = value;
      }
    }

    /// <summary>
    /// Because the list is readonly it cannot be replaced, only modified. Its contents go out as
    /// repeated tag-16 varints in list order.
    /// </summary>
    private readonly List<uint> _other_rec = new List<uint>();
    /// <summary>
    /// 月卡，至尊月卡领取时间记录，时间戳，东8区时间调整为0点
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name = "other_rec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> other_rec {
      get { return _other_rec; }
    }

    /// <summary>
    /// Position in this list carries meaning, so inserting or removing an element shifts the
    /// meaning of every later entry. Protobuf keeps the order intact on the wire.
    /// </summary>
    private readonly List<uint> _buy_first_recharge = new List<uint>();
    /// <summary>
    /// 已购买首充id，id index 对应第多少次购买 
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, Name = "buy_first_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> buy_first_recharge {
      get { return _buy_first_recharge; }
    }

    private uint _first_recharge_time;
    /// <summary>
    /// 首充礼包的领取时间，时间戳
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "first_recharge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first_recharge_time {
      get { return _first_recharge_time; }
      set {
        _first_recharge_time = value;
      }
    }

  }

  /// <summary>
  /// Independent of VipInfo, with the same extension store and zero-default rules. Its tags 1 and 2
  /// are numbered separately from VipInfo's.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RankTime")]
  public class RankTime : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public RankTime() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A zero value is not written and, on read, cannot be told apart from a missing field.
    /// </summary>
    private uint _level_rank_time;
    /// <summary>
    /// 等级排名领取时间戳
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "level_rank_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level_rank_time {
      get { return _level_rank_time; }
      set {
        _level_rank_time = value;
      }
    }

    /// <summary>
    /// Encoded like level_rank_time, as an unsigned varint under tag 2, and omitted when zero.
    /// </summary>
    private uint _wealth_rank_time;
    /// <summary>
    /// 财富排名领取时间戳
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "wealth_rank_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wealth_rank_time {
      get { return _wealth_rank_time; }
      set {
        _wealth_rank_time = value;
      }
    }

  }
}
#endregion
