/*
 * Exception that carries a PurchaseError and uses that error's string form as its message.
 */
namespace fenvanor
{
    using System;

    public class PurchaseException : Exception
    {
        public readonly PurchaseError PurchaseError;

        public PurchaseException(PurchaseError purchaseError) : base(purchaseError.ToString())
        {
            this.PurchaseError = purchaseError;
        }
    }
}
