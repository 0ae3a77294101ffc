// Stands in for the NGUI UI plug-in: BetterList<T>, NGUI's growable list with an exposed buffer
// and sorting by a comparison delegate.
using System;

public class BetterList<T>
{
	public delegate int CompareFunc(T left, T right);

	public T[] buffer;
	public int size = 0;

	public T this[int i]
	{
		get { return buffer[i]; }
		set { buffer[i] = value; }
	}

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
		{
			T[] grown = new T[buffer == null ? 32 : Math.Max(buffer.Length << 1, 32)];
			if (buffer != null && size > 0)
			{
				Array.Copy(buffer, grown, size);
			}
			buffer = grown;
		}
		buffer[size++] = item;
	}

	public void Clear()
	{
		size = 0;
	}

	/// <summary>
	/// Sorts the items in place by the comparer (negative: left goes first); items that compare
	/// equal keep their order.
	/// </summary>
	public void Sort(CompareFunc comparer)
	{
		for (int i = 1; i < size; i++)
		{
			T item = buffer[i];
			int j = i - 1;
			while (j >= 0 && comparer(buffer[j], item) > 0)
			{
				buffer[j + 1] = buffer[j];
				j--;
			}
			buffer[j + 1] = item;
		}
	}
}
