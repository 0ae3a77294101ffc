// Stands in for the Unity engine's API: UnityEngine.Transform, reduced to the parent/child
// hierarchy that the project walks (children, GetChild, childCount, parent, SetParent).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		private Transform m_Parent;
		private readonly List<Transform> m_Children = new List<Transform>();

		internal List<Transform> Children
		{
			get { return m_Children; }
		}

		public Transform parent
		{
			get { return m_Parent; }
			set { SetParent(value); }
		}

		public void SetParent(Transform newParent)
		{
			if (m_Parent != null)
			{
				m_Parent.m_Children.Remove(this);
			}
			m_Parent = newParent;
			if (newParent != null)
			{
				newParent.m_Children.Add(this);
			}
		}

		public int childCount
		{
			get { return m_Children.Count; }
		}

		public Transform GetChild(int index)
		{
			return m_Children[index];
		}
	}
}
