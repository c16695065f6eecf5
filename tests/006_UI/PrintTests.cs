using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Transformer;
using Types;
using UI;
using XpaCore;
using Xunit;

namespace Tests
{
    /// <summary>
    /// File > Print's report of a page, as Print writes it through FormToXml. Needs a display
    /// (xvfb-run).
    /// </summary>
    public class PrintTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly TransformerCore _transformer;
        private readonly MainForm _mainForm;

        public PrintTests()
        {
            _transformer = new TransformerCore(new DatFilePath { RadioAssemblyPath = "RadioAssemblyData" }, CommonGlobals.ApplicationVersion);
            ProjectGlobals.TransformerInterface = _transformer;
            _mainForm = new MainForm(_transformer);
            _mainForm.SilentMode = SilentMode.EnabledDeclinePrompts;
            _mainForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _mainForm.Dispose();
            _transformer.Dispose();
            File.Delete(_file);
        }

        /// <summary>
        /// TM8200 Specifications saved as XML: the report holds the drop-down Band t9k with the
        /// text it shows.
        /// </summary>
        [Fact]
        public void ReportHoldsADropDownsLabelAndValue()
        {
            using (var print = new Print(_transformer.TierDescription, string.Empty, string.Empty, _transformer.GetFormList()))
            {
                print.GenerateDocument(_file, Print.SaveFormat.XML, false, string.Empty,
                    new[] { new KeyValuePair<string, string>("usrctlSpecifications", "Specifications") });
            }
            var combo = XDocument.Load(_file).Descendants("combobox").Single();
            Assert.Equal("Band t9k", combo.Element("label").Value);
            Assert.Equal("PCAPPS_A4", combo.Element("value").Value);
        }
    }
}
