/*
 * Holds one record of six protobuf fields that protobuf-net maps by the tag numbers in the
 * ProtoMember attributes: tags 1, 2, 4, 5 and 6 are strings and tag 3 is an unsigned integer.
 * Every property reads or writes its backing field with no checks, so a setter stores any value it
 * is given, null included. Fields read from the wire with tags this contract does not declare are
 * kept in the extension slot and written back out.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="FunctionConditionConfig")]
	public class FunctionConditionConfig : IExtensible
	{
		private string _id = string.Empty;
		private string _name = string.Empty;
		private uint _type;
		private string _param = string.Empty;
		private string _lock_tip = string.Empty;
		private string _unlock_tip = string.Empty;
		private IExtension extensionObject;

		public FunctionConditionConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Encoded as a plain varint under tag 3 with key byte (3 &lt;&lt; 3) | 0 = 24; a value of
		/// 0 equals the declared default and is left out of the output.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(3, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name="param", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param
		{
			get { return _param; }
			set { _param = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name="lock_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lock_tip
		{
			get { return _lock_tip; }
			set { _lock_tip = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name="unlock_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string unlock_tip
		{
			get { return _unlock_tip; }
			set { _unlock_tip = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
