/*
 * Exception that carries a ProductError and uses that error's string form as its message.
 */
namespace fenvanor
{
    using System;

    public class ProductException : Exception
    {
        public readonly ProductError ProductError;

        public ProductException(ProductError productError) : base(productError.ToString())
        {
            this.ProductError = productError;
        }
    }
}
