using System.Globalization;

namespace IM
{
	/// <summary>
	/// A fixed-point number, so that match logic gives the same result on every device. It keeps
	/// the value in thousandths.
	/// </summary>
	public struct Number
	{
		public const int SCALE = 1000;

		public long raw;

		/// <summary>
		/// The value integer + fraction / 1000, e.g. new Number(1, 500) is 1.5.
		/// </summary>
		public Number(int integer, int fraction)
		{
			raw = (long)integer * SCALE + fraction;
		}

		public override string ToString()
		{
			return ((decimal)raw / SCALE).ToString(CultureInfo.InvariantCulture);
		}
	}
}
