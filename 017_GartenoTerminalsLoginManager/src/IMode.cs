/*
 * Contract each device mode fulfils: activate itself on a serial port, tell whether it already
 * answers, and reset the radio. It raises BaudRateChanged when it changes the port's speed.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using Utilities.Full.IO.Serial;
    using Utilities.Standard;

    public interface IMode
    {
        event EventHandler<EventArgs<int>> BaudRateChanged;

        byte[] Activate(ISerialWrapper serialPort, byte resetResponse);

        byte[] Activate(ISerialWrapper serialPort);

        bool AlreadyActive(ISerialWrapper serialPort);

        void ResetRadio(ISerialWrapper serialPort);

        /// <summary>
        /// Either argument may be null; Mode then falls back to its own reset command or to the
        /// login prompt alone.
        /// </summary>
        byte[] ResetRadio(ISerialWrapper serialPort, byte[] overrideResetCommand, byte[] alternativePrompt);
    }
}
