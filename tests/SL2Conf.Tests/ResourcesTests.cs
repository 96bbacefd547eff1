using System;
using System.IO;
using System.Windows.Forms;
using Draviza.SL2Conf;
using Draviza.Translation;
using Xunit;

namespace SL2Conf.Tests
{
    public class ResourcesTests
    {
        // InitializeComponent sets the Name after its last resources.GetObject; when a picture is not
        // embedded, GetObject throws and the constructor's catch skips the rest (button handlers, Load).
        [Theory]
        [InlineData(typeof(SL2ConfMainForm), "SL2ConfMainForm")]
        [InlineData(typeof(ProjectControl), "ProjectControl")]
        [InlineData(typeof(SettingsForm), "SettingsForm")]
        [InlineData(typeof(StartupForm), "StartupForm")]
        [InlineData(typeof(ResultsForm), "ResultsForm")]
        [InlineData(typeof(PropertiesProjectControl), "PropertiesProjectControl")]
        [InlineData(typeof(PropertiesAreaControl), "PropertiesAreaControl")]
        [InlineData(typeof(PropertiesSingleLuminaireControlT16), "PropertiesSingleLuminaireControlT16")]
        [InlineData(typeof(PropertiesSingleLuminaireControlLED), "PropertiesSingleLuminaireControlLED")]
        [InlineData(typeof(PropertiesSystemLuminaireControlT16), "PropertiesSystemLuminaireControl")]
        [InlineData(typeof(PropertiesSystemLuminaireControlLED), "PropertiesSystemLuminaireControlLED")]
        [InlineData(typeof(PropertiesSystemChannelControlT16), "PropertiesSystemChannelControl")]
        [InlineData(typeof(PropertiesSystemChannelControlLED), "PropertiesSystemChannelControlLED")]
        [InlineData(typeof(PropertiesCornerLuminaireControlT16), "PropertiesCornerLuminaireControlT16")]
        [InlineData(typeof(PropertiesCornerLuminaireControlLED), "PropertiesCornerLuminaireControlLED")]
        public void InitializeComponentRunsToItsEnd(Type type, string sName)
        {
            // As SL2ConfMainForm does before any panel is made (file beside the exe, product name).
            LocalizationData.Initialize(Path.Combine(Path.GetDirectoryName(type.Assembly.Location), "SL2Translation.xml"), "SL2Conf");
            using (Control control = (Control)Activator.CreateInstance(type))
            {
                Assert.Equal(sName, control.Name);
            }
        }
    }
}
