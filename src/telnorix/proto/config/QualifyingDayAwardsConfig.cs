/*
 * Pairs a string under tag 1 with a repeated tag-2 list of DataConstruction messages, both read
 * and written by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="QualifyingDayAwardsConfig")]
	public class QualifyingDayAwardsConfig : IExtensible
	{
		private string _ranking = string.Empty;
		private readonly List<DataConstruction> _data = new List<DataConstruction>();
		private IExtension extensionObject;

		public QualifyingDayAwardsConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		/// <summary>
		/// Get-only, so protobuf-net fills the list created at construction and appends each tag-2
		/// element in stream order; deserializing into an instance that already holds items adds to
		/// them instead of replacing them.
		/// </summary>
		[ProtoMember(2, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DataConstruction> data
		{
			get { return _data; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
