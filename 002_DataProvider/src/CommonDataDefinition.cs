namespace DataProvider
{
    /// <summary>
    /// The items every partition holds at fixed ids: item 0 the host's configuration, which is
    /// never read from the radio, and items 1 and 2 the item and field directories the radio
    /// keeps (read in full); the item directory gives every other item's record count.
    /// </summary>
    internal enum CommonDataDefinition
    {
        Uai = 0,
        CCSettings = 1,
        InFlashCCSettings = 2,
        ItemList = CCSettings,
    }
}
