/*
 * Maps two unsigned integers to protobuf tags 1 and 2 for protobuf-net, both written as plain
 * varints and skipped when 0; the properties store values without limits or checks.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="TrainingMaxConfig")]
	public class TrainingMaxConfig : IExtensible
	{
		private uint _level;
		private uint _max_concurrent;
		private IExtension extensionObject;

		public TrainingMaxConfig() {}
		
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// max_concurrent at 0 is not serialized, so a reader cannot tell an explicit 0 from a
		/// missing field.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="max_concurrent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_concurrent
		{
			get { return _max_concurrent; }
			set { _max_concurrent = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
