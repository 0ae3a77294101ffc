using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Counts a shown number from its current value to targetValue, one step a frame, showing
/// prefix + value + suffix, and runs onFinish when the target is reached.
/// </summary>
public class TweenNumber : MonoBehaviour
{
	/// <summary>How the step of each frame is found.</summary>
	public enum Mode
	{
		/// <summary>A constant step: updatePerc of the whole distance, so it takes 1 / updatePerc frames.</summary>
		Linear,
		/// <summary>updatePerc of the distance still left, slowing down near the target.</summary>
		EaseOut,
	}

	public Mode mode = Mode.Linear;
	public string prefix = string.Empty;
	public string suffix = string.Empty;
	public List<EventDelegate> onFinish = new List<EventDelegate>();

	/// <summary>The share of the distance covered each frame, between 0 and 1.</summary>
	public float updatePerc = 0.1f;

	private int m_Value;
	private int m_From;
	private int m_Target;
	private bool m_Running;

	/// <summary>Setting the target starts counting towards it from the value shown now.</summary>
	public int targetValue
	{
		set
		{
			m_From = m_Value;
			m_Target = value;
			if (!m_Running)
			{
				StartCoroutine(Count());
			}
		}
	}

	/// <summary>The number shown now.</summary>
	public int value
	{
		get { return m_Value; }
	}

	/// <summary>The text shown now: prefix, number, suffix.</summary>
	public string text
	{
		get { return prefix + m_Value + suffix; }
	}

	private IEnumerator Count()
	{
		m_Running = true;
		while (m_Value != m_Target)
		{
			float perc = updatePerc < 0f ? 0f : (updatePerc > 1f ? 1f : updatePerc);
			int left = m_Target - m_Value;
			int step = (int)((mode == Mode.Linear ? m_Target - m_From : left) * perc);
			if (step == 0)
			{
				step = left > 0 ? 1 : -1;
			}
			if (System.Math.Abs(step) > System.Math.Abs(left))
			{
				step = left;
			}
			m_Value += step;
			yield return null;
		}
		m_Running = false;
		EventDelegate.Execute(onFinish);
	}
}
