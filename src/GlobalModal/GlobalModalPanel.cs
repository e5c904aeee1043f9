namespace Elsavio.GlobalModal
{
    /// <summary>
    /// The panels of the global modal. None: no modal is open.
    /// </summary>
    public enum GlobalModalPanel
    {
        None,
        SystemErrorPanel,
        MaintenancePanel,
        InvalidAppVersionPanel,
        InvalidMasterVersionPanel,
        InvalidSessionPanel,
        ConnectionErrorPanel,
        OptionalUpdatePanel,
    }
}
