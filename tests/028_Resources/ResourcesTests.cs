using System.Linq;
using System.Reflection;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Xunit;

namespace Tests
{
    public class TerminalSupportResourcesTests
    {
        [Fact]
        public void Message_FormatsWithItsValues()
        {
            // As 029 builds its channel messages.
            Assert.Equal("Channel 'Ch1' in zone 'Z2'", string.Format(Resources.Channel_InZone_, "Ch1", "Z2"));
            Assert.Equal("The key K1 Has Only 5 Days Before It Expires.", string.Format(Resources.TheKey_Tk0_HasOnly_Tk1_DaysBeforeItExpires, "K1", 5));
        }

        [Fact]
        public void EveryKeyOfBothTablesLoads()
        {
            foreach (var type in new[] { typeof(Resources), typeof(NotTranslated) })
            {
                var missing = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType != typeof(System.Globalization.CultureInfo) && p.PropertyType != typeof(System.Resources.ResourceManager))
                    .Where(p => p.GetValue(null) == null)
                    .Select(p => p.Name).ToList();
                Assert.Empty(missing);
            }

            Assert.Equal(16, NotTranslated.Green.Width);
        }
    }
}
