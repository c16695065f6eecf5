/*
 * Shows a modal message dialog with an icon and up to four buttons, and returns the clicked button
 * as a NotifyResult. Each static Show method creates a new form, calls SetupAndShow and disposes
 * the form afterwards. SetupAndShow sets the caption and resizes the layout for the text through
 * SetMessage. It then runs one setup method per NotifyStyle, which stores the icon in _iconType
 * and configures buttons through SetupButton. Finally NativeIcons.ShowWithIcon receives that icon
 * id, a callback that puts its image in the picture box, and a callback that shows the dialog. All
 * four buttons start hidden in the designer, so only buttons a setup method configures appear.
 */
using System.Drawing;
using System.Windows.Forms;
using XpaCore;
using Transformer;
using Garteno.Utilities;
using System;
using Types;
using UI.XpaGrid;
using TerminalSupportSoftwareResources;
using Garteno.Utilities.Full;

namespace UI
{
    public partial class GartenoMessageBox : Form
    {
        /// <summary>
        /// Assigned by the style's setup method and read only when the dialog is shown, so setup
        /// has to run first.
        /// </summary>
        private IconId _iconType;
        /// <summary>
        /// Lets ButtonSelect values index the designer buttons: 0 gives _button1 and 3 gives
        /// _button4. It is filled only outside design mode.
        /// </summary>
        private readonly Button[] buttonMap;

        /// <summary>
        /// Provide ability for calling classes to pass custom button selections.
        /// </summary>
        public enum ButtonSelect
        {
            /// <summary>
            /// The values start at 0 and rise by one, and SetupCustomMessage uses them directly as
            /// buttonMap indexes.
            /// </summary>
            Button1 = 0,
            Button2,
            Button3,
            Button4
        }

        /// <summary>
        /// Describes one button for NotifyStyle.Custom. SetupCustomMessage casts NotifyResult
        /// numerically to DialogResult, and the dialog's result is cast back, so the underlying
        /// numbers carry the meaning.
        /// </summary>
        public class ButtonParams
        {
            public ButtonSelect ButtonNum { get; }
            public string Label { get; }
            public NotifyResult NotifyResult { get; }
            public bool IsAcceptButton { get; }
            public bool IsCancelButton { get; }
            public bool IsSelected { get; }

            /// <summary>
            /// The three flags default to false, so a plain button is neither the Enter button, the
            /// Esc button nor focused.
            /// </summary>
            public ButtonParams(ButtonSelect button, string label, NotifyResult dialogResult, bool isAcceptButton = false, bool isCancelButton = false, bool isSelected = false)
            {
               ButtonNum = button; 
               Label = label; 
               NotifyResult = dialogResult; 
               IsAcceptButton = isAcceptButton; 
               IsCancelButton = isCancelButton; 
               IsSelected = isSelected; 
            }
        }

        /// <summary>
        /// Read only for NotifyStyle.Custom. Other styles receive a default instance that is never
        /// looked at.
        /// </summary>
        public struct MessageBoxParams
        {
            public IconId iconId;
            public ButtonParams[] buttons;
        }

        /// <summary>
        /// Critical style: error icon and one OK button that is both accept and cancel button.
        /// </summary>
        public static NotifyResult ShowError(string message)
        {
            return ShowMessage(message, NotifyStyle.Critical);
        }

        /// <summary>
        /// Exclamation style: warning icon and one OK button serving Enter and Esc.
        /// </summary>
        public static NotifyResult ShowExclamation(string message)
        {
            return ShowMessage(message, NotifyStyle.Exclamation);
        }

        /// <summary>
        /// Information style: like ShowError but with the info icon.
        /// </summary>
        public static NotifyResult ShowInfo(string message)
        {
            return ShowMessage(message, NotifyStyle.Information);
        }

        public static NotifyResult ShowMessage(string message)
        {
            return ShowMessage(message, NotifyStyle.Ok);
        }

