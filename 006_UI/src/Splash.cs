using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transformer;
using Types;
using XpaCore;
using TerminalSupportSoftwareResources;
using UI.Properties;

namespace UI
{
    public sealed partial class Splash
    {
        public Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers use this overload rather than Form.Show(), because the repository is needed
        /// twice: its entries are the tier list and its ProductKey chooses the Lanlelix model list.
        /// </summary>
        public void Show(ITierRepository tierInfo)
        {
            this.CommonInitialiseForm();

            if (ProjectGlobals.TransformerInterface.GetBranding() == BrandingType.Lanlelix)
            {
                // White no longer matches the designer's TransparencyKey of SystemColors.Control,
                // so this branch shows a solid background.
                this.BackColor = Color.White;
                this.BackgroundImage = Resources.SplashLanlelix;
                this._lanlelixText.Text = GetLanlelixModelText(tierInfo.ProductKey);

                // Lists longer than 450 characters get a top padding of 15. The left padding is
                // kept, and right and bottom become 0.
                if (this._lanlelixText.Text.Length > 450)
                {
                    var padding = this._lanlelixText.Padding;
                    this._lanlelixText.Padding = new Padding(padding.Left, 15, 0, 0);
                }

                this._lanlelixText.Visible = true;
                this._modelsLeft.Visible = false;
                this._modelsRight.Visible = false;
                this._appTitle.Visible = false;
                this._copyright.Visible = false;
                this._gartenoUrl.Visible = false;
            }
            else
            {
                // CentraCom and CentraComNoLBR tiers are left out of the mobile column even though
                // IsMobile accepts them.
                IList<string> Mobileradiolist = TrimVariantsAndFormat(tierInfo.Where((t => (TierTypeProperties.IsMobile(t) && t.TierType != TierType.CentraCom && t.TierType != TierType.CentraComNoLBR))), "Mobile");
                _modelsLeft.Text = string.Join(Environment.NewLine, Mobileradiolist.ToArray());

                // CentraHub is left out of the portable column in the same way.
                IList<string> Portableradiolist = TrimVariantsAndFormat(tierInfo.Where((t => (TierTypeProperties.IsPortable(t) && t.TierType != TierType.CentraHub))), "Portable");
                _modelsRight.Text = string.Join(Environment.NewLine, Portableradiolist.ToArray());

                // The longer column decides the layout. With 2 mobile and 3 portable models,
                // ModelCount is 3, so both columns move down 8 pixels and use a 16-point font.
                // With 2 or fewer they move 24 pixels, and with 4 or more the designer layout
                // stays.
                int ModelCount = Math.Max(Mobileradiolist.Count, Portableradiolist.Count);
                if (ModelCount < 4)
                {
                    int offset = ModelCount < 3 ? 24 : 8;

                    _modelsLeft.Top = _modelsLeft.Top + offset;
                    _modelsLeft.Font = new Font(_modelsLeft.Font.FontFamily, 16, _modelsLeft.Font.Style);

                    _modelsRight.Top = _modelsRight.Top + offset;
                    _modelsRight.Font = new Font(_modelsRight.Font.FontFamily, 16, _modelsRight.Font.Style);
                }

                _appTitle.Text = Transformer.Branding.GetApplicationName();
                _copyright.Text = TerminalSupportSoftwareResources.Properties.Resources.Info_Copyright.Replace('\r', ' ').Replace('\n', ' ');
                _lanlelixText.Visible = false; ;
            }

            // BackgroundImage must be set by now, either in the Lanlelix branch or by the form's
            // resources.
            Size = new Size(BackgroundImage.Width, BackgroundImage.Height);
            this.Show();       // Needed to avoid the busy cursor appearing on startup
            // Refresh repaints the window right away instead of waiting for the message loop.
            this.Refresh();
        }

        /// <summary>
        /// Reduces each tier to its first word, removes duplicates, sorts them and adds the type
        /// word. For example, "X1 High" and "X1 Low" with type "Mobile" become the single entry "X1
        /// Mobile". Empty input gives an empty list, and the label is then blank.
        /// </summary>
        private IList<string> TrimVariantsAndFormat(IEnumerable<ITierInfo> tierInfo, string type)
        {
            return tierInfo.Select(t => TrimVariant(t))
                           .Distinct()
                           .OrderBy(t => t)
                           .Select(t => t + " " + type)
                           .ToList();
        }

        /// <summary>
        /// Keeps the text before the first space of the description, or the whole description if it
        /// has no space.
        /// </summary>
        private static string TrimVariant(ITierInfo t)
        {
            int lastVariantSpaceIndex = t.Description.IndexOf(' ');
            if (lastVariantSpaceIndex != -1)
            {
                return t.Description.Substring(0, lastVariantSpaceIndex);
            }
            else
            {
                return t.Description;
            }
        }

        /// <summary>
        /// Always starts with a header line. "Tx9400" adds the 16-entry list and "TM9300" the
        /// 8-entry list. "CmdLineAll" adds both, in that order. Any other key returns only the
        /// header.
        /// </summary>
        private string GetLanlelixModelText(string productKey)
        {
            List<string> models = new List<string>();
            models.Add("Программатор для радиостанций:");

            if (productKey == "Tx9400" || productKey == "CmdLineAll")
            {
                models.AddRange(new string[] 
                                { 
                                    "Радон-354 П23/П45",
                                    "Радон-354.02 П23/П45",
                                    "Радон-353 П23/П45",
                                    "Радон-353.02 П23/П45",
                                    "Радон-253 П23/П45",
                                    "Радон-253.02 П23/П45",
                                    "Радон-153 П23/П45",
                                    "Радон-153.02 П23/П45",
                                    "Радон-352 П23/П45",
                                    "Радон-352.02 П23/П45",
                                    "Радон-351 П23/П45",
                                    "Радон-351.02 П23/П45",
                                    "Радон-251 П23/П45",
                                    "Радон-251.02 П23/П45",
                                    "Радон-151 П23/П45",
                                    "Радон-151.02 П23/П45"
                                });
            }

            if (productKey == "TM9300" || productKey == "CmdLineAll")
            {
                models.AddRange(new string[]
                                {
                                    "Радон-362 П23/П45",
                                    "Радон-362.03 П45",
                                    "Радон-361 П23/П45",
                                    "Радон-361.03 П45",
                                    "Радон-261 П23/П45",
                                    "Радон-261.03 П45",
                                    "Радон-161 П23/П45",
                                    "Радон-161.03 П45"
                                });
            }

            return string.Join(Environment.NewLine, models.ToArray());
        }
    }
}
