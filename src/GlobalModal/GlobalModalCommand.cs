namespace Elsavio.GlobalModal
{
    /// <summary>
    /// What the player chose on a global modal.
    /// </summary>
    public enum GlobalModalCommand
    {
        OK,
        Cancel,
        Retry,
        TransitToLoginScene,
        TransitToCustomerSupportScene,
        TransitToExternalStore,
        TransitToOfficialWebsite,
        ClearSession,
        ClearMaster,
        ClearCache,
    }
}
