using System;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// The terminal refused the key of a group too often; no further attempt is made for that group
    /// until LockedOutUntil.
    /// </summary>
    [Serializable]
    public class KeyLockedOutException : Exception
    {
        public KeyLockedOutException(string groupId, DateTime lockedOutUntil)
            : base(string.Format(Properties.Resources.CannotUnlockTerminal, 0) + " (" + groupId + ", " + lockedOutUntil.ToLongTimeString() + ")")
        {
            GroupId = groupId;
            LockedOutUntil = lockedOutUntil;
        }

        public string GroupId { get; }

        public DateTime LockedOutUntil { get; }
    }
}
