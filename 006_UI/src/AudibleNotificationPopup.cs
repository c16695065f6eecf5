/*
 * A voice annunciation popup whose field is bound to the audible notification file name UIID.
 */
namespace UI
{
    internal class AudibleNotificationPopup : VoiceAnnunciationPopup
    {
        public AudibleNotificationPopup()
        {
            VAField.FileNameUiid = "DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME";
        }
    }
}
