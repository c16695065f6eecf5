/*
 * Creates logins for a mode type T, using T's parameterless constructor, on either an existing
 * serial wrapper or a port name and baud rate. Also creates radio detectors.
 */
namespace Garteno.Terminals.LoginManager
{
    using Utilities.Full.IO.Serial;

    public interface ILoginFactory
    {
        ILogin CreateLogin<T>(ISerialWrapper serialWrapper) where T : IMode, new();

        ILogin CreateLogin<T>(string comPort, int baudRate) where T : IMode, new();

        IRadioDetector CreateRadioDetector(string comPort, int baudRate);

        IRadioDetector CreateRadioDetector(string comPort, int baudRate, IMode detectionAction);
    }
}
