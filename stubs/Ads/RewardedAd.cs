// Stands in for the AdMob rewarded video ad: each call is logged; an ad with an ad unit loads at
// once, and showing it plays to its end (reward, then closed); nothing is shown.
using System;

namespace Ads
{
	public class RewardedAd
	{
		public readonly string AdUnitId;

		public bool IsLoaded { get; private set; }

		public event Action OnUserEarnedReward;
		public event Action OnAdClosed;

		public RewardedAd(string adUnitId)
		{
			AdUnitId = adUnitId;
		}

		public void Load()
		{
			IsLoaded = !string.IsNullOrEmpty(AdUnitId);
			Console.WriteLine(IsLoaded ? "[Ads] loaded " + AdUnitId : "[Ads] Load: no ad unit");
		}

		public void Show()
		{
			if (!IsLoaded)
			{
				Console.WriteLine("[Ads] Show: no ad loaded");
				return;
			}
			IsLoaded = false;
			Console.WriteLine("[Ads] shown {0}", AdUnitId);
			if (OnUserEarnedReward != null)
			{
				OnUserEarnedReward();
			}
			if (OnAdClosed != null)
			{
				OnAdClosed();
			}
		}
	}
}
