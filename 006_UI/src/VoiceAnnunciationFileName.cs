/*
 * Pairs a voice annunciation file name field, which browses for wav files, with a play trigger,
 * and keeps their UIID, navigator stream and record number in step.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
    public partial class VoiceAnnunciationFileName : UserControl
    {
        public VoiceAnnunciationFileName()
        {
            InitializeComponent();
        }

        [DefaultValue(0.35)]
        public double LabelWidthFactor
        {
            get => _vaFileNameField.LabelWidthFactor;
            set => _vaFileNameField.LabelWidthFactor= value;
        }

        public string FileNameUiid
        {
            get => _vaFileNameField.ID;
            set
            {
                // The caption is the UIID itself, and the trigger gets a derived ID. For example,
                // "DSDBM_ZONE_VA_FILENAME" gives the trigger "DSDBM_ZONE_VA_FILENAME_PLAY".
                _vaFileNameField.Caption = value;
                _vaFileNameField.ID = value;
                _vaPlayField.ID = value + "_PLAY";
            }
        }

        [DefaultValue(0)]
        public int NavigatorStream
        {
            // The getters read only the text field and rely on the setters to keep the trigger
            // equal.
            get => _vaFileNameField.NavigatorStream;
            set
            {
                _vaFileNameField.NavigatorStream = value;
                _vaPlayField.NavigatorStream = value;
            }
        }
        
        [DefaultValue(1)]
        public int RecordNumber
        {
            get => _vaFileNameField.RecordNumber;
            set
            {
                _vaFileNameField.RecordNumber = value;
                _vaPlayField.RecordNumber = value;
            }
        }
    }
}
