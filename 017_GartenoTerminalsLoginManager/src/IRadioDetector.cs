/*
 * Detector that connects through a Begin/End asynchronous pair and exposes the serial port it
 * uses.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using Utilities.Full.IO.Serial;

    public interface IRadioDetector : IDisposable
    {
        IAsyncResult BeginConnecting(object callerState, AsyncCallback callback);

        void EndConnecting(IAsyncResult result);

        ISerialWrapper SerialPort { get; }
    }
}
