/*
 * Declares one protobuf-net message contract with twelve members. It mixes uint members, encoded
 * as varints, with string members, encoded as length-delimited text. Instances are created through
 * the parameterless constructor, filled by the serializer through the properties, and keep an
 * extension store for any tags the class does not declare. No member checks a range or the
 * relationship between values, such as first_step against end_step.
 */
using UnityEngine;
using ProtoBuf;
using System;
namespace telnorix.proto.config{
    [Serializable, ProtoContract(Name = @"GuideConfig")]
    public class GuideConfig : IExtensible
    {
        /// <summary>
        /// Protobuf-net calls this constructor before decoding, so string members start as empty
        /// and uint members as 0.
        /// </summary>
        public GuideConfig() {}

        private uint _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _ui_name = string.Empty;

        /// <summary>
        /// ui_name, type and param are stored as given. Any lookup or parsing of these strings is
        /// done by the code that reads the object.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"ui_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ui_name
        {
            get { return _ui_name; }
            set { _ui_name = value; }
        }

        private string _type = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _param = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"param", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }

        /// <summary>
        /// first_step, end_step and restart_step are independent uints. Nothing here requires them
        /// to be in order or to fall inside each other, and 0 is both their default and the value
        /// of an absent field.
        /// </summary>
        private uint _first_step;

        [ProtoMember(5, IsRequired = false, Name = @"first_step", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint first_step
        {
            get { return _first_step; }
            set { _first_step = value; }
        }

        private uint _end_step;

        [ProtoMember(6, IsRequired = false, Name = @"end_step", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint end_step
        {
            get { return _end_step; }
            set { _end_step = value; }
        }

        /// <summary>
        /// link_id is text while next_module is a uint. The class stores both exactly as given and
        /// resolves neither.
        /// </summary>
        private string _link_id = string.Empty;
        [ProtoMember(7, IsRequired = false, Name = @"link_id", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string link_id
        {
            get { return _link_id; }
            set { _link_id = value; }
        }

        private uint _next_module;

        [ProtoMember(8, IsRequired = false, Name = @"next_module", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_module
        {
            get { return _next_module; }
            set { _next_module = value; }
        }

        /// <summary>
        /// skip_condition (a uint) and skip_param (a string) are stored separately. Nothing here
        /// checks that a nonzero condition comes with a parameter.
        /// </summary>
        private uint _skip_condition;

        [ProtoMember(9, IsRequired = false, Name = @"skip_condition", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skip_condition
        {
            get { return _skip_condition; }
            set { _skip_condition = value; }
        }

        private string _skip_param = string.Empty;

        [ProtoMember(10, IsRequired = false, Name = @"skip_param", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skip_param
        {
            get { return _skip_param; }
            set { _skip_param = value; }
        }

        /// <summary>
        /// An award_pack of 0 is not written and decodes as 0, the same as a row that never set it.
        /// </summary>
        private uint _award_pack;

        [ProtoMember(11, IsRequired = false, Name = @"award_pack", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_pack
        {
            get { return _award_pack; }
            set { _award_pack = value; }
        }

        private uint _restart_step;

        [ProtoMember(12, IsRequired = false, Name = @"restart_step", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint restart_step
        {
            get { return _restart_step; }
            set { _restart_step = value; }
        }

        /// <summary>
        /// Holds fields with unknown tags so they survive a decode and re-encode. It is reached
        /// only through the explicit IExtensible method below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
