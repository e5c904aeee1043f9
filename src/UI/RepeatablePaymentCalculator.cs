namespace Elsavio.UI
{
	/// <summary>
	/// The gem price of a purchase that can be repeated within a day (a reset or a recovery):
	/// each repetition already done adds the base price once more, so with a base of 40 the
	/// first costs 40, the second 80, the third 120.
	/// </summary>
	public class RepeatablePaymentCalculator
	{
		private readonly int _basePayment;

		public RepeatablePaymentCalculator(int basePayment)
		{
			_basePayment = basePayment;
		}

		/// <summary>
		/// doneNum is how many times the purchase was already made.
		/// </summary>
		public uint GetPaymentNum(ushort doneNum)
		{
			return (uint)(_basePayment * (doneNum + 1));
		}
	}
}
