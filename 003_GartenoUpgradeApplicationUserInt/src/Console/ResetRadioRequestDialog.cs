/*
 * Asks the user at the console to power-cycle or reset the radio, then blocks until the manager
 * reports a reset or a key is pressed. The whole wait runs in the constructor, and CancelAction
 * afterwards tells the caller whether the user gave up.
 */
namespace Garteno.UpgradeApplication.UserInterface.Console
{
    using System;
    using System.Threading;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    public class ResetRadioRequestDialog
    {
        /// <summary>
        /// Volatile because the reset event may be raised on another thread while the constructor's
        /// loop polls the flag.
        /// </summary>
        private volatile bool radioHasBeenReset;

        public ResetRadioRequestDialog(Garteno.Protocols.UpgradeApplication.ManualPowerCycleManager powerCycleManager)
        {
            CancelAction = false;

            // Subscribed before the prompt and the wait, so a reset during either still sets the
            // flag.
            powerCycleManager.RadioResetOccured += PowerCycleRequiredEventArgs_RadioReset;

            switch (powerCycleManager.PowerCycleType)
            {
                case Protocols.UpgradeApplication.ManualPowerCycleType.WaitForLoginPrompt:
                    Console.WriteLine(string.Format(Resources.ResetRadioRequestDialogPowerCycle, Environment.NewLine));
                    break;

                case Protocols.UpgradeApplication.ManualPowerCycleType.WaitForUpgradeMode:
                    Console.WriteLine(Resources.ResetRadioRequestDialogUpgradeMode);
                    break;
            }

            Console.WriteLine("Press a key to cancel...");

            // Polls every 100 ms until a reset arrives or a key is pending.
            while (!radioHasBeenReset && !Console.KeyAvailable)
            {
                Thread.Sleep(100);
            }

            // A reset takes precedence even if a key was also pressed.
            CancelAction = !radioHasBeenReset;

            // The pending key is consumed so it is not left for later console reads.
            if (Console.KeyAvailable)
            {
                Console.ReadKey();
            }
        }

        public bool CancelAction { get; private set; }

        private void PowerCycleRequiredEventArgs_RadioReset(object sender, EventArgs args)
        {
            radioHasBeenReset = true;
        }
    }
}
