namespace fenvanor
{
    /// <summary>
    /// Why a purchase could not go on.
    /// </summary>
    public enum PurchaseError
    {
        PrepareError,
    }
}
