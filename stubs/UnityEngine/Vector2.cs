// Stands in for the Unity engine's API: UnityEngine.Vector2, a 2D vector (a drag delta in NGUI's
// events).
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public override string ToString()
		{
			return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ")";
		}
	}
}
