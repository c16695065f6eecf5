/*
 * Runs one radio operation on a background thread while the window shows its progress, and closes
 * or waits for OK when it ends. Form_Load starts DoInterrogate on a worker thread, which either
 * calls TransformerAction or picks a transformer request from _interrogationType. The transformer
 * raises events during the work, and each handler passes them to a Do* method on the UI thread
 * through InvokeIfRequired. The _active flag is shared between the worker and UI threads; it
 * decides whether Cancel aborts the operation or just dismisses the window, and whether a user
 * close is blocked. The switch branches call _transformer directly, so Transformer must be set
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Threading.Tasks;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;
using Transformer;
using Transformer.Events;
using Types;
using DataProvider;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities.Full;

namespace UI
{
	public partial class ProgressInfo : Form
	{
        public ProgressInfo()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            FormExtensions.CommonInitialiseForm(this);
		}

        public TransformerCore Transformer
        {
            set
            {
                // Detach from the previous instance first so handlers are never attached twice;
                // setting null just detaches.
                if (_transformerEvents != null)
                {
                    _transformerEvents.BaudRateChanged                  -= Transformer_BaudRateChanged;
                    _transformerEvents.ProgressBarStart                 -= mobjTransformerEvents_ProgressBarStart;
                    _transformerEvents.ReportRadioInfo                  -= mobjTransformerEvents_ReportRadioInfo;
                    _transformerEvents.ProgressBarEnd                   -= mobjTransformerEvents_ProgressBarEnd;
                    _transformerEvents.ProgressPing                     -= mobjTransformerEvents_ProgressPing;
                }

                _transformerEvents = value;

                if (_transformerEvents != null)
                {
                    _transformerEvents.BaudRateChanged                  += Transformer_BaudRateChanged;
                    _transformerEvents.ProgressBarStart                 += mobjTransformerEvents_ProgressBarStart;
                    _transformerEvents.ReportRadioInfo                  += mobjTransformerEvents_ReportRadioInfo;
                    _transformerEvents.ProgressBarEnd                   += mobjTransformerEvents_ProgressBarEnd;
                    _transformerEvents.ProgressPing                     += mobjTransformerEvents_ProgressPing;
                }

                // The same object serves as both the event source and the command target.
                _transformer                                            = value;
            }
        }

	    public RadioOperation InterrogationType
        {
            set { _interrogationType = value; }
        }

        public string ProgressTitle { get; internal set; }

        public Action<ITransformer> TransformerAction { get; internal set; }

        public bool DisplayReadWriteProtection
        {
            set { _displayReadWriteProtection = value; }
        }
        
		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			// While the operation runs, Cancel becomes a one-shot abort request: the button is
			// disabled so it cannot be sent twice.
			if (_active) {
				cmdCancel.Enabled = false;

                if (_transformer != null)
                {
                    // CancelAsyncCmd runs on a task so the UI thread is not blocked while the
                    // transformer handles it.
                    var task = new Task(() => { _transformer.CancelAsyncCmd(); });
                    task.Start();
                }
			} else {
				DialogResult = DialogResult.Cancel;
			}
		}

        private void ReportRadioInfo(IEnumerable<IRadioInfo> radioInfo)
        {
            this.InvokeIfRequired(() => DoReportRadioInfo(radioInfo));
        }
        
        /// <summary>
        /// Rebuilds the table from scratch on each report, so a later report replaces an earlier
        /// one.
        /// </summary>
        private void DoReportRadioInfo(IEnumerable<IRadioInfo> radioInfo)
        {
            lvwInfo.Items.Clear();

            ReadWriteProtectionEnabled = radioInfo.Any(r => r.ReadWriteProtectionEnabled);

            // Shows each model only once: radios of models A, A and B give "A / B".
            lblRadioTier.Text = String.Join(" / ", radioInfo.Select(r => r.RadioModel).Distinct());

            foreach (var radio in radioInfo)
            {
                // The sub-item order must match the column order set up in InitializeComponent:
                // product code, software, database, calibration, hardware revision, serial number,
                // schema name, radio name.
                var newLine = lvwInfo.Items.Add(radio.ProductCodeFull);
                newLine.SubItems.Add(radio.SoftwareVersion);
                newLine.SubItems.Add(radio.CombinedDatabaseVersion);
                // Control heads get a blank calibration version and serial number, so their row
                // keeps its column alignment.
                newLine.SubItems.Add(radio.IsControlHead ? string.Empty : radio.CombinedCalibrationDatabaseVersion);
                newLine.SubItems.Add(radio.HardwareRevisionFull);
                newLine.SubItems.Add(radio.IsControlHead ? string.Empty : radio.SerialNumber.ToString());
                newLine.SubItems.Add(radio.CombinedSchemaName);
                newLine.SubItems.Add(radio.RadioName);
            }
        }
        
        private void ProgressBarStart(Int32 max, String progressTitle)
        {
            this.InvokeIfRequired(() => DoProgressBarStart(max, progressTitle));
        }

        private void DoProgressBarStart(Int32 max, String progressTitle)
        {
            var progressBar1 = ProgressBar1;
            // A zero or negative maximum hides the bar; DoInterrogate starts with 0, so no bar
            // shows until the transformer sends a real maximum.
            if (max > 0)
            {
                progressBar1.Maximum = max;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
            }
            else
            {
                progressBar1.Visible = false;
            }

            progressTitle = progressTitle.Trim();
            if (!String.IsNullOrEmpty(progressTitle))
            {
                Text = progressTitle;
            }
            else
            {
                // A blank title falls back to the generic caption.
                Text = Resources.Progress;
            }

            // The chosen branch sets the button state; DoProgressBarEnd later compares Text
            // against the interrogation caption.
            if (progressTitle == Resources.Info_RadioInterrogationCaption)
            {
                cmdCancel.Visible = true;
                cmdCancel.Enabled = true;
                ControlBox = true;
                cmdOK.Visible = false;
                cmdOK.Enabled = false;
            }
            else if (progressTitle == Resources.Info_ProgrammingRadioCaption || progressTitle == Resources.AudioFiles_Writing || progressTitle == Resources.Info_LoadingFeaturesCaption)
            {
                cmdCancel.Visible = true;
                cmdCancel.Enabled = false;
                ControlBox = false;
                cmdOK.Visible = false;
                cmdOK.Enabled = false;
            }
            else
            {
                cmdCancel.Visible = true;
                cmdCancel.Enabled = true;
                ControlBox = true;
                cmdOK.Visible = false;
                cmdOK.Enabled = false;
            }

            // Forces an immediate repaint so the new title and buttons appear before further work.
            Refresh();

            if (Visible == false)
            {
                Show(_parentForm);
            }
        }

        private void ProgressPing(Int32 increment, String itemName, String itemPercentage)
        {
            this.InvokeIfRequired(() => DoProgressPing(increment, itemName, itemPercentage));
        }

        private void DoProgressPing(Int32 increment, String itemName, String itemPercentage)
        {
            var currentValue = ProgressBar1.Value;
            //If there is another, non-parsed message which has incremented the value to more than the max, then don't FrorceValueShow 
            //  it to the max this time
            if (currentValue < ProgressBar1.Maximum && increment != 0)
            {
                //If we would exceed the max, set it to the max. this can be normal if some files are missing.
                if (increment + currentValue <= ProgressBar1.Maximum)
                {
                    SetProgressValue(currentValue + increment);
                }
                else
                {
                    SetProgressValue(ProgressBar1.Maximum);
                }
            }

            if (!String.IsNullOrWhiteSpace(itemName))
            {
                // For example, item "file.bin" with percentage "40%" shows as "file.bin: 40%";
                // without a percentage only the name is shown.
                ItemDetailsMessage = itemName + (!String.IsNullOrWhiteSpace(itemPercentage) ? ": " + itemPercentage : string.Empty);
            }
            else
            {
                ItemDetailsMessage = string.Empty;
            }
        }

        private void SetProgressValue(int value)
        {
            // Write operations with a maximum above 500 set Value directly; every other case goes
            // through the SetProgressNoAnimation extension.
            if (_interrogationType == RadioOperation.Write && ProgressBar1.Maximum > 500)
            {
                ProgressBar1.Value = value;
            }
            else
            {
                ProgressBar1.SetProgressNoAnimation(value);
            }

        }

        private void ProgressBarEnd(Boolean forceClose)
        {
            this.InvokeIfRequired(() => DoProgressBarEnd(forceClose));
        }

        private void DoProgressBarEnd(Boolean forceClose)
        {
            // Only interrogation waits for the user: Cancel is disabled and OK appears unless
            // forceClose is set. Other operations change nothing here and are closed by
            // DoInterrogate.
            if (Text == Resources.Info_RadioInterrogationCaption)
            {
                cmdCancel.Visible = true;
                cmdCancel.Enabled = false;
                if (forceClose == false)
                {
                    cmdOK.Visible = true;
                    cmdOK.Enabled = true;
                }
                ItemDetailsMessage = String.Empty;
                ToolStripStatusBaudRate.Text = String.Empty;
            }
        }

		private void Form_Load(System.Object sender, System.EventArgs e)
		{
            // Cleared before the thread starts; DoInterrogate sets it once the work begins.
            _active = false;
            // The worker copies the UI thread's cultures so that resource strings looked up during
            // the operation use the same language as the window.
            _workerThread = new Thread(DoInterrogate)
            {
                Name          =  "Radio Comms",
                CurrentCulture = Thread.CurrentThread.CurrentCulture,
                CurrentUICulture = Thread.CurrentThread.CurrentUICulture
            };
            _workerThread.Start();
		}

		/// <summary>
		/// Runs on the worker thread. The dialog closes by itself afterwards unless an
		/// interrogation returned radio details, which stay on screen until OK is pressed.
		/// </summary>
		private void DoInterrogate()
		{
            _active = true;

			var closeDialog = true;
            if (TransformerAction != null)
            {
                ProgressBarStart(0, ProgressTitle);
                TransformerAction(_transformer);
            }
		    else
		    {
		        switch (_interrogationType)
		        {
		            case RadioOperation.Read:
		                ProgressBarStart(0, Resources.Info_ReadingRadioCaption);
		                _transformer.RequestReadRadio(true, false);
		                break;

		            case RadioOperation.Interrogate:
		                ProgressBarStart(0, Resources.Info_RadioInterrogationCaption);
		                var radioInfo = _transformer.InterrogateRadio(true, RadioOperation.Interrogate);
		                if (radioInfo != null)
		                {
		                    // Keeps the window open so the user can read the table and close it
		                    // with OK, which DoProgressBarEnd enables.
		                    closeDialog = false;
		                }
		                break;

		            case RadioOperation.Program:
		                ProgressBarStart(0, Resources.Info_RadioInterrogationCaption);
		                _transformer.RequestProgramRadio(new ProgrammingParameters(true, null));
		                break;

                    case RadioOperation.UpgradeFirmware:
		                // Firmware upgrade is the only branch that passes the personal address
		                // book items into the programming parameters.
		                IEnumerable<dsdbm_items_main> personalAddressBookItems = AddressBook.PersonalAddressBookItems;
                        ProgressBarStart(0, Resources.Info_RadioInterrogationCaption);
		                _transformer.RequestProgramRadio(new ProgrammingParameters(true, personalAddressBookItems));
		                break;
		        }
		    }

		    // Cleared before closing, so FormClosing no longer blocks the close and Cancel just
		    // dismisses the window.
		    _active = false;

			if (closeDialog) {
			    // DialogResult must be set on the UI thread; setting it closes the modal form.
			    this.InvokeIfRequired(() =>
			    {
			        DialogResult =DialogResult.OK;
			        return DialogResult.OK;
			    });
			}
		}

		private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			DialogResult = DialogResult.OK;
		}
        
        private void frmProgressInfo_FormClosing(System.Object eventSender, FormClosingEventArgs eventArgs)
        {
            // While work is running, a close by the user (for example the title-bar X) is
            // cancelled. It becomes a Cancel click only if Cancel is enabled, and is ignored
            // otherwise. Closes for other reasons go through.
            if (_active && eventArgs.CloseReason == CloseReason.UserClosing)
            {
                eventArgs.Cancel = true;
                //As long as the Cancel button is still enabled
                if (cmdCancel.Enabled == true)
                {
                    cmdCancel_Click(null, null);
                }
            }
        }

        private void Form_Closed(System.Object eventSender, FormClosedEventArgs eventArgs)
        {
            if (_transformer != null)
            {
                // Aborts any command still outstanding after the window is gone.
                _transformer.CancelAsyncCmd();
            }
            // Goes through the setter, so all transformer event handlers are detached.
            Transformer = null;
            _parentForm = null;
        }

		private void Transformer_BaudRateChanged(object sender, EventArgs<int> e)
		{
		    // Shows the new baud rate number in the status strip.
		    this.InvokeIfRequired(() => ToolStripStatusBaudRate.Text = e.Data.ToString());
		}

        private void mobjTransformerEvents_ProgressBarStart(object sender, ProgressEventArgs e)
        {
            ProgressBarStart(e.Maximum, e.Message);
        }
        
	    private void mobjTransformerEvents_ReportRadioInfo(object sender, EventArgs<IEnumerable<IRadioInfo>> e)
	    {
            ReportRadioInfo(e.Data);
	    }

	    private void mobjTransformerEvents_ProgressBarEnd(object sender, EventArgs<Boolean> e)
        {
            ProgressBarEnd(e.Data);
        }
        
        private void mobjTransformerEvents_ProgressPing(object sender, ProgressEventArgs e)
        {
            ProgressPing(e.Increment, e.Message, e.ExtraInformation);
        }

        private String ItemDetailsMessage
        {
            set { ToolStripStatusItemDetails.Text = value; }
        }

        private Boolean ReadWriteProtectionEnabled
        {
            set
            {
                string statusString;
                // When display is off the label is blanked whatever the value; enabled protection
                // shows in black and missing protection in red.
                if (_displayReadWriteProtection)
                {
                    if (value)
                    {
                        statusString = Resources.ReadWriteProtectionEnabled;
                        lblReadWriteProtection.ForeColor = Color.Black;
                    }
                    else
                    {
                        statusString = Resources.ReadWriteProtectionNotEnabled;
                        lblReadWriteProtection.ForeColor = Color.Red;
                    }
                }
                else
                {
                    statusString = string.Empty;
                }

                lblReadWriteProtection.Text = statusString;
            }
        }

        /// <summary>
        /// These two fields always refer to the same object, set together by the Transformer
        /// property.
        /// </summary>
        private TransformerCore _transformerEvents;
        private ITransformer _transformer;

        private Boolean _active;
        private RadioOperation _interrogationType;
        private Boolean _displayReadWriteProtection;

        private MainForm _parentForm;
        private Thread _workerThread;
    }
}
