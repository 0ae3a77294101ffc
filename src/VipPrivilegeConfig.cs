using System.Collections.Generic;

/// <summary>
/// One recharge (store) item: the VIP goods row of the store table. It is read from the table and
/// never sent as a message of its own, so protobuf-net need not know it as a sub-type.
/// </summary>
#pragma warning disable PBN0013, PBN0014
public class Recharge : telnorix.proto.config.VipGoodsConfig
{
}
#pragma warning restore PBN0013, PBN0014

/// <summary>
/// The recharge items of the VIP store, from table VipPrivilegeConfig.
/// </summary>
public class VipPrivilegeConfig : ConfigBase
{
	public List<Recharge> recharges;

	public VipPrivilegeConfig()
	{
		recharges = ReadRows<Recharge>();
	}

	/// <summary>
	/// The recharge item sold under this store product id, or null if there is none.
	/// </summary>
	public Recharge GetConfigByPid(string pid)
	{
		foreach (Recharge recharge in recharges)
		{
			if (recharge.ios_pid == pid)
			{
				return recharge;
			}
		}
		return null;
	}
}