        /// <summary>
        /// The form is disposed as soon as SetupAndShow returns, after the modal dialog has closed.
        /// </summary>
        public static NotifyResult ShowMessage(string message, NotifyStyle style)
        {
            using(var messageBox = new GartenoMessageBox())
            {
                return messageBox.SetupAndShow(message, style);
            }
        }

        /// <summary>
        /// Needed for NotifyStyle.Custom, where messageBoxParams supplies the icon and the buttons;
        /// with any other style the params are ignored.
        /// </summary>
        public static NotifyResult ShowMessage(string message, NotifyStyle style, MessageBoxParams messageBoxParams)
        {
            using (var messageBox = new GartenoMessageBox())
            {
                return messageBox.SetupAndShow(message, style, messageBoxParams);
            }
        }

        /// <summary>
        /// Order matters: the message is sized first, then the style picks the icon and buttons,
        /// and only then is the dialog shown.
        /// </summary>
        NotifyResult SetupAndShow(string message, NotifyStyle style, MessageBoxParams messageBoxParams = new MessageBoxParams())
        {
            Text = Branding.GetApplicationName();

            SetMessage(message);
            switch(style)
            {
                case NotifyStyle.Exclamation:
                    SetupExclamation();
                    break;

                case NotifyStyle.ExclamationWithCancel:
                    SetupExclamation(addCancel: true);
                    break;

                case NotifyStyle.Critical:
                    SetupCritical();
                    break;

                case NotifyStyle.ImportValidation:
                    SetupImportValidation();
                    break;

                case NotifyStyle.Information:
                    SetupInformation();
                    break;

                case NotifyStyle.Question:
                    SetupQuestion(IconId.Info);
                    break;

                case NotifyStyle.QuestionWarning:
                    SetupQuestion(IconId.Warning);
                    break;

                case NotifyStyle.QuestionRevert:
                    SetupQuestionRevert();
                    break;

                case NotifyStyle.RetryCancel:
                    SetupRetryCancel();
                    break;

                case NotifyStyle.SaveDontSaveCancel:
                    SetupSaveDontSaveCancel();
                    break;

                case NotifyStyle.YesNoCancel:
                    SetupYesNoCancel();
                    break;

                case NotifyStyle.Custom:
                    SetupCustomMessage(messageBoxParams);
                    break;

                // Unknown message box style value.
                default:
                    // A style with no case throws here, before anything is shown or logged.
                    throw new ArgumentOutOfRangeException("style");
            }

            DialogResult result = DialogResult.None;

            // When no forms are open at all, or a Parent is set, ShowDialog runs without an owner.
            if (this.Parent == null && Application.OpenForms.Count > 0)
            {
                result = NativeIcons.ShowWithIcon(
                    _iconType,
                    b => this._icon.Image = b,
                    () => ShowDialog(Application.OpenForms[Application.OpenForms.Count - 1])); // No dialog parent so use the most recently opened form
            }
            else
            {
                result = NativeIcons.ShowWithIcon(
                    _iconType,
                    b => this._icon.Image = b,
                    () => ShowDialog());
            }
            
            // Logs the message with the raw DialogResult, including when the dialog was closed
            // without any button.
            UserLog.LogPrompt(message, result);
            // Numeric cast: for example DialogResult.Yes becomes the NotifyResult with the same
            // underlying value.
            return (NotifyResult)result;
        }

