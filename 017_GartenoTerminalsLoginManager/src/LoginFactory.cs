/*
 * Concrete factory. CreateLogin builds a fresh instance of mode type T for every login and hands
 * it to Login. CreateRadioDetector wraps a newly constructed System.IO.Ports.SerialPort and passes
 * the wrapper to RadioDetector.
 */
namespace Garteno.Terminals.LoginManager
{
    using System.IO.Ports;
    using Utilities.Full.IO.Serial;

    public class LoginFactory : ILoginFactory
    {
        public ILogin CreateLogin<T>(ISerialWrapper serialWrapper) where T : IMode, new()
        {
            return new Login(serialWrapper, new T());
        }

        public ILogin CreateLogin<T>(string comPort, int baudRate) where T : IMode, new()
        {
            return new Login(comPort, baudRate, new T());
        }

        public IRadioDetector CreateRadioDetector(string comPort, int baudRate)
        {
            // The SerialPort is only constructed here, not opened. Each call creates a new port
            // object for the given name.
            ISerialWrapper serialWrapper = new SerialWrapper(new SerialPort(comPort, baudRate));
            return new RadioDetector(serialWrapper);
        }

        public IRadioDetector CreateRadioDetector(string comPort, int baudRate, IMode detectionAction)
        {
            // Same wrapping as the overload above; detectionAction is passed through to the
            // detector unchanged.
            ISerialWrapper serialWrapper = new SerialWrapper(new SerialPort(comPort, baudRate));
            return new RadioDetector(serialWrapper, detectionAction);
        }
    }
}
