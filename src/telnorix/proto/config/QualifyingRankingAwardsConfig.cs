/*
 * Same layout as QualifyingDayAwardsConfig except that the tag-2 list holds DataFloatConstruction
 * elements; protobuf-net reads and writes both fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.config
{
	[global::System.Serializable, ProtoContract(Name="QualifyingRankingAwardsConfig")]
	public class QualifyingRankingAwardsConfig : IExtensible
	{
		private string _ranking = string.Empty;
		/// <summary>
		/// Readonly and created once, so the list is never null; callers change its contents
		/// through the getter, and an empty list writes nothing for tag 2.
		/// </summary>
		private readonly List<DataFloatConstruction> _data = new List<DataFloatConstruction>();
		private IExtension extensionObject;

		public QualifyingRankingAwardsConfig() {}
		
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		[ProtoMember(2, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DataFloatConstruction> data
		{
			get { return _data; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
