/*
 * Defines a player's extra profile as the protobuf-net message PlayerAdditionalInfo, together with
 * the nested message types its fields use. Strings start empty and the nine nested-message fields
 * start null; both match their DefaultValue, so unset values are left off the wire and decode as
 * empty or null. StringArrayList wraps a repeated string so that a whole list can be one optional
 * field. The other five nested types declare no fields and only hold what arrives through their
 * extension objects, so a profile that is decoded and encoded again keeps that content.
 */
using global::System;
using global::System.Collections.Generic;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// A player's profile beyond the core record: signature, icon, stand, platform ids and
  /// the nested invite, credit and extra records.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "PlayerAdditionalInfo")]
  public class PlayerAdditionalInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public PlayerAdditionalInfo() {
    }

    /// <summary>
    /// An explicit IExtensible member. protobuf-net stores here any tag outside 1 to 21 and writes
    /// it back when the profile is encoded.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// acc_id is the only ulong here. As a varint, a small account id takes few bytes, and 0 equals
    /// the default, so a 0 is never written.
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
    /// signature and icon_frame are plain strings that start empty. A null assigned through a
    /// setter stays null, which differs from a decoded message with the field absent, where the
    /// empty default remains.
    /// </summary>
    private string _signature = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string signature {
      get { return _signature; }
      set {
        _signature = value;
      }
    }

    private string _icon_frame = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "icon_frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon_frame {
      get { return _icon_frame; }
      set {
        _icon_frame = value;
      }
    }

    /// <summary>
    /// role_show_stand is null until it is set or decoded. RoleShowStand has no declared members,
    /// so its data lives only in its extension object and can only be read through the extension
    /// API.
    /// </summary>
    private global::telnorix.proto.msg.RoleShowStand _role_show_stand = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "role_show_stand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.RoleShowStand role_show_stand {
      get { return _role_show_stand; }
      set {
        _role_show_stand = value;
      }
    }

    private string _icon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set {
        _icon = value;
      }
    }

    /// <summary>
    /// sex is a plain uint starting at 0. No values are defined for it here, and 0 cannot be told
    /// apart from unset.
    /// </summary>
    private uint _sex;
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex {
      get { return _sex; }
      set {
        _sex = value;
      }
    }

    /// <summary>
    /// zone_id is held as text, not a number, and an unset zone reads as an empty string.
    /// </summary>
    private string _zone_id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "zone_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zone_id {
      get { return _zone_id; }
      set {
        _zone_id = value;
      }
    }

    /// <summary>
    /// The gallenex strings each start empty. An empty value is not sent, so a receiver cannot tell
    /// an empty id from a missing one.
    /// </summary>
    private string _gallenexServiceId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "gallenexServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexServiceId {
      get { return _gallenexServiceId; }
      set {
        _gallenexServiceId = value;
      }
    }

    private string _gallenexChannelId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "gallenexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexChannelId {
      get { return _gallenexChannelId; }
      set {
        _gallenexChannelId = value;
      }
    }

    private string _gallenexLocaleId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "gallenexLocaleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexLocaleId {
      get { return _gallenexLocaleId; }
      set {
        _gallenexLocaleId = value;
      }
    }

    private string _gallenexMac = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "gallenexMac", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexMac {
      get { return _gallenexMac; }
      set {
        _gallenexMac = value;
      }
    }

    private string _gallenexServiceCode = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "gallenexServiceCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexServiceCode {
      get { return _gallenexServiceCode; }
      set {
        _gallenexServiceCode = value;
      }
    }

    /// <summary>
    /// gallenexOrderIds, rechargeDoubles1 and rechargeDoubles2 hold their strings inside a
    /// StringArrayList. Null means the field was absent, while an empty wrapper means it was
    /// present with no entries, so callers must check for null before reading list.
    /// </summary>
    private global::telnorix.proto.msg.StringArrayList _gallenexOrderIds = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "gallenexOrderIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.StringArrayList gallenexOrderIds {
      get { return _gallenexOrderIds; }
      set {
        _gallenexOrderIds = value;
      }
    }

    private global::telnorix.proto.msg.StringArrayList _rechargeDoubles1 = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "rechargeDoubles1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.StringArrayList rechargeDoubles1 {
      get { return _rechargeDoubles1; }
      set {
        _rechargeDoubles1 = value;
      }
    }

    private global::telnorix.proto.msg.StringArrayList _rechargeDoubles2 = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "rechargeDoubles2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.StringArrayList rechargeDoubles2 {
      get { return _rechargeDoubles2; }
      set {
        _rechargeDoubles2 = value;
      }
    }

    /// <summary>
    /// inviteInfo, credit_records and extra_info are null unless the message carried them, so every
    /// access needs a null check.
    /// </summary>
    private global::telnorix.proto.msg.InviteFriendInfo _inviteInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "inviteInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.InviteFriendInfo inviteInfo {
      get { return _inviteInfo; }
      set {
        _inviteInfo = value;
      }
    }

    /// <summary>
    /// gallenexUserId uses tag 17, apart from the other gallenex fields at 8 to 12. The tag, not
    /// the field's position in the class, fixes where it travels.
    /// </summary>
    private string _gallenexUserId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "gallenexUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gallenexUserId {
      get { return _gallenexUserId; }
      set {
        _gallenexUserId = value;
      }
    }

    private global::telnorix.proto.msg.CreditLogInfo _credit_records = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "credit_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.CreditLogInfo credit_records {
      get { return _credit_records; }
      set {
        _credit_records = value;
      }
    }

    private global::telnorix.proto.msg.AdditionalExtraInfo _extra_info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "extra_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.AdditionalExtraInfo extra_info {
      get { return _extra_info; }
      set {
        _extra_info = value;
      }
    }

    /// <summary>
    /// new_player and return_player share the type InvitePlayerInfo under different tags, 20 and
    /// 21. Which kind of invite record it is comes from the field, not the type.
    /// </summary>
    private global::telnorix.proto.msg.InvitePlayerInfo _new_player = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "new_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.InvitePlayerInfo new_player {
      get { return _new_player; }
      set {
        _new_player = value;
      }
    }

    private global::telnorix.proto.msg.InvitePlayerInfo _return_player = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = "return_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::telnorix.proto.msg.InvitePlayerInfo return_player {
      get { return _return_player; }
      set {
        _return_player = value;
      }
    }

  }

  /// <summary>
  /// A list of strings, carried as one message so it can be a field of its own.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "StringArrayList")]
  public class StringArrayList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public StringArrayList() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Read-only and never null, so a decoded wrapper always has a list to read. Each string is
    /// written under tag 1, and decoding into a wrapper that already holds strings appends to them.
    /// </summary>
    private readonly List<string> _list = new List<string>();
    [global::ProtoBuf.ProtoMember(1, Name = "list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> list {
      get { return _list; }
    }

  }

  /// <summary>
  /// Friend-invite record of a player. No field is read on this side; unknown
  /// fields are kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "InviteFriendInfo")]
  public class InviteFriendInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// InviteFriendInfo declares no members, so every field of an incoming one goes into this
    /// object. GetExtensionObject creates the object the first time it is needed when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public InviteFriendInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Credit log of a player. No field is read on this side; unknown fields are
  /// kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CreditLogInfo")]
  public class CreditLogInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds the whole content of a decoded CreditLogInfo. It stays null on an instance made with
    /// new, so such an instance encodes as an empty message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public CreditLogInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Extra profile data. No field is read on this side; unknown fields are
  /// kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "AdditionalExtraInfo")]
  public class AdditionalExtraInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// As in the other types without declared members, nothing in this class can read the stored
    /// values; only the extension API can.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public AdditionalExtraInfo() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// New or returning player invite record. No field is read on this side;
  /// unknown fields are kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "InvitePlayerInfo")]
  public class InvitePlayerInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Using one InvitePlayerInfo instance for both new_player and return_player makes the two
    /// fields the same object, so a change made through either shows in both.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public InvitePlayerInfo() {
    }

    /// <summary>
    /// An explicit interface member that protobuf-net reaches through IExtensible when it reads or
    /// writes an InvitePlayerInfo.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// The role a player shows on the profile stand. No field is read on this side;
  /// unknown fields are kept through the extension object.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RoleShowStand")]
  public class RoleShowStand : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net decodes a RoleShowStand that has content, or until code asks
    /// for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public RoleShowStand() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
  #endregion
}
