// Stands in for the iOS 3D Touch plug-in: actions for a firm press on an object. Each call is
// logged; no screen is pressed here, so an action never runs.
using System;
using UnityEngine;

namespace Touch
{
	public static class ForceTouch
	{
		public static void AddAction(GameObject go, Action action)
		{
			Console.WriteLine("[3DTouch] action on {0}", go.name);
		}
	}
}
