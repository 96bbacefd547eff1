using Draviza.SL2Conf.Data;
using SL2Conf.Data;
using Xunit;

namespace SL2Conf.Tests
{
    public class DataSlipsTests
    {
        // Edit › Copy and Paste of an LED system luminaire, File › Save, File › Open: the copy
        // keeps its light colour.
        [Fact]
        public void PastedLedSystemLuminaireIsSavedWithItsLightColour()
        {
            Assert.Equal("4000K", Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.CopyAndPaste(Project.Node("L2"), Project.Node<SystemLuminairesData>("A2"));
                    Project.Projects.SaveData(Project.sFile);
                    Project.Projects.LoadData(Project.sFile);
                    return ((SystemLuminaireDataLED)((AreaData)Project.Node("A2").objValue).SystemLuminaires[0]).LightColor.LightColor;
                }
            }));
        }
    }
}
