using UnityEngine;

/// <summary>
/// A component of which the game keeps one. Instance finds the live one, or makes it on a
/// GameObject of its own (kept across scene loads) and runs Init on it.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
	private static T m_Instance;

	public static T Instance
	{
		get
		{
			if (m_Instance == null)
			{
				m_Instance = Object.FindObjectOfType<T>();
				if (m_Instance == null)
				{
					GameObject go = new GameObject(typeof(T).Name);
					DontDestroyOnLoad(go);
					m_Instance = go.AddComponent<T>();
					m_Instance.Init();
				}
			}
			return m_Instance;
		}
	}

	/// <summary>True when the one instance exists and is not destroyed; never creates it.</summary>
	public static bool IsHasInstance()
	{
		if (m_Instance == null)
		{
			m_Instance = Object.FindObjectOfType<T>();
		}
		return m_Instance != null;
	}

	/// <summary>Engine message: the component registers itself when it is added.</summary>
	private void Awake()
	{
		if (m_Instance == null)
		{
			m_Instance = (T)this;
		}
	}

	/// <summary>Set-up run once when Instance creates the component. Subclasses add their own.</summary>
	public virtual void Init()
	{
	}

	/// <summary>Destroys the instance with its GameObject; the next Instance makes a new one.</summary>
	public void Destroy()
	{
		if (m_Instance == this)
		{
			m_Instance = null;
		}
		Destroy(gameObject);
	}
}
