using System;
using System.Xml.Linq;
using XpaCore;
using Xunit;

namespace Tests
{
    public class XpaCoreXmlToCsvTests
    {
        [Fact]
        public void ToCsv_IndentsFormsGroupsAndGridsByDepth()
        {
            var report = XDocument.Parse(
                "<report><header><tier>TM9400</tier><generatedAt>2024-01-02</generatedAt></header><body>" +
                "<form><label>Channels</label>" +
                "<controlGroup index='2'><label>Later</label><text><label>Name</label><value>B</value></text></controlGroup>" +
                "<controlGroup index='1'><label>First</label><checkbox><label>Scan</label><value>On</value></checkbox>" +
                "<grid><columns><column>Rx</column><column>Tx</column></columns>" +
                "<rows><row><cell>450.0</cell><cell>460.0</cell></row></rows></grid></controlGroup>" +
                "</form></body></report>");

            var nl = Environment.NewLine;
            Assert.Equal(
                "Tier:,TM9400" + nl + "Input generated at:,2024-01-02" + nl + nl +
                "Channels" + nl +
                ",First" + nl + ",,Scan,On" + nl + ",,Grid:,Rx,Tx" + nl + ",,,450.0,460.0" + nl +
                ",Later" + nl + ",,Name,B" + nl,
                report.ToCsv());
        }

        [Fact]
        public void ToCsv_ThrowsWhenTheReportLacksItsHeader()
        {
            Assert.Throws<NullReferenceException>(() => XDocument.Parse("<report><body/></report>").ToCsv());
        }
    }
}
