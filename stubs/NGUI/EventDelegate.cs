// Stands in for the NGUI UI plug-in: EventDelegate, a callback kept in a list (such as a tween's
// onFinish) and run with the rest of the list.
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();

	private readonly Callback m_Callback;

	public EventDelegate(Callback call)
	{
		m_Callback = call;
	}

	/// <summary>Runs the callback; false when there is none.</summary>
	public bool Execute()
	{
		if (m_Callback == null)
		{
			return false;
		}
		m_Callback();
		return true;
	}

	/// <summary>Runs every delegate of the list in order.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
		{
			return;
		}
		foreach (EventDelegate del in new List<EventDelegate>(list))
		{
			if (del != null)
			{
				del.Execute();
			}
		}
	}
}
