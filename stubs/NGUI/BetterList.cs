// Stands in for the NGUI UI plug-in: BetterList<T>, NGUI's growable list; the project only names
// its comparison delegate.
public class BetterList<T>
{
	public delegate int CompareFunc(T left, T right);
}
