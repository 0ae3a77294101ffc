/*
 * Declares three protobuf-net message contracts for the shop, exclusive and make-and-decompose
 * records. Each class holds private fields behind public properties. Protobuf-net creates
 * instances through the public parameterless constructor and then reads and writes the properties
 * by their ProtoMember tag numbers. Each instance also keeps unrecognised fields in its own
 * extension object, so they survive being read and written again. uint members are encoded as
 * varints and string members as length-delimited text. No member validates or converts its value,
 * so any meaning in the string fields is left to the code that reads these objects.
 */
using ProtoBuf;
using System;
namespace telnorix.proto.config
{
    /// <summary>
    /// Name sets the message name used when protobuf-net emits a schema. The binary encoding
    /// carries only the tag numbers. Renaming the class or a property therefore leaves stored data
    /// readable, but changing any tag number or DataFormat below does not.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionShopConfig")]
    public class FashionShopConfig : IExtensible
    {
        /// <summary>
        /// Protobuf-net builds instances through this constructor when deserializing, so the field
        /// initializers run first. Any field missing from the input keeps its initial value: an
        /// empty string for strings and 0 for uints.
        /// </summary>
        public FashionShopConfig() { }

        /// <summary>
        /// Backing fields of type uint start at 0, which is also their DefaultValue.
        /// </summary>
        private uint _store_id;

        /// <summary>
        /// TwosComplement on a uint writes a plain varint. A value of 5 takes one byte, 300 takes
        /// two, and anything up to uint.MaxValue takes at most five. Because the DefaultValue is 0,
        /// a value of 0 is not written at all and reads back as 0 from the initializer, so a stored
        /// 0 and an absent field look the same.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"store_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }

        private uint _id;

        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// String fields start as empty rather than null, so a new or partly decoded object returns
        /// no null from these getters unless a caller assigns one.
        /// </summary>
        private string _time_dur = string.Empty;

        /// <summary>
        /// DataFormat.Default on a string means a length-prefixed UTF-8 field. An empty value
        /// equals the DefaultValue and is skipped on write.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"time_dur", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time_dur
        {
            get { return _time_dur; }
            // The setter accepts null. Protobuf-net writes nothing for a null string, so after a
            // round trip the property reads back as empty, taken from the initializer.
            set { _time_dur = value; }
        }


        /// <summary>
        /// cost_type, cost_num and the discount members are kept as text, not numbers. Any parsing
        /// happens in the code that consumes this object, and a malformed value is not caught here.
        /// </summary>
        private string _cost_type = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"cost_type", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cost_type
        {
            get { return _cost_type; }
            set { _cost_type = value; }
        }


        private string _cost_num = string.Empty;

