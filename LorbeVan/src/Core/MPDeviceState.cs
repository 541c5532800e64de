namespace LorbeVan.Core
{
    /// <summary>
    /// Values written to BasicSettings.HoldState: STANDBY holds the device, OPERATIONAL lets it run.
    /// </summary>
    public enum MPDeviceState : byte
    {
        OPERATIONAL = 0,
        STANDBY = 1,
    }
}
