namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// What the caller means to do with the read/write protection state it asks for.
    /// </summary>
    public enum KeyStateCheckIntention
    {
        Lock,

        Unlock
    }
}