        [ProtoMember(5, IsRequired = false, Name = @"cost_num", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cost_num
        {
            get { return _cost_num; }
            set { _cost_num = value; }
        }


        /// <summary>
        /// is_discount is a string while is_new further down is a uint. Code that tests either one
        /// must use the matching type, and the two are encoded differently on the wire.
        /// </summary>
        private string _is_discount = string.Empty;

        [ProtoMember(6, IsRequired = false, Name = @"is_discount", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string is_discount
        {
            get { return _is_discount; }
            set { _is_discount = value; }
        }

        private string _discount_cost = string.Empty;

        [ProtoMember(7, IsRequired = false, Name = @"discount_cost", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string discount_cost
        {
            get { return _discount_cost; }
            set { _discount_cost = value; }
        }

        private uint _is_new;

        [ProtoMember(8, IsRequired = false, Name = @"is_new", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_new
        {
            get { return _is_new; }
            set { _is_new = value; }
        }

        /// <summary>
        /// Being a uint, sort_value cannot be negative. Values above int.MaxValue still encode as
        /// an unsigned varint of five bytes, so a reader that narrows it to int would see a
        /// negative number.
        /// </summary>
        private uint _sort_value;

        [ProtoMember(9, IsRequired = false, Name = @"sort_value", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sort_value
        {
            get { return _sort_value; }
            set { _sort_value = value; }
        }

        /// <summary>
        /// Tags 10 to 12 use the same string layout as tags 3 to 5. Nothing here ties the two
        /// groups together, so either group can be filled while the other stays empty.
        /// </summary>
        private string _renew_time_dur = string.Empty;

        [ProtoMember(10, IsRequired = false, Name = @"renew_time_dur", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_time_dur
        {
            get { return _renew_time_dur; }
            set { _renew_time_dur = value; }
        }

        private string _renew_cost_type = string.Empty;

        [ProtoMember(11, IsRequired = false, Name = @"renew_cost_type", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_cost_type
        {
            get { return _renew_cost_type; }
            set { _renew_cost_type = value; }
        }


        private string _renew_cost_num = string.Empty;

        [ProtoMember(12, IsRequired = false, Name = @"renew_cost_num", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_cost_num
        {
            get { return _renew_cost_num; }
            set { _renew_cost_num = value; }
        }

        private uint _vip;

        [ProtoMember(13, IsRequired = false, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        /// <summary>
        /// limit_date and start_time are raw strings. No format is enforced here, and an empty
        /// value cannot be told apart from an absent one on the wire.
        /// </summary>
        private string _limit_date = string.Empty;

        [ProtoMember(14, IsRequired = false, Name = @"limit_date", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string limit_date
        {
            get { return _limit_date; }
            set { _limit_date = value; }
        }

        private string _start_time = string.Empty;
        [ProtoMember(15, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private uint _open_appraisal;

        [ProtoMember(16, IsRequired = false, Name = @"open_appraisal", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open_appraisal
        {
            get { return _open_appraisal; }
            set { _open_appraisal = value; }
        }

        /// <summary>
        /// start_discount and end_discount are independent strings. Nothing here checks that both
        /// are set together or that one comes before the other.
        /// </summary>
        private string _start_discount = string.Empty;

        [ProtoMember(17, IsRequired = false, Name = @"start_discount", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_discount
        {
            get { return _start_discount; }
            set { _start_discount = value; }
        }

        private string _end_discount = string.Empty;

        [ProtoMember(18, IsRequired = false, Name = @"end_discount", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string end_discount
        {
            get { return _end_discount; }
            set { _end_discount = value; }
        }
        private string _err_des = string.Empty;
        [ProtoMember(19, IsRequired = false, Name = @"err_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string err_des
        {
            get { return _err_des; }
            set { _err_des = value; }
        }

        /// <summary>
        /// friendly is the highest tag in this contract (20). A new member must take a number that
        /// is not already used here.
        /// </summary>
        private uint _friendly;

        [ProtoMember(20, IsRequired = false, Name = @"friendly", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint friendly
        {
            get { return _friendly; }
            set { _friendly = value; }
        }

        /// <summary>
        /// Stores fields read from the wire whose tags this class does not declare. Protobuf-net
        /// fills it while deserializing and writes it out again on serialization, so data from a
        /// wider contract is not dropped by this one.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject shares the one field above by ref and creates
        /// the store on first use when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags here do not follow declaration order: 1 to 3 come first, then 10 to 18, then 4 to 9,
    /// then 19. The tag, not a property's position in the class, identifies the field, so moving
    /// properties is harmless. Every number from 1 to 19 is taken, so a new member needs 20 or
    /// higher.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExclusiveFashionConfig")]
    public class ExclusiveFashionConfig : IExtensible
    {
        /// <summary>
        /// Protobuf-net needs this parameterless constructor to create instances, and it lets the
        /// string initializers run before decoding.
        /// </summary>
        public ExclusiveFashionConfig() { }

        /// <summary>
        /// fashion_id, role_id and index are plain uints. The class does not check that any
        /// combination of them is unique.
        /// </summary>
        private uint _fashion_id;

        [ProtoMember(1, IsRequired = false, Name = @"fashion_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }

        private uint _role_id;

        [ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        private uint _index;

        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Tags 10 to 18 are all strings. Together with the uint tags 4 to 9 declared further down,
        /// they form one message regardless of where they sit in the source.
        /// </summary>
        private string _source_des = string.Empty;

        [ProtoMember(10, IsRequired = false, Name = @"source_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string source_des
        {
            get { return _source_des; }
            set { _source_des = value; }
        }


        private string _outline_des = string.Empty;

        [ProtoMember(11, IsRequired = false, Name = @"outline_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string outline_des
        {
            get { return _outline_des; }
            set { _outline_des = value; }
        }


        private string _anim_des = string.Empty;

        [ProtoMember(12, IsRequired = false, Name = @"anim_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string anim_des
        {
            get { return _anim_des; }
            set { _anim_des = value; }
        }

        private string _effect_des = string.Empty;

        [ProtoMember(13, IsRequired = false, Name = @"effect_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect_des
        {
            get { return _effect_des; }
            set { _effect_des = value; }
        }

        private string _sound_des = string.Empty;

        [ProtoMember(14, IsRequired = false, Name = @"sound_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sound_des
        {
            get { return _sound_des; }
            set { _sound_des = value; }
        }

        private string _other_des = string.Empty;

        [ProtoMember(15, IsRequired = false, Name = @"other_des", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string other_des
        {
            get { return _other_des; }
            set { _other_des = value; }
        }

        private string _display_action = string.Empty;

        [ProtoMember(16, IsRequired = false, Name = @"display_action", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string display_action
        {
            get { return _display_action; }
            set { _display_action = value; }
        }

        private string _goal_action = string.Empty;

        [ProtoMember(17, IsRequired = false, Name = @"goal_action", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string goal_action
        {
            get { return _goal_action; }
            set { _goal_action = value; }
        }

        private string _mvp_action = string.Empty;

        [ProtoMember(18, IsRequired = false, Name = @"mvp_action", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mvp_action
        {
            get { return _mvp_action; }
            set { _mvp_action = value; }
        }

        /// <summary>
        /// Tag 4 is declared here, after tag 18. It is encoded as a varint like the other uint
        /// members, and a 0 is omitted on write.
        /// </summary>
        private uint _open_face;

        [ProtoMember(4, IsRequired = false, Name = @"open_face", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open_face
        {
            get { return _open_face; }
            set { _open_face = value; }
        }

        private uint _model_id;

        [ProtoMember(5, IsRequired = false, Name = @"model_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint model_id
        {
            get { return _model_id; }
            set { _model_id = value; }
        }

        private uint _small_icon;

        [ProtoMember(6, IsRequired = false, Name = @"small_icon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint small_icon
        {
            get { return _small_icon; }
            set { _small_icon = value; }
        }

        /// <summary>
        /// The explicit 0 initializer equals both the uint default and the DefaultValue, so
        /// half_icon behaves exactly like the neighbouring uint members that have no initializer.
        /// </summary>
        private uint _half_icon = 0;

        [ProtoMember(7, IsRequired = false, Name = @"half_icon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint half_icon
        {
            get { return _half_icon; }
            set { _half_icon = value; }
        }

        private uint _load_icon;

        [ProtoMember(8, IsRequired = false, Name = @"load_icon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint load_icon
        {
            get { return _load_icon; }
            set { _load_icon = value; }
        }

        private uint _quality;

        [ProtoMember(9, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        /// <summary>
        /// recruit_consume uses tag 19, the last one in this contract, and is a string like the
        /// other consume members in this file.
        /// </summary>
        private string _recruit_consume = string.Empty;
        [ProtoMember(19, IsRequired = false, Name = @"recruit_consume", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recruit_consume
        {
            get { return _recruit_consume; }
            set { _recruit_consume = value; }
        }

        /// <summary>
        /// Each class keeps its own extension store, so unknown fields read into one message never
        /// leak into another.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The make_stuff, make_consume and decompose_consume members are strings while
    /// decompose_awards is a uint. The class neither parses nor cross-checks them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionMakeAndDecomposeConfig")]
    public class FashionMakeAndDecomposeConfig : IExtensible
    {
        public FashionMakeAndDecomposeConfig() { }

        /// <summary>
        /// Like the other id members in this file, id is only a value. Nothing here looks up or
        /// enforces a matching row elsewhere.
        /// </summary>
        private uint _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _make_stuff = string.Empty;

        [ProtoMember(2, IsRequired = false, Name = @"make_stuff", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string make_stuff
        {
            get { return _make_stuff; }
            set { _make_stuff = value; }
        }

        private string _make_consume = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"make_consume", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string make_consume
        {
            get { return _make_consume; }
            set { _make_consume = value; }
        }


        private string _decompose_consume = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"decompose_consume", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string decompose_consume
        {
            get { return _decompose_consume; }
            set { _decompose_consume = value; }
        }

        /// <summary>
        /// A decompose_awards of 0 is not written and reads back as 0, so zero and unset cannot be
        /// told apart.
        /// </summary>
        private uint _decompose_awards;

        [ProtoMember(5, IsRequired = false, Name = @"decompose_awards", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint decompose_awards
        {
            get { return _decompose_awards; }
            set { _decompose_awards = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Same pattern as the other contracts: the store is created lazily when createIfMissing is
        /// true and shared through the ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
