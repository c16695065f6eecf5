/*
 * Lays out GPS serial, location fix and clock sync fields, then removes controls by the
 * messenger's tier type: 9100 tiers lose the clock sync frame, and mobile or 9100 tiers lose both
 * SBAS checkboxes.
 */
namespace UI
{
    public partial class LocationSerialTab : System.Windows.Forms.UserControl
    {
        public LocationSerialTab()
        {
            InitializeComponent();

            Types.IMessenger messenger = ProjectGlobals.TransformerInterface;
            // Without a messenger no tier is known, so every control stays.
            if (messenger == null)
            {
                return;
            }

            if (XpaCore.TierTypeProperties.Is9100(messenger.TierType))
            {
                _tableLayoutPanel.Controls.Remove(_clockSyncFrame);
            }

            if (XpaCore.TierTypeProperties.IsMobile(messenger.TierType) || XpaCore.TierTypeProperties.Is9100(messenger.TierType))
            {
                fraSerialPort.Controls.Remove(DSDBM_GPS_SBAS_LOCATION_ENABLED);
                fraSerialPort.Controls.Remove(DSDBM_GPS_SBAS_LOCATION_TEST_MODE_ENABLED);
            }
        }
    }
}
