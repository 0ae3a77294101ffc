// Stands in for the iOS 3D Touch plug-in: actions for a firm press on an object. Each call is
// logged; Press does the touch screen's part.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Touch
{
	public static class ForceTouch
	{
		static readonly Dictionary<GameObject, Action> actions = new Dictionary<GameObject, Action>();

		public static void AddAction(GameObject go, Action action)
		{
			actions[go] = action;
			Console.WriteLine("[3DTouch] action on {0}", go.name);
		}

		/// <summary>A firm press on go: runs its action; false when it has none.</summary>
		public static bool Press(GameObject go)
		{
			Action action;
			if (!actions.TryGetValue(go, out action) || action == null)
			{
				Console.WriteLine("[3DTouch] press on {0}: no action", go.name);
				return false;
			}
			Console.WriteLine("[3DTouch] press on {0}", go.name);
			action();
			return true;
		}
	}
}