        /// <summary>
        /// Grows the message text box and the form to fit the text. If the grown form would not fit
        /// on its screen, it fills the working area and the text scrolls instead.
        /// </summary>
        void SetMessage(string message)
        {
            // We've got to use the system font because otherwise we can't get the length
            _message.Font = SystemFonts.MessageBoxFont;
            _message.Text = message;

            // The current client size bounds the measurement, so the text wraps at the text box's
            // width and only the height is free to grow.
            Size sz = TextRenderer.MeasureText(
                _message.Text,
                _message.Font,
                _message.ClientRectangle.Size,
                TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);

            // Even though we pass TextBoxControl as a measurement param it still doesn't take the offsets
            // into account on Unix, so add a fudge factor to the height there.
            if(CommonGlobals.IsUnix(Environment.OSVersion))
            {
                // For example, a measured 40 px becomes 50 px.
                sz = new Size(sz.Width, (int)(sz.Height*1.25));
            }

            int oldMessageHeight = _message.Height;

            // We need to add some height to our dialog if the new text is bigger than when
            // the dialog was created
            int heightDiff = sz.Height - oldMessageHeight;
            // Text that fits the current height of the text box (18 px from the designer) leaves
            // the layout untouched. The layout only grows here.
            if (heightDiff > 0)
            {
                int prevBtnTop = _message.Top;
                // Moving the text up to the icon's top reclaims the gap above it. For example,
                // with Top 32 and icon Top 24, a 40 px overflow needs only 32 px more form height.
                _message.Top = _icon.Top;
                // Adjust for the top offsets
                int newHeightDiff = heightDiff - (prevBtnTop - _message.Top);

                // Check if our design allows the possibility of scrolling, ie
                // resizing the dialog too big will cause buttons to go off the screen
                var workingArea = Screen.FromControl(this).WorkingArea;
                // The check uses the working area of the screen the form is on, so the buttons
                // docked at the bottom stay on screen.
                if (Height + newHeightDiff > workingArea.Height)
                {
                    _message.ScrollBars = ScrollBars.Vertical;
                    // Chrome is the form height minus the text box's original height. The text box
                    // gets whatever remains once the form fills the working area.
                    var oldChromeHeight = Height - oldMessageHeight;
                    _message.Height = workingArea.Height - oldChromeHeight;
                    Height = workingArea.Height;
                }
                else
                {
                    // The text box takes its full measured height, and the form grows only by the
                    // overflow left after the move.
                    _message.Height = sz.Height;
                    Height += newHeightDiff;
                }
            }

            // Places the caret at the start with nothing selected.
            _message.Select(0, 0);
        }

        /// <summary>
        /// Shows a designer-hidden button and sets the result that closes the dialog. The flags are
        /// independent, so one button can be both AcceptButton and CancelButton, and a later call
        /// with a flag set replaces the earlier button for that role.
        /// </summary>
        void SetupButton(Button button, string text, DialogResult result, bool isAcceptButton = false, bool isCancelButton = false, bool isSelected = false)
        {
            button.Text = text;
            button.Visible = true;
            button.DialogResult = result;

            if(isSelected)
            {
                // Gives the button initial focus, which can differ from the Enter button.
                button.Select();
            }

            if(isAcceptButton)
            {
                AcceptButton = button;
            }

            if(isCancelButton)
            {
                CancelButton = button;
            }
        }

        /// <summary>
        /// Enter answers Yes, but No has focus so that Space or a click on the focused button
        /// declines. No CancelButton is set.
        /// </summary>
        void SetupQuestion(IconId iconType)
        {
            _iconType = iconType;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.YesButton, DialogResult.Yes, isAcceptButton: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.NoButton, DialogResult.No, isSelected: true);
        }

