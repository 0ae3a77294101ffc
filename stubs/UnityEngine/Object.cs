// Stands in for the Unity engine's API: UnityEngine.Object, the base of every engine object.
// Keeps Unity's rules: Destroy marks the object destroyed, and a destroyed object compares equal
// to null through ==, != and the implicit bool.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private bool m_Destroyed;

		public string name { get; set; }

		internal bool IsDestroyed
		{
			get { return m_Destroyed; }
		}

		/// <summary>
		/// Marks the object destroyed. A GameObject takes its components and children with it; a
		/// component leaves its GameObject. Destroying null or an already destroyed object does
		/// nothing.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			obj.OnDestroyObject();
		}

		/// <summary>
		/// Keeps the object alive across scene loads. The stand-in never unloads a scene, so every
		/// object already survives one and nothing needs recording.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		/// <summary>The first live component of the given type on any live GameObject, or null.</summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in GameObject.LiveObjects)
			{
				Component c = go.GetComponent(type);
				if (c != null)
				{
					return c;
				}
			}
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		internal virtual void OnDestroyObject()
		{
			m_Destroyed = true;
		}

		private static bool CompareBaseObjects(Object lhs, Object rhs)
		{
			bool lhsNull = (object)lhs == null || lhs.m_Destroyed;
			bool rhsNull = (object)rhs == null || rhs.m_Destroyed;
			if (lhsNull && rhsNull)
			{
				return true;
			}
			if (lhsNull || rhsNull)
			{
				return false;
			}
			return ReferenceEquals(lhs, rhs);
		}

		public static bool operator ==(Object x, Object y)
		{
			return CompareBaseObjects(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !CompareBaseObjects(x, y);
		}

		public static implicit operator bool(Object exists)
		{
			return !CompareBaseObjects(exists, null);
		}

		public override bool Equals(object other)
		{
			// Anything that is not an engine object is never equal; null and destroyed objects
			// follow the same rule as ==.
			if (other != null && !(other is Object))
			{
				return false;
			}
			return CompareBaseObjects(this, other as Object);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return (name ?? string.Empty) + " (" + GetType().FullName + ")";
		}
	}
}
