namespace fenvanor
{
    /// <summary>
    /// Why the product list could not be had.
    /// </summary>
    public enum ProductError
    {
        IsNotOpen,
        OtherError,
    }
}
