/*
 * Builds printable quick reference cards for a tier as XSL-FO pages, one layout for each kind of
 * device, and writes each card to a file. Generate picks a portable, standard head, hand-held
 * control head or TCH builder from the device id. Each builder adds a header with the logo and a
 * model title. It then places the device image and puts the key labels around it, using rows of
 * fixed pixel height so that each label lines up with its key on the picture. Finally it asks the
 * A4 page to write itself to the output file. Whether the configuration is entry level is read
 * once, in the constructor. That flag decides the images, the title formats and which soft-key
 * labels appear.
 */
using XpaCore.XslFoGenerator;
using Types;
using Garteno.DataSchema;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    /// <summary>
    /// Relies on _tier and _provider, which it inherits from QuickReferenceCard and does not set
    /// here. Labels come from resource strings joined to the display names that the Resolve...
    /// lookups return for each key.
    /// </summary>
    public class PDFQuickReferenceCard : QuickReferenceCard
    {
        /// <summary>
        /// One spacer block that is passed as the content of every empty cell in all the layouts.
        /// This class never gives it text, children or attributes, so each cell that holds it stays
        /// visually empty.
        /// </summary>
        private readonly FoBlock EmptyBlock = new FoBlock();

        // images
        private readonly string _prinefenPortableImageFileName;
        private readonly string _tpdPortableImageFileName;
        private readonly string _tpgPortableImageFileName;
        private readonly string _tp99PortableImageFileName;
        private readonly string _mobileImageFileName;
        private readonly string _tchMobileImageFileName;
        private readonly string _tchrMobileImageFileName;
        private readonly string _hhchImageFileName;
        private readonly string _bannerImageFileName;

        // formats
        private readonly string _portableTitleFormat;
        private readonly string _mobileTitleFormat;
        private readonly string _hhchTitleFormat;

        /// <summary>
        /// Set once, in the constructor, from the restriction manager of the provider that was
        /// current at that moment. Each later layout decision uses this value and does not query
        /// the provider again.
        /// </summary>
        private readonly bool _isEntryLevel; // local cache

        public PDFQuickReferenceCard(ITier tier) : base(tier)
        {
            // Computed before any other field, because the title formats and image names assigned
            // below both depend on it.
            _isEntryLevel = TierSupportHelpers.Support(tier.CurrentProvider).RestrictionManager.IsConfigEntryLevel(tier.CurrentProvider);

            // The format strings are later passed to string.Format with the model string as the
            // only argument, so each one should contain {0} where the model name goes.
            _portableTitleFormat = _isEntryLevel ? Resources._PortableControlsInformationEntryLevel : Resources._PortableControlsInformation;
            _mobileTitleFormat = _isEntryLevel ? Resources._MobileControlsInformationEntryLevel : Resources._MobileControlsInformation;
            _hhchTitleFormat = Resources._HandHeldControlHeadInfo;

            _hhchImageFileName = "QRC_HHCH.png";
            _bannerImageFileName = "banner.png";

            // Entry-level configurations set only the PRINEFEN, TPD, mobile, TCH and TCHR images.
            // The TPG and TP99 names stay null, so those layouts depend on them being reached only
            // outside entry level.
            if (_isEntryLevel)
            {
                _prinefenPortableImageFileName = "QRC_PRINEFEN_0-key.png";
                _tpdPortableImageFileName = "QRC_TSM4_TPD_0-key.png";
                _mobileImageFileName = "QRC_TM_Small.png";
                _tchMobileImageFileName = "QRC_TCH.png";
                _tchrMobileImageFileName = "QRC_TCHR.png";
            }
            else
            {
                _prinefenPortableImageFileName = "QRC_PRINEFEN_16-key.png";
                _tpdPortableImageFileName = "QRC_TSM4_TPD_16-key.png";
                _tpgPortableImageFileName = "QRC_TSM4_TPG_16-key.png";
                _tp99PortableImageFileName = "QRC_TP99_16-key.png";
                _mobileImageFileName = "QRC_TM_Graphical.png";
                _tchMobileImageFileName = "QRC_TCH.png";
                _tchrMobileImageFileName = "QRC_TCHR.png";
            }
        }
        
        /// <summary>
        /// For a tier whose cards carry their own model titles in place of the generic ones.
        /// </summary>
        protected PDFQuickReferenceCard(ITier tier, string portableTitleFormat, string mobileTitleFormat, string hhchTitleFormat) : this(tier)
        {
            _portableTitleFormat = portableTitleFormat;
            _mobileTitleFormat = mobileTitleFormat;
            _hhchTitleFormat = hhchTitleFormat;
        }

        // overrides the base generator, because we don't want
        // to generate portraits. We'll only generate ones in A4 format.
        public override bool Generate(string path, DeviceId tierDeviceId)
        {
            return Generate(path, tierDeviceId, new A4Page());
        }

        /// <summary>
        /// Sends each device id to its layout builder and returns that builder's result, which is
        /// the result of page.WritePage. Both TCH ids share one builder, which gets the id so it
        /// can tell local from remote. Any other id returns false, and nothing is added to the page
        /// or written.
        /// </summary>
        public bool Generate(string path, DeviceId tierDeviceId, A4Page page)
        {
            switch (tierDeviceId)
            {
                case DeviceId.Portable:
                    return GeneratePortableQRC(path, page);
                case DeviceId.StandardHead:
                    return GenerateTmbStandardQRC(path, page);
                case DeviceId.HandHeldControlHead:
                    return GenerateTmbHandHeldQRC(path, page);
                case DeviceId.TCHLocal:
                case DeviceId.TCHRemote:
                    return GenerateTCHQRC(path, page, tierDeviceId);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Adds the header first and then the main image section, so the title sits at the top. The
        /// 16-way selector section follows, and it is added for every portable variant.
        /// </summary>
        private bool GeneratePortableQRC(string outFilename, A4Page page)
        {
            page.AddChild(CreateQuickReferenceCardHeader(_portableTitleFormat));

            // The checks run in order and the first match wins. A provider that satisfies more
            // than one of these predicates gets the first matching layout. Anything that matches
            // none of them gets the PRINEFEN layout.
            if (TierTypeProperties.IsTpd(_provider))
            {
                CreateMainTpdTpgSection(page, _tpdPortableImageFileName);

            }
            else if (TierTypeProperties.IsMulti(_provider))
            {
                // The offsets are 10 for the left column and 8 for the right. They move a label
                // boundary without changing a column's total height; for example, on the right the
                // spacer becomes 185 - 8 = 177 px and key 1 becomes 103 + 8 = 111 px, still 288 px
                // in all.
                CreateMainTpdTpgSection(page, _tp99PortableImageFileName, 10, 8);

            }
            else if (TierTypeProperties.IsTpgOrTph(_provider))
            {
                CreateMainTpdTpgSection(page, _tpgPortableImageFileName, 10, 8);
            }
            else
            {
                CreateMainPrinefenSection(page);
            }

            Create16x3WsSection(page);

            return page.WritePage(outFilename);
        }

        #region PDF Portable Sections

        // style formatting for our quick reference title block
        protected FoTable CreateQuickReferenceCardHeader(string titleFormat)
        {
            // Two fixed columns: a 135 px cell for the logo and a 400 px cell for the title. The
            // fixed layout stops the title text from widening the logo column.
            FoTable table = new FoTable(new int[] { 135, 400 });
            table.AddAttribute("height", "53px");
            table.AddAttribute("text-align", "center");
            table.AddAttribute("table-layout", "fixed");

            FoTableRow row = new FoTableRow();

            // logo
            FoExternalGraphic logo = new FoExternalGraphic(ResolveImagePath(_bannerImageFileName));
            logo.AddAttribute("width", "69px");
            logo.AddAttribute("height", "46px");
            row.AddCell(new FoBlock().AddChild(logo));
            
            // quick reference card title
            string title = string.Format(titleFormat, GetModelString());
            // The title is set in 20pt Arial and aligned left, next to the logo.
            row.AddCell(new FoBlock().AddText(title).AddAttribute("font-size", "20pt").AddAttribute("text-align", "left").AddAttribute("font-family", "Arial"));

            table.AddBodyRow(row);

            return table;
        }

        // returns the model name of the required quick reference card,
        // which is based on the tier type.
        private string GetModelString()
        {
            // Any culture other than ru-RU uses the tier description. ru-RU instead gets a fixed
            // model number looked up from the tier type.
            if (_tier.Messenger.GetCurrentUICultureName() != "ru-RU")
            {
                if (_isEntryLevel)
                {
                    // Entry level keeps only the first four characters of the description, so the
                    // description must be at least four characters long. A portable then gets "10"
                    // appended, and any other device gets "15". For example, a description
                    // starting "ABCD" gives "ABCD10" on a portable.
                    var modelName = _tier.CurrentTierInfo.Description.Substring(0, 4);

                    if (TierTypeProperties.IsPortable(_tier))
                    {
                        return modelName + "10";
                    }

                    return modelName + "15";
                }

                return _tier.CurrentTierInfo.Description;
            }
            else
            {
                switch (_tier.CurrentTierInfo.TierType)
                {
                    case TierType.TPH750:
                        return "251";
                    case TierType.TPH950:
                        return "351";
                    case TierType.TP9300:
                        return "153/253";
                    case TierType.TP9900:
                        return "353";
                    case TierType.TPH750_INTRINSICALLY_SAFE:
                        return "261";
                    case TierType.TPH950_INTRINSICALLY_SAFE:
                        return "361";
                    // A tier type missing from this list gives an empty model string, so the title
                    // shows its format text with nothing in the {0} place.
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns one row for the left label column. That row holds a one-column inner table,
        /// whose header names the three-way selector and its assignment.
        /// </summary>
        private FoTableRow CreateThreeWaySelectorTableRow()
        {
            var row = new FoTableRow();
            var table = new FoTable(new[] { 200 });

            // Create the title of the inner table
            var labelString = GetThreeWaySelectorAssignmentUiid();
            var label = Resources.ThreeWaySelector + ": " + ResolveUiidDisplayName(labelString, 1);
            table.AddHeaderRow(CreateTextTableRow(label, true));
            table.AddHeaderAttribute("font-weight", "bold");

            var assignmentType = GetThreeWaySelectorAssignmentType();
            // Only zone, workgroup and preset assignments list what positions A, B and C map to.
            // Any other assignment shows just the heading, in a row 36 px high with its content
            // pushed to the bottom, so the labels below it stay in place.
            if (assignmentType == iohp_portable3WayAssignment_t.Zone
                || assignmentType == iohp_portable3WayAssignment_t.Workgroup
                || assignmentType == iohp_portable3WayAssignment_t.Preset)
            {
                // Resources.Position_Tk0_ is expected to contain {0}; the display name is
                // appended outside string.Format, so braces inside it are kept as text.
                table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Position_Tk0_ + ": ", "A") + Resolve3wsPositionDisplayName(1), true));
                // The letter fills {0} in the resource, and the resolved name for position 2
                // follows it.
                table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Position_Tk0_ + ": ", "B") + Resolve3wsPositionDisplayName(2), true));
                table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Position_Tk0_ + ": ", "C") + Resolve3wsPositionDisplayName(3), true));
            }
            else
            {
                row.AddAttribute("height", "36px");
                row.AddAttribute("display-align", "after");
            }

            row.AddCell(new FoBlock().AddChild(table));
            return row;
        }

        /// <summary>
        /// Three fixed columns: left labels of 200 px, the image of 144 px and right labels of 200
        /// px. The first row puts the image in the middle column, with spacer cells on either side.
        /// The second row holds the left and right label tables, each built as a single column.
        /// </summary>
        private void CreateMainTpdTpgSection(A4Page page, string imageName, int leftOffset = 0, int rightOffset = 0)
        {
            var table = new FoTable(new int[] { 200, 144, 200 });
            table.AddAttribute("table-layout", "fixed").AddAttribute("space-after", "5mm").AddAttribute("font-size", "8pt");

            var imageRow = new FoTableRow();
            imageRow.AddCell(EmptyBlock);

            var image = new FoExternalGraphic(ResolveImagePath(imageName));
            image.AddAttribute("background-color", "white");
            image.AddAttribute("height", "400px");

            var imageCell = imageRow.AddCell((new FoBlock()).AddChild(image).AddAttribute("background-color", "white"));
            // Marks the image cell as spanning 21 rows, so the image stays in the middle column
            // alongside the label rows that follow.
            imageCell.AddAttribute("number-rows-spanned", "21");

            imageRow.AddCell(EmptyBlock);

            table.AddAttribute("background-color", "white");
            table.AddBodyRow(imageRow);

            var mainContentRow = new FoTableRow();
            // leftOffset goes to the left table and rightOffset to the right table. Both default
            // to 0, which is the TPD layout.
            mainContentRow.AddCell(new FoBlock().AddChild(CreateLeftTable(leftOffset)));
            mainContentRow.AddCell(new FoBlock().AddChild(CreateRightTable(rightOffset)));

            table.AddBodyRow(mainContentRow);

            page.AddChild(table);
        }

        /// <summary>
        /// Builds the left column as a stack of rows with fixed heights, so each label sits beside
        /// its key on the image. tpgOffset takes height from the external PTT row and gives the
        /// same amount to the key 4 row. With an offset of 10 these become 40 px and 31 px, and the
        /// column's total height does not change.
        /// </summary>
        private FoTable CreateLeftTable(int tpgOffset)
        {
            var table = new FoTable( new int[] { 200 });
            table.AddAttribute("table-layout", "fixed").AddAttribute("space-after", "5mm").AddAttribute("font-size", "8pt");

            table.AddBodyRow(CreateEmptyTableRow(22));

            // Key_Tk0_ receives the key number in place of {0}. The resolved function name is
            // appended outside string.Format, so any braces in that name are kept as plain text.
            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 5) + ResolveFunctionKeyDisplayName(5), true, false, 26));

            table.AddBodyRow(CreateEmptyTableRow(20));

            table.AddBodyRow(CreateTextTableRow(Resources.ExternalPtt, true, false, 50 - tpgOffset));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 6) + ResolveFunctionKeyDisplayName(6), true, false, 26));

            // This row's height depends on how the selector is assigned (see
            // CreateThreeWaySelectorTableRow), so its position is not fixed like the others.
            table.AddBodyRow(CreateThreeWaySelectorTableRow());

            table.AddBodyRow(CreateEmptyTableRow(29));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 2) + ResolveFunctionKeyDisplayName(2), true, false, 30));

            table.AddBodyRow(CreateTextTableRow(Resources.Ptt, true, false, 30));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 3) + ResolveFunctionKeyDisplayName(3), true, false, 23));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 4) + ResolveFunctionKeyDisplayName(4), true, false, 21 + tpgOffset));

            // Entry level has no left selection key label. A 9 px spacer takes its place, so the
            // final 22 px spacer stays at about the same height.
            if (_isEntryLevel)
            {
                table.AddBodyRow(CreateEmptyTableRow(9));
            }
            else
            {
                table.AddBodyRow(CreateTextTableRow(Resources.Left_Selection_Key + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey), true));
            }

            table.AddBodyRow(CreateEmptyTableRow(22));

            return table;
        }

        /// <summary>
        /// The right column is a tall spacer followed by the key 1 label. Outside entry level it
        /// also shows the right selection key and up/down key labels. tpgOffset moves the top of
        /// the key 1 label down while keeping the sum of the two rows at 288 px.
        /// </summary>
        private FoTable CreateRightTable(int tpgOffset)
        {
            var table = new FoTable(new int[] { 200 });
            table.AddAttribute("table-layout", "fixed").AddAttribute("space-after", "5mm").AddAttribute("font-size", "8pt");

            table.AddBodyRow(CreateEmptyTableRow(185 - tpgOffset));

            // This label is aligned left, with a 2 px margin, because it sits to the right of the
            // image.
            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 1) + ResolveFunctionKeyDisplayName(1), false, true, 103 + tpgOffset));

            if (!_isEntryLevel)
            {
                table.AddBodyRow(CreateTextTableRow(Resources.Right_Selection_Key + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.RightSelectionKey), false, true, 21));
                table.AddBodyRow(CreateTextTableRow(Resources.Up_Down_Keys + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey), false, true, 0));
            }

            return table;
        }

        /// <summary>
        /// Lays out the PRINEFEN portable in the same three-column grid as the TPD/TPG layout.
        /// Here, though, every label is its own row of this outer table instead of being in a
        /// nested column table.
        /// </summary>
        private void CreateMainPrinefenSection(A4Page page)
        {
            FoTable table = new FoTable(new int[] { 200, 144, 200 });
            table.AddAttribute("table-layout", "fixed").AddAttribute("space-after", "5mm").AddAttribute("font-size", "8pt");

            FoTableRow row = new FoTableRow();
            row.AddCell(EmptyBlock);

            FoExternalGraphic image = new FoExternalGraphic(ResolveImagePath(_prinefenPortableImageFileName));
            image.AddAttribute("background-color", "white");
            image.AddAttribute("height", "400px");
            // The PRINEFEN layout stacks its labels as separate rows of this one table, so the image
            // must span all 22 rows that follow. The row count and this span have to change
            // together.
            row.AddCell((new FoBlock()).AddChild(image).AddAttribute("background-color", "white")).AddAttribute("number-rows-spanned", "22");

            row.AddCell(EmptyBlock);
            table.AddAttribute("background-color", "white");
            table.AddBodyRow(row);


            table.AddBodyRow(CreateEmptyTableRow(24));

            // Key 6 also carries the resource text for its custom accessory between brackets,
            // ahead of the colon.
            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + " [" + Resources.OnCustomAcc + "]: ", 6) + ResolveFunctionKeyDisplayName(6), true, false, 21));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 5) + ResolveFunctionKeyDisplayName(5), true, false, 28));

            table.AddBodyRow(CreateTextTableRow(Resources.ExternalPtt, true, false, 54));

            table.AddBodyRow(CreateThreeWaySelectorTableRow());

            table.AddBodyRow(CreateEmptyTableRow(26));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 1) + ResolveFunctionKeyDisplayName(1), true, false, 28));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 2) + ResolveFunctionKeyDisplayName(2), true, false, 21));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": ", 3) + ResolveFunctionKeyDisplayName(3), true, false, 25));

            table.AddBodyRow(CreateTextTableRow(Resources.Ptt, true, false, 19));

            table.AddBodyRow(CreateTextTableRow(Resources.Right_Selection_Key + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.RightSelectionKey), true, false, 19));

            table.AddBodyRow(CreateTextTableRow(Resources.Left_Selection_Key + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey), true, false, 24));

            table.AddBodyRow(CreateTextTableRow(Resources.Up_Down_Keys + ": " + ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey), true, false, 21));

            table.AddBodyRow(CreateEmptyTableRow(26));

            // The table is added to the page directly. GeneratePortableQRC then adds the 16-way
            // selector section below it.
            page.AddChild(table);
        }

        #endregion

        /// <summary>
        /// Shows the 16-way selector assignment for each position. A trunked configuration reads a
        /// different data item and field than a conventional one.
        /// </summary>
        private void Create16x3WsSection(A4Page page)
        {
            IDbItem receiverTable;
            string _16wsModeKey;

            if (IsTrunked())
            {
                receiverTable = _provider.Items[2009];
                _16wsModeKey = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED";
            }
            else
            {
                receiverTable = _provider.Items[220];
                _16wsModeKey = "DSDBM_16WAY_SELECTOR_ASSIGNMENT";
            }

            // A trunked configuration shows all three columns only when both the three-way
            // selector and the 16-way selector use zones or workgroups. A conventional
            // configuration checks the three-way selector alone.
            bool displayGrid = IsTrunked() ? 
                (IsThreeWaySelectorUsingZonesOrWorkgroups() && Is16WsUsingZonesOrWorkgroups()) : 
                IsThreeWaySelectorUsingZonesOrWorkgroups();

            // A value of 0 at index 1 of the mode field makes the section a single line naming the
            // assignment. No table is built in that case.
            if (receiverTable.Fields[_16wsModeKey].get_ValueLong(1) == 0)
            {
                page.AddChild((new FoBlock()).AddText(Resources.SixteenWaySelector + ": " + ResolveUiidDisplayName(_16wsModeKey, 1)));
                return;
            }

            // With the grid, there is a row-number column plus one column for each three-way
            // position, four columns of 120 px. Without it there are two: the number column and
            // the column for position 1.
            var table = new FoTable(displayGrid ? new[] { 120, 120, 120, 120 } : new[] { 120, 120 });

            foreach (var column in table.Columns)
            {
                column.AddAttribute("border-left", "solid black 1px");
            }

            var header = new FoTableRow();
            var headerLabel = new FoBlock();
            headerLabel.AddText(Resources.Position);

            header.AddCell(headerLabel);
            // The header always names position 1. Positions 2 and 3 are added only when the grid
            // is shown, so the cell count matches the number of columns.
            header.AddCell((new FoBlock()).AddText(Resolve3wsPositionDisplayName(1), 120));

            if (displayGrid)
            {
                header.AddCell((new FoBlock()).AddText(Resolve3wsPositionDisplayName(2), 120));
                header.AddCell((new FoBlock()).AddText(Resolve3wsPositionDisplayName(3), 120));
            }

            header.AddAttribute("font-weight", "bold");

            table.AddHeaderRow(header);
            table.AddHeaderAttribute("border", "solid black 1px")
                .AddAttribute("wrap-option", "wrap")
                .AddAttribute("border", "solid black 1px")
                .AddAttribute("text-align", "center")
                .AddAttribute("table-layout", "fixed")
                .AddAttribute("font-family", "Arial")
                .AddAttribute("font-size", "10pt");

            // The count of value columns for each body row: 3 with the grid, 1 without, matching
            // the columns declared above.
            var colCount = displayGrid ? 3 : 1;

            // One row for each of the 16 selector positions, numbered from 1. Each cell gets the
            // display name for that position and the three-way column.
            for (var row = 1; row <= 16; row++)
            {
                FoTableRow _16wsRowData = new FoTableRow();
                _16wsRowData.AddCell((new FoBlock()).AddText(row.ToString()));

                for (int col = 1; col <= colCount; col++)
                {
                    _16wsRowData.AddCell((new FoBlock()).AddText(Resolve16WsPositionDisplayName(row, col), 120));
                }

                table.AddBodyRow(_16wsRowData);
            }

            // A two-column wrapper. The first column indents the grid by 30 px, or by 100 px for
            // the narrower two-column table, and the second holds the heading and the grid.
            FoTable pageTable = new FoTable(new[] { displayGrid ? 30 : 100, 480 });
            
            FoTableRow heading = new FoTableRow();
            heading.AddCell(EmptyBlock);
            heading.AddCell(new FoBlock().AddText(Resources.SixteenWaySelector));

            pageTable.AddHeaderAttribute("font-size", "18pt").AddHeaderAttribute("font-weight", "bold").AddHeaderAttribute("text-align", "left").AddHeaderAttribute("space-after", "3mm");
            pageTable.AddHeaderRow(heading);
            
            FoTableRow body = new FoTableRow();
            body.AddCell(EmptyBlock);
            body.AddCell(new FoBlock().AddChild(table));
            
            pageTable.AddBodyRow(body);

            page.AddChild(pageTable);
        }

        /// <summary>
        /// Returns a row with no cells and only a height, used as a vertical spacer. For example,
        /// 22 gives height "22px".
        /// </summary>
        private FoTableRow CreateEmptyTableRow(int height)
        {
            FoTableRow row = new FoTableRow();
            row.AddAttribute("height", string.Format("{0}px", height));
            return row;
        }

        // retrieves a text block with an attached height attribute.
        // we don't want wrapped text boxes, so we specify their height.
        private FoTableRow CreateTextTableRow(string text, bool rightAlign)
        {
            return CreateTextTableRow(text, rightAlign, false, null);
        }

        /// <summary>
        /// rightAlign and leftAlign decide both the alignment and whether the text is added at all.
        /// With both false, the block gets no text. A null height leaves the row without a height
        /// attribute, so it takes the height of its content.
        /// </summary>
        private FoTableRow CreateTextTableRow(string text, bool rightAlign, bool leftAlign, int? height)
        {
            FoBlock textBlock = new FoBlock();

            if (rightAlign)
            {
                textBlock.AddText(text);
                textBlock.AddAttribute("text-align", "right");
            }
            if (leftAlign)
            {
                textBlock.AddText(text);
                textBlock.AddAttribute("text-align", "left");
                textBlock.AddAttribute("margin-left", "2px");
            }

            FoTableRow row = new FoTableRow();
            row.AddCell(textBlock);

            if (height != null)
            {
                row.AddAttribute("height", string.Format("{0}px", height));
            }

            return row;
        }

        /// <summary>
        /// Unlike the label rows, these blocks allow wrapping and are centred. They are used for
        /// key labels in the mobile layouts, placed directly above or below the keys.
        /// </summary>
        private FoBlock CreateCenteredTextBlock(string text)
        {
            var block = new FoBlock();
            block.AddText(text);
            block.AddAttribute("text-align", "center");
            block.AddAttribute("wrap-option", "wrap");
            return block;
        }

        /// <summary>
        /// Stacks three tables in one container block: the soft-key labels, the device image, and
        /// then labels for function keys 1 to 4. The column widths line up each label with its key
        /// on the image.
        /// </summary>
        private bool GenerateTmbStandardQRC(string outFilename, A4Page page)
        {
            FoBlock containerBlock = new FoBlock();
            containerBlock.AddChild(CreateQuickReferenceCardHeader(_mobileTitleFormat));

            FoTable buttonTable = new FoTable(new int[] { 10, 145, 185, 140, 10 });
            buttonTable.AddAttribute("table-layout", "fixed");

            // push our buttons down a bit
            buttonTable.AddBodyRow(CreateEmptyTableRow(20));

            FoTableRow buttonRow = new FoTableRow();
            buttonRow.AddAttribute("display-align", "after");
            buttonRow.AddCell(EmptyBlock);

            // Entry level leaves the left and right selection key cells empty. The up/down label
            // stays in its centre column either way.
            if (_isEntryLevel)
            {
                buttonRow.AddCell(EmptyBlock);
            }
            else
            {
                buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey)));
            }

            buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey)));

            if (_isEntryLevel)
            {
                buttonRow.AddCell(EmptyBlock);
            }
            else
            {
                buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.RightSelectionKey)));
            }

            buttonTable.AddBodyRow(buttonRow);
            containerBlock.AddChild(buttonTable);

            // arrow pointing to buttons, and TMB image

            buttonTable = new FoTable(new int[] { 40, 400 });
            buttonTable.AddAttribute("table-layout", "fixed");

            buttonRow = new FoTableRow();

            buttonRow.AddCell(EmptyBlock);

            FoExternalGraphic image = new FoExternalGraphic(ResolveImagePath(_mobileImageFileName));
            image.AddAttribute("background-color", "white");

            FoBlock containingBlock = new FoBlock();
            containingBlock.AddChild(image);

            buttonRow.AddCell(containingBlock);

            buttonTable.AddBodyRow(buttonRow);

            containerBlock.AddChild(buttonTable);

            // bottom buttons table

            buttonTable = new FoTable(new int[] { 100, 100, 15, 105, 50, 110 });
            buttonTable.AddAttribute("table-layout", "fixed");

            buttonRow = new FoTableRow();

            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(1)));
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(2)));
            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(3)));
            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(4)));

            buttonTable.AddBodyRow(buttonRow);
            containerBlock.AddChild(buttonTable);

            page.AddChild(containerBlock);

            return page.WritePage(outFilename);
        }

        /// <summary>
        /// Uses the mobile title format and the same three-part stack as the standard head. The
        /// label layout and the image depend on whether tierId is TCHLocal; any other id that
        /// reaches this method is treated as remote.
        /// </summary>
        private bool GenerateTCHQRC(string outFilename, A4Page page, DeviceId tierId)
        {
            FoBlock containerBlock = new FoBlock();
            containerBlock.AddChild(CreateQuickReferenceCardHeader(_mobileTitleFormat));

            FoTable buttonTable;
            FoTableRow buttonRow;

            // TCH ENTRY LEVEL ONLY HAS 3 buttons available: F1, OOS/PAGE, CLEAR/OPTIONS/BACK, so
            // TCHR will be unchanged, but TCH should remove the F2 option and update the labels.
            if (tierId == DeviceId.TCHLocal)
            {
                // TCH COLUMN LABELS SECTION
                buttonTable = new FoTable(new int[] { 10, 145, 185, 140, 10 });
                buttonTable.AddAttribute("table-layout", "fixed");

                // push our buttons down a bit
                buttonTable.AddBodyRow(CreateEmptyTableRow(20));

                buttonRow = new FoTableRow();
                buttonRow.AddAttribute("display-align", "after");
                buttonRow.AddCell(EmptyBlock);

                if (_isEntryLevel)
                {
                    buttonRow.AddCell(EmptyBlock);
                }
                else
                {
                    buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey)));
                }

                buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey)));

                buttonTable.AddBodyRow(buttonRow);
                containerBlock.AddChild(buttonTable);
            }
            else
            {
                // TCHR COLUMN LABELS SECTION
                buttonTable = new FoTable(new int[] { 10, 145, 185, 140, 10, 100});
                buttonTable.AddAttribute("table-layout", "fixed");

                // push our buttons down a bit
                buttonTable.AddBodyRow(CreateEmptyTableRow(20));

                buttonRow = new FoTableRow();
                buttonRow.AddAttribute("display-align", "after");
                buttonRow.AddCell(EmptyBlock);

                if (_isEntryLevel)
                {
                    buttonRow.AddCell(EmptyBlock);
                }
                else
                {
                    buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey)));
                }

                buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey)));
                buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(1)));

                buttonTable.AddBodyRow(buttonRow);
                containerBlock.AddChild(buttonTable);
            }

            // arrow pointing to buttons, and TCH image

            buttonTable = new FoTable(new int[] { 40, 400 });
            buttonTable.AddAttribute("table-layout", "fixed");

            buttonRow = new FoTableRow();

            buttonRow.AddCell(EmptyBlock);

            FoExternalGraphic image;

            if (tierId == DeviceId.TCHLocal)
            {
                image = new FoExternalGraphic(ResolveImagePath(_tchMobileImageFileName));
            }
            else
            {
                image = new FoExternalGraphic(ResolveImagePath(_tchrMobileImageFileName));
            }
            image.AddAttribute("background-color", "white");

            FoBlock containingBlock = new FoBlock();
            containingBlock.AddChild(image);

            buttonRow.AddCell(containingBlock);

            buttonTable.AddBodyRow(buttonRow);

            containerBlock.AddChild(buttonTable);

            // bottom buttons table

            buttonTable = new FoTable(new int[] { 60, 70, 15, 70, 15, 70, 15, 70, 20, 70 });
            buttonTable.AddAttribute("table-layout", "fixed");

            buttonRow = new FoTableRow();

            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(3)));
            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(4)));
            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveSoftKeyDisplayName(qrc_softKey_t.RightSelectionKey)));
            buttonRow.AddCell(EmptyBlock);
            buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(2)));
            buttonRow.AddCell(EmptyBlock);

            if (tierId == DeviceId.TCHLocal)
            {
                buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(1)));
            }
            else
            {
                buttonRow.AddCell(CreateCenteredTextBlock(ResolveFunctionKeyDisplayName(5)));
            }

            buttonTable.AddBodyRow(buttonRow);
            containerBlock.AddChild(buttonTable);

            page.AddChild(containerBlock);

            return page.WritePage(outFilename);
        }
        
        /// <summary>
        /// Puts the labels in the left column, aligned right, and the image in the right column,
        /// with a 5 px gap between them. Each label row has a fixed height, so the labels run down
        /// the side of the image in line with its keys.
        /// </summary>
        private bool GenerateTmbHandHeldQRC(string outFileName, A4Page page)
        {
            FoBlock containerBlock = new FoBlock();
            containerBlock.AddChild(CreateQuickReferenceCardHeader(_hhchTitleFormat));

            FoTable table = new FoTable(new int[] { 240, 5, 163 });
            table.AddAttribute("table-layout", "fixed").AddAttribute("space-after", "5mm").AddAttribute("font-size", "9pt");

            FoTableRow row = new FoTableRow();
            
            row.AddCell((new FoBlock()).AddText(Resources.Power_OnOff)).AddAttribute("text-align", "right");
            row.AddCell(EmptyBlock);

            FoExternalGraphic image = new FoExternalGraphic(ResolveImagePath(_hhchImageFileName));
            image.AddAttribute("background-color", "white");
            // The image cell is marked as spanning 24 rows, so that it stays beside the label rows
            // added below.
            row.AddCell((new FoBlock()).AddChild(image).AddAttribute("background-color", "white")).AddAttribute("number-rows-spanned", "24").AddAttribute("padding-top", "2px");

            table.AddBodyRow(row);

            // move our buttons down a bit
            table.AddBodyRow(CreateEmptyTableRow(6));

            // The key number fills {0} in Key_Tk0_ and the resolved name fills the appended {1}.
            // Because the name is passed as an argument, any braces in it are not read as format
            // items.
            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 1, ResolveFunctionKeyDisplayName(1)), true, false, 21));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 2, ResolveFunctionKeyDisplayName(2)), true, false, 20));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 3, ResolveFunctionKeyDisplayName(3)), true, false, 21));

            table.AddBodyRow(CreateTextTableRow(Resources.Ptt, true, false, 15));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Right_Selection_Key + ": {0}", ResolveSoftKeyDisplayName(qrc_softKey_t.RightSelectionKey)), true, false, 16));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Left_Selection_Key + ": {0}", ResolveSoftKeyDisplayName(qrc_softKey_t.LeftSelectionKey)), true, false, 17));

            // Here the resource text is an argument and not part of the format string, so braces
            // in it are printed as they are.
            table.AddBodyRow(CreateTextTableRow(string.Format("{0}: {1}", Resources.Up_Down_Keys, ResolveSoftKeyDisplayName(qrc_softKey_t.UpDownKey)), true, false, 15));

            // The volume control row is 64 px high, which leaves room for that part of the image
            // before the labels for keys 4 to 6.
            table.AddBodyRow(CreateTextTableRow(Resources.VolumeControl, true, false, 64));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 4, ResolveFunctionKeyDisplayName(4)), true, false, 21));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 5, ResolveFunctionKeyDisplayName(5)), true, false, 25));

            table.AddBodyRow(CreateTextTableRow(string.Format(Resources.Key_Tk0_ + ": {1}", 6, ResolveFunctionKeyDisplayName(6)), true, false, 21));
            
            containerBlock.AddChild(table);
            page.AddChild(containerBlock);

            return page.WritePage(outFileName);
        }
    }
}
