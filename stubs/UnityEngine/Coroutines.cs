// Stands in for the Unity engine's API: YieldInstruction, Coroutine and AsyncOperation, and the
// runner behind MonoBehaviour.StartCoroutine (each routine runs to its end at once).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal Coroutine()
		{
		}

		/// <summary>Runs the routine and every IEnumerator it yields, depth first, to the end.</summary>
		internal static void Run(IEnumerator routine)
		{
			Stack<IEnumerator> stack = new Stack<IEnumerator>();
			stack.Push(routine);
			while (stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				if (!top.MoveNext())
				{
					stack.Pop();
					continue;
				}
				IEnumerator nested = top.Current as IEnumerator;
				if (nested != null)
				{
					stack.Push(nested);
				}
			}
		}
	}

	/// <summary>
	/// An engine operation that finishes later in Unity. The stand-in's operations are finished
	/// by the time they are handed out (see SceneManagement).
	/// </summary>
	public class AsyncOperation : YieldInstruction
	{
		private bool m_IsDone;

		public bool isDone
		{
			get { return m_IsDone; }
		}

		internal void Complete()
		{
			m_IsDone = true;
		}
	}
}
