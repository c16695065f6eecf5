using XpaCore;
using Garteno.Utilities;
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.XpaPublicInterface;
using Garteno.Utilities.Full;

namespace UI
{
	// ReSharper disable once UnusedMember.Global
	// This form instantiated by UID rather than directly
	/// <summary>
	/// Editor for the GPIO section of firmware.
	/// </summary>
	public partial class ProgIOConfiguration : FieldConfiguration
	{
		/// <summary>
		/// Creates an instance of the ProgIO Configuration form
		/// </summary>
		public ProgIOConfiguration()
		{
			InitializeComponent();
			if (this.IsInDesignMode())
			{
				// In the designer, stop here so every field stays visible and no tier lookup is
				// made.
				return;
			}

			Types.TierType tierType = ProjectGlobals.TransformerInterface.TierType;
			if (TierTypeProperties.IsP25(tierType))
			{
				if (TierTypeProperties.Is9100(tierType))
				{
					// 9100 does not support Preset Call so remove the prog IO parameters
					_activationFlowLayout.Controls.Remove(DSDBM_CHANNEL_PRESET_CALL_NR);
					_activationFlowLayout.Controls.Remove(DSDBM_NETWORK_PRESET_CALL_NR);
				}
				// Rx Digital Voice delay is not applicable for P25
				_deactivationFlowLayout.Controls.Remove(DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY);
			}

			if (TierTypeProperties.Is8200(tierType) || TierTypeProperties.Is9100(tierType))
			{
				_deactivationFlowLayout.Controls.Remove(DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION);
				_deactivationFlowLayout.Controls.Remove(DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION);
				// 8200 and 9100 do not support Manual Mode & PTT Tx timers so remove those parameters
				_activationFlowLayout.Controls.Remove(DSDBM_MANUAL_MODE_ZONE_ID);
				_activationFlowLayout.Controls.Remove(DSDBM_MANUAL_MODE_CHANNEL_NR);
				// Both the 8200 and the 9100 lose the PTT Tx timers.
				if (TierTypeProperties.Is8200(tierType) || TierTypeProperties.Is9100(tierType))
				{
					_activationFlowLayout.Controls.Remove(DSDBM_EXTERNAL_PTT_1_TX_TIMER);
					_activationFlowLayout.Controls.Remove(DSDBM_EXTERNAL_PTT_2_TX_TIMER);
				}
				_deactivationFlowLayout.Controls.Remove(DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY);
				_deactivationFlowLayout.Controls.Remove(DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY);
				_deactivationFlowLayout.Controls.Remove(DSDBM_EMERGENCY_MODE_TOGGLE);
				// A P25 9100 reaches here with this control already gone. ControlCollection.Remove
				// ignores a control it doesn't hold, so the second removal does nothing.
				_deactivationFlowLayout.Controls.Remove(DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY);
			}

			// add the fields from the two flow layouts to the array to iterate through for setting and getting

			_fields.Clear();

			// Build _fields only after the tier-based removals, so hidden fields are never set or
			// read. Activation fields come first, then deactivation, in layout order.
			foreach (var item in _activationFlowLayout.Controls)
			{
				// Non-field controls in the layout are skipped.
				var field = item as fldBaseField;
				if (field != null)
				{
					_fields.Add(field);
				}
			}

			foreach (var item in _deactivationFlowLayout.Controls)
			{
				var field = item as fldBaseField;
				if (field != null)
				{
					_fields.Add(field);
				}
			}
			_containers = new [] { _activationFrame, _deactivationFrame };

			// move the note to the flow layout panel (It was here to help with the position in OnResize)
			Controls.Remove(_fieldNote);
			// Once in the flow panel, the note follows the frames instead of keeping a fixed
			// position.
			_flowLayoutPanel.Controls.Add(_fieldNote);

			// (Small but necessary) adjustment in size of the two frames
			foreach (var frame in _containers)
			{
				// Only the height is forced; each frame keeps its designed width.
				frame.Size = new System.Drawing.Size(frame.Width, 93);
			}
		}
	}
}
