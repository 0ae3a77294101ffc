// Stands in for the Unity engine's API: UnityEngine.GameObject. Holds its components, finds live
// objects by name and delivers SendMessage calls by method name, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		private static readonly List<GameObject> s_Live = new List<GameObject>();

		private readonly List<Component> m_Components = new List<Component>();
		private readonly Transform m_Transform;

		public GameObject(string name)
		{
			this.name = name;
			s_Live.Add(this);
			m_Transform = new Transform();
			Attach(m_Transform);
		}

		internal static List<GameObject> LiveObjects
		{
			get { return new List<GameObject>(s_Live); }
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Creates the component, attaches it and runs its Awake: a method named Awake without
		/// parameters, public or not, looked up from the most derived type down, as Unity does.
		/// </summary>
		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType, true);
			Attach(c);
			if (c is MonoBehaviour)
			{
				MethodInfo awake = FindMessage(componentType, "Awake", 0);
				if (awake != null)
				{
					Invoke(awake, c, new object[0]);
				}
			}
			return c;
		}

		private void Attach(Component c)
		{
			c.name = name;
			c.SetGameObject(this);
			m_Components.Add(c);
		}

		internal void Detach(Component c)
		{
			m_Components.Remove(c);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
			{
				if (c is T)
				{
					return (T)(object)c;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			List<Component> found = new List<Component>();
			foreach (Component c in m_Components)
			{
				if (type.IsInstanceOfType(c))
				{
					found.Add(c);
				}
			}
			return found.ToArray();
		}

		/// <summary>The first component of the type on this object or, depth first, its children.</summary>
		public Component GetComponentInChildren(Type type)
		{
			Component c = GetComponent(type);
			if (c != null)
			{
				return c;
			}
			foreach (Transform child in m_Transform.Children)
			{
				c = child.gameObject.GetComponentInChildren(type);
				if (c != null)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>Every component of the type on this object and, depth first, its children.</summary>
		public Component[] GetComponentsInChildren(Type type)
		{
			List<Component> found = new List<Component>();
			CollectInChildren(type, found);
			return found.ToArray();
		}

		private void CollectInChildren(Type type, List<Component> found)
		{
			found.AddRange(GetComponents(type));
			foreach (Transform child in m_Transform.Children)
			{
				child.gameObject.CollectInChildren(type, found);
			}
		}

		/// <summary>The first live GameObject with this name, or null.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in s_Live)
			{
				if (go.name == name)
				{
					return go;
				}
			}
			return null;
		}

		/// <summary>
		/// Calls the method of that name on every MonoBehaviour of this object, public or not,
		/// passing the value when the method takes one parameter. An object with no such method
		/// gets an error in the log, as with Unity's SendMessageOptions.RequireReceiver.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in new List<Component>(m_Components))
			{
				if (!(c is MonoBehaviour))
				{
					continue;
				}
				MethodInfo m = FindMessage(c.GetType(), methodName, 1);
				if (m != null)
				{
					Invoke(m, c, new object[] { value });
					received = true;
					continue;
				}
				m = FindMessage(c.GetType(), methodName, 0);
				if (m != null)
				{
					Invoke(m, c, new object[0]);
					received = true;
				}
			}
			if (!received)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		internal static MethodInfo FindMessage(Type type, string methodName, int parameterCount)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(flags))
				{
					if (m.Name == methodName && m.GetParameters().Length == parameterCount && !m.IsGenericMethodDefinition)
					{
						return m;
					}
				}
			}
			return null;
		}

		/// <summary>Runs an engine message; an exception inside it surfaces as itself, not wrapped.</summary>
		internal static object Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		internal override void OnDestroyObject()
		{
			if (IsDestroyed)
			{
				return;
			}
			base.OnDestroyObject();
			s_Live.Remove(this);
			foreach (Transform child in new List<Transform>(m_Transform.Children))
			{
				child.gameObject.OnDestroyObject();
			}
			foreach (Component c in new List<Component>(m_Components))
			{
				c.OnDestroyObject();
			}
			m_Transform.parent = null;
		}
	}
}
