using System.Collections.Generic;

/// <summary>
/// The buffs that act outside a match, keyed by buff id.
/// </summary>
public class BuffOutFightConfig : ConfigBase
{
	public class BuffData
	{
		public uint id;
		public uint type;
		public uint stype;
	}

	public Dictionary<uint, BuffData> configs = new Dictionary<uint, BuffData>();

	public BuffOutFightConfig()
	{
		foreach (BuffData row in ReadRows<BuffData>())
		{
			configs[row.id] = row;
		}
	}

	/// <summary>
	/// The buff's type, or 0 if there is no such buff.
	/// </summary>
	public uint GetType(uint id)
	{
		BuffData data = GetBuffInfo(id);
		return data == null ? 0 : data.type;
	}

	/// <summary>
	/// The buff's sub-type, or 0 if there is no such buff.
	/// </summary>
	public uint GetSType(uint id)
	{
		BuffData data = GetBuffInfo(id);
		return data == null ? 0 : data.stype;
	}

	/// <summary>
	/// The buff, or null if there is none with this id.
	/// </summary>
	public BuffData GetBuffInfo(uint id)
	{
		BuffData data;
		configs.TryGetValue(id, out data);
		return data;
	}
}