        /// <summary>
        /// Revert returns DialogResult.Cancel and has focus, but it is not made the CancelButton.
        /// </summary>
        void SetupQuestionRevert()
        {
            _iconType = IconId.Info;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.YesButton, DialogResult.Yes, isAcceptButton: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.NoButton, DialogResult.No);
            SetupButton(_button3, TerminalSupportSoftwareResources.Properties.Resources.Revert, DialogResult.Cancel, isSelected: true);
        }

        /// <summary>
        /// Retry is both the Enter button and focused, and Cancel answers Esc.
        /// </summary>
        void SetupRetryCancel()
        {
            _iconType = IconId.Warning;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.RetryButton, DialogResult.Retry, isAcceptButton: true, isSelected: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.Cancel, DialogResult.Cancel, isCancelButton: true);
        }

        /// <summary>
        /// Save and Don't Save reuse the Yes and No results, so callers test for Yes or No. Cancel
        /// is focused and answers Esc.
        /// </summary>
        void SetupSaveDontSaveCancel()
        {
            _iconType = IconId.Warning;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.Save, DialogResult.Yes, isAcceptButton: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.DontSave, DialogResult.No);
            SetupButton(_button3, TerminalSupportSoftwareResources.Properties.Resources.Cancel, DialogResult.Cancel, isCancelButton: true, isSelected: true);
        }

        void SetupYesNoCancel()
        {
            _iconType = IconId.Info;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.YesButton, DialogResult.Yes, isAcceptButton: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.NoButton, DialogResult.No);
            SetupButton(_button3, TerminalSupportSoftwareResources.Properties.Resources.Cancel, DialogResult.Cancel, isCancelButton: true, isSelected: true);
        }

        /// <summary>
        /// Without addCancel, OK serves Enter and Esc. With it, OK is not the cancel button and the
        /// second call makes Cancel the Esc button.
        /// </summary>
        void SetupExclamation(bool addCancel = false)
        {
            _iconType = IconId.Warning;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.OK, DialogResult.OK, isAcceptButton: true, isCancelButton: !addCancel, isSelected: true);

            if(addCancel)
            {
                SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.Cancel, DialogResult.Cancel, isCancelButton: true);
            }
        }

        void SetupInformation()
        {
            _iconType = IconId.Info;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.OK, DialogResult.OK, isAcceptButton: true, isCancelButton: true, isSelected: true);
        }

        /// <summary>
        /// Differs from SetupInformation only in the icon.
        /// </summary>
        void SetupCritical()
        {
            _iconType = IconId.Error;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.OK, DialogResult.OK, isAcceptButton: true, isCancelButton: true, isSelected: true);
        }

        /// <summary>
        /// The import choices are encoded as Ignore to Yes, Ignore all with this text to Ignore,
        /// Ignore all to No, and Cancel to Cancel. None of the buttons is focused or set as
        /// CancelButton.
        /// </summary>
        void SetupImportValidation()
        {
            _iconType = IconId.Warning;

            SetupButton(_button1, TerminalSupportSoftwareResources.Properties.Resources.Ignore, DialogResult.Yes, isAcceptButton: true);
            SetupButton(_button2, TerminalSupportSoftwareResources.Properties.Resources.IgnoreAllWithThisText, DialogResult.Ignore);
            SetupButton(_button3, TerminalSupportSoftwareResources.Properties.Resources.IgnoreAll, DialogResult.No);
            SetupButton(_button4, TerminalSupportSoftwareResources.Properties.Resources.Cancel, DialogResult.Cancel);
        }

        /// <summary>
        /// Only the listed buttons become visible, and the others stay hidden. If the same
        /// ButtonNum appears twice, the last entry sets the text and result.
        /// </summary>
        void SetupCustomMessage(MessageBoxParams messageBoxParams)
        {
            _iconType = messageBoxParams.iconId;
            foreach(var buttonParams in messageBoxParams.buttons)
            {
                // For example, ButtonSelect.Button3 (2) picks _button3.
                var button = this.buttonMap[(int)buttonParams.ButtonNum];
                SetupButton(button, buttonParams.Label, (DialogResult)buttonParams.NotifyResult, buttonParams.IsAcceptButton, buttonParams.IsCancelButton, buttonParams.IsSelected);
            }
        }

        /// <summary>
        /// In design mode the constructor returns before buttonMap is built, so only the designer
        /// layout exists there.
        /// </summary>
        public GartenoMessageBox()
        {
            InitializeComponent();
            this.CommonInitialiseForm();

            // Bail out now if we are in design mode (below stuff may be memory intensive)
            if (this.IsInDesignMode())
                return;

            this.buttonMap = new Button[] { _button1, _button2, _button3, _button4 };
        }
    }
}
