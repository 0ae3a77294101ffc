using System.Collections.Generic;
using Msdk;
using UnityEngine;

namespace SDKManager
{
	/// <summary>
	/// The player's platform data and platform friends: the player's own entry, and the friends
	/// the player has asked to add through a share.
	/// </summary>
	public class SDKFriendsManager : Singleton<SDKFriendsManager>
	{
		public PersonInfo myPlatData;
		public HashSet<string> addFriendShared = new HashSet<string>();

		/// <summary>
		/// Takes the player's own entry: the first person of the relation.
		/// </summary>
		public void UpdateMyPlatData1(RelationRet relation)
		{
			if (relation.persons.Count == 0)
			{
				Debug.LogError("UpdateMyPlatData1: no person in the relation");
				return;
			}
			myPlatData = relation.persons[0];
		}

		/// <summary>
		/// An add-friend share went out to this friend.
		/// </summary>
		public void OnFriendShare(string openid)
		{
			addFriendShared.Add(openid);
		}
	}
}
