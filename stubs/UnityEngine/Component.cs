// Stands in for the Unity engine's API: Component, Behaviour and MonoBehaviour. A component lives
// on one GameObject; MonoBehaviour.StartCoroutine runs the routine to its end at once.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		private GameObject m_GameObject;

		public GameObject gameObject
		{
			get { return m_GameObject; }
		}

		public Transform transform
		{
			get { return m_GameObject == null ? null : m_GameObject.transform; }
		}

		internal void SetGameObject(GameObject go)
		{
			m_GameObject = go;
		}

		internal override void OnDestroyObject()
		{
			if (IsDestroyed)
			{
				return;
			}
			if (this is Transform && m_GameObject != null && !m_GameObject.IsDestroyed)
			{
				Debug.LogError("Can't destroy Transform component of '" + m_GameObject.name + "'. Destroy the GameObject instead.");
				return;
			}
			base.OnDestroyObject();
			if (m_GameObject != null)
			{
				m_GameObject.Detach(this);
			}
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine to its end before returning. Each yielded value is waited on in place:
		/// a nested IEnumerator (a routine, a WWW) is run to its end, a Coroutine or an
		/// AsyncOperation is already complete, and anything else (null, a YieldInstruction) stands
		/// for one frame that passes at once.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine.Run(routine);
			return new Coroutine();
		}
	}
}
