/*
 * Immutable record of one radio device's number, type and connection state.
 */
using System;

namespace DataProvider
{
    class RadioDevice
    {
        public RadioDevice(int number, int type, int connected)
        {
            Number = number;
            Type = type;
            // Only a status of exactly 255 counts as connected.
            IsConnected = (connected == 255);
        }

        internal int Number { get; }
        internal int Type { get; }
        internal bool IsConnected { get; }
    }
}
