namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Garteno.Protocols.UpgradeApplication;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

    /// <summary>
    /// Asks the user to power cycle the radio, and closes with OK once the power-cycle manager sees
    /// the radio reset; Cancel closes it with Cancel.
    /// </summary>
    internal class ResetRadioRequestDialog : Form
    {
        private readonly ManualPowerCycleManager _powerCycleManager;

        public ResetRadioRequestDialog(ManualPowerCycleManager powerCycleManager)
        {
            _powerCycleManager = powerCycleManager;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);

            var message = powerCycleManager.PowerCycleType == ManualPowerCycleType.WaitForUpgradeMode
                ? Resources.ResetRadioRequestDialogUpgradeMode
                : string.Format(Resources.ResetRadioRequestDialogPowerCycle, Environment.NewLine);
            var label = new Label { Text = message, Location = new Point(12, 12), Size = new Size(336, 64) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 84), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { label, cancel });
            CancelButton = cancel;

            _powerCycleManager.RadioResetOccured += PowerCycleManager_RadioResetOccured;
        }

        private void PowerCycleManager_RadioResetOccured(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _powerCycleManager.RadioResetOccured -= PowerCycleManager_RadioResetOccured;
            }

            base.Dispose(disposing);
        }
    }
}
