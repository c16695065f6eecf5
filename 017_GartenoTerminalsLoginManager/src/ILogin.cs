/*
 * Declares a login session on a serial device in a given IMode. It offers synchronous and
 * Begin/End asynchronous forms of login, with or without a reset, plus explicit reset, mode
 * switching and combined reset-and-activate.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using Utilities.Full.IO.Serial;

    public interface ILogin : IDisposable
    {
        ISerialWrapper SerialPort { get; }
        
        IMode Mode { get; }

        bool TryRapReset { get; set; }

        /// <summary>
        /// Follows the Begin/End asynchronous pattern, so the IAsyncResult returned here is meant
        /// to be passed to EndLogin.
        /// </summary>
        IAsyncResult BeginLogin(AsyncCallback callback, object callerState);

        byte[] LoginToDevice();

        void EndLogin(IAsyncResult result);


        IAsyncResult BeginLoginWithoutReset(AsyncCallback callback, object callerState);

        void LoginWithoutReset();

        void EndLoginWithoutReset(IAsyncResult result);



        void Reset();

        bool TrySwitchMode(IMode targetMode);

        void ResetAndActivate();
    }
}
