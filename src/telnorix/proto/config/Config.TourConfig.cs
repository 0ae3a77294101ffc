/*
 * Declares three protobuf-net message contracts. The first holds a level, attribute limits, three
 * parallel npc, quality and quality_star string slots, and uint consume, award and mode values.
 * The second holds reset_time, id and value, and the third holds times, consume_type and
 * consume_value. All three follow the same pattern: private fields behind properties, varint
 * encoding for uints, length-delimited encoding for strings, and a per-instance extension store
 * for unknown tags. None of them validates values or links rows to each other, so lookups and
 * parsing happen in the code that reads these objects.
 */
using UnityEngine;
using ProtoBuf;
using System;
namespace telnorix.proto.config{
    [Serializable, ProtoContract(Name = @"TourConfig")]
    public class TourConfig : IExtensible
    {
        /// <summary>
        /// Protobuf-net creates instances through this constructor, so fields absent from the input
        /// keep their initial values.
        /// </summary>
        public TourConfig() {}

        private uint _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _level;

        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// The upper and lower limits are strings, so comparing them as numbers requires parsing by
        /// the consumer. A plain ordinal string comparison puts "10" before "9".
        /// </summary>
        private string _attr_upper_limit = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"attr_upper_limit", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attr_upper_limit
        {
            get { return _attr_upper_limit; }
            set { _attr_upper_limit = value; }
        }

        private string _attr_lower_limit = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"attr_lower_limit", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attr_lower_limit
        {
            get { return _attr_lower_limit; }
            set { _attr_lower_limit = value; }
        }

        /// <summary>
        /// The three slots use interleaved tags (npc1=5, quality1=6, npc2=7, quality2=8, npc3=9,
        /// quality3=10), while the matching quality_star members sit at tags 15 to 17. Each slot is
        /// a separate field, and an empty one is omitted on write.
        /// </summary>
        private string _npc1 = string.Empty;

        [ProtoMember(5, IsRequired = false, Name = @"npc1", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc1
        {
            get { return _npc1; }
            set { _npc1 = value; }
        }

        private string _quality1 = string.Empty;

        [ProtoMember(6, IsRequired = false, Name = @"quality1", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality1
        {
            get { return _quality1; }
            set { _quality1 = value; }
        }

        private string _npc2 = string.Empty;

        [ProtoMember(7, IsRequired = false, Name = @"npc2", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc2
        {
            get { return _npc2; }
            set { _npc2 = value; }
        }

        private string _quality2 = string.Empty;

        [ProtoMember(8, IsRequired = false, Name = @"quality2", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality2
        {
            get { return _quality2; }
            set { _quality2 = value; }
        }

        private string _npc3 = string.Empty;

        [ProtoMember(9, IsRequired = false, Name = @"npc3", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc3
        {
            get { return _npc3; }
            set { _npc3 = value; }
        }

        private string _quality3 = string.Empty;

        [ProtoMember(10, IsRequired = false, Name = @"quality3", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality3
        {
            get { return _quality3; }
            set { _quality3 = value; }
        }

        /// <summary>
        /// challenge_consume is a single uint. A 0 is not written and decodes as 0.
        /// </summary>
        private uint _challenge_consume;

        [ProtoMember(11, IsRequired = false, Name = @"challenge_consume", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint challenge_consume
        {
            get { return _challenge_consume; }
            set { _challenge_consume = value; }
        }

        /// <summary>
        /// win_awards and fail_awards are both uints that default to 0. Because 0 is never written,
        /// an encoded row cannot distinguish a deliberate 0 from an unset value.
        /// </summary>
        private uint _win_awards;

        [ProtoMember(12, IsRequired = false, Name = @"win_awards", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_awards
        {
            get { return _win_awards; }
            set { _win_awards = value; }
        }

        private uint _fail_awards;

        [ProtoMember(13, IsRequired = false, Name = @"fail_awards", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fail_awards
        {
            get { return _fail_awards; }
            set { _fail_awards = value; }
        }

        private uint _game_mode_id;

        [ProtoMember(14, IsRequired = false, Name = @"game_mode_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_mode_id
        {
            get { return _game_mode_id; }
            set { _game_mode_id = value; }
        }

        /// <summary>
        /// The quality_star strings are stored apart from quality1 to quality3. Nothing here keeps
        /// the two sets in step.
        /// </summary>
        private string _quality_star1 = string.Empty;

        [ProtoMember(15, IsRequired = false, Name = @"quality_star1", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star1
        {
            get { return _quality_star1; }
            set { _quality_star1 = value; }
        }

        private string _quality_star2 = string.Empty;

        [ProtoMember(16, IsRequired = false, Name = @"quality_star2", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star2
        {
            get { return _quality_star2; }
            set { _quality_star2 = value; }
        }

        private string _quality_star3 = string.Empty;

        [ProtoMember(17, IsRequired = false, Name = @"quality_star3", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star3
        {
            get { return _quality_star3; }
            set { _quality_star3 = value; }
        }

        /// <summary>
        /// Unknown tags read into a TourConfig are kept here and written out again with it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three members are uints with default 0. Nothing here enforces that reset_time or id is
    /// unique across rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TourResetCostConfig")]
    public class TourResetCostConfig : IExtensible
    {
        public TourResetCostConfig() {}
        
        private uint _reset_time;

        [ProtoMember(1, IsRequired = false, Name = @"reset_time", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reset_time
        {
            get { return _reset_time; }
            set { _reset_time = value; }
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
        /// The backing field for the property named value.
        /// </summary>
        private uint _value;

        [ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            // Inside a setter, value is the contextual keyword for the incoming argument, not this
            // property. The line therefore stores the new value rather than reading the property
            // back.
            set { _value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three members are uints. consume_type here is a number, unlike the string cost_type in
    /// the shop contract, so converting between the two needs explicit parsing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TourBuyTimesConfig")]
    public class TourBuyTimesConfig : IExtensible
    {
        public TourBuyTimesConfig() {}

        /// <summary>
        /// times is a plain uint. A row with times 0 encodes with that field absent.
        /// </summary>
        private uint _times;

        [ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private uint _consume_type;

        [ProtoMember(2, IsRequired = false, Name = @"consume_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_type
        {
            get { return _consume_type; }
            set { _consume_type = value; }
        }

        private uint _consume_value;
        [ProtoMember(3, IsRequired = false, Name = @"consume_value", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_value
        {
            get { return _consume_value; }
            set { _consume_value = value; }
        }

        /// <summary>
        /// Each of these small contracts still carries its own extension store, reachable only
        /// through IExtensible.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
