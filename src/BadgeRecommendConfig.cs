using System.Collections.Generic;

/// <summary>
/// The badges recommended for one player (role), one list of badge ids per level.
/// </summary>
public class BadgeRecommendBaseConfig
{
	public uint playerId;
	public string level1;
	public string level2;
	public string level3;
	public string level4;
	public string level5;
	public string level6;
	public string level7;
}

/// <summary>
/// The badge recommendations, keyed by player id.
/// </summary>
public class BadgeRecommendConfig : ConfigBase
{
	public Dictionary<uint, BadgeRecommendBaseConfig> configs = new Dictionary<uint, BadgeRecommendBaseConfig>();

	public BadgeRecommendConfig()
	{
		foreach (BadgeRecommendBaseConfig row in ReadRows<BadgeRecommendBaseConfig>())
		{
			configs[row.playerId] = row;
		}
	}

	/// <summary>
	/// The recommendation for this player, or null if there is none.
	/// </summary>
	public BadgeRecommendBaseConfig GetConfig(uint id)
	{
		BadgeRecommendBaseConfig config;
		configs.TryGetValue(id, out config);
		return config;
	}

	public Dictionary<uint, BadgeRecommendBaseConfig> GetAllConfigs()
	{
		return configs;
	}
}
