using System.Linq;
using System.Reflection;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using SL2Conf.Data;
using Xunit;

namespace SL2Conf.Tests
{
    public class ProjectDataTests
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

        // A corner's emergency units, shared over its legs by their bars as the parts list does it,
        // all reach a leg: four over three legs of two bars each give 1, 1 and 2.
        [Fact]
        public void CornerEmergencyUnitsAreAllSharedOverItsLegs()
        {
            CornerLuminaireT16Data Corner = new CornerLuminaireT16Data { iEmgCount = 4 };
            for (int iLeg = 0; iLeg < 3; iLeg++)
            {
                SystemLuminaireDataT16 Leg = new SystemLuminaireDataT16();
                Leg.AddSystemChannel(new SystemChannelDataT16 { iWattage = 28, iCount = 2, Unit = new ProductSystemUnitData(1) });
                Corner.AddSystemLuminaire(Leg);
            }

            Corner.SpreadEmgsToLegs();

            Assert.Equal(new[] { 1, 1, 2 }, Corner.SystemLuminaires.Select(Leg => Leg.iEmgCount).ToArray());
        }

        // A T16, then an LED corner luminaire inserted and, not yet configured, File › Save and
        // File › Open: the project copy that the parts list is made from can be made, and every
        // item and project is saved and opens again.
        [Fact]
        public void UnconfiguredCornerLuminairesAreSavedWithTheWholeProject()
        {
            Assert.Equal("P1 P2: A1 A2 B1: CornerLuminaireT16Data CornerLuminaireT16Data CornerLuminaireLedData", Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    foreach (LightTechnology Technology in new[] { LightTechnology.T16, LightTechnology.Led })
                    {
                        typeof(ProjectControl).GetMethod("NodeSystemLuminairesAddCornerLuminaire", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Project.Projects, new object[] { Project.Node<SystemLuminairesData>("A2"), Technology });
                        new ProjectData((ProjectData)Project.Node("P1").objValue);
                        Project.Projects.SaveData(Project.sFile);
                        Project.Projects.LoadData(Project.sFile);
                    }
                    object[] Items = OpenedProject.All(Project.Tree.Nodes).Select(Node => Node.objValue).ToArray();
                    return string.Join(": ", string.Join(" ", Items.OfType<ProjectData>().Select(Item => Item.sName)), string.Join(" ", Items.OfType<AreaData>().Select(Item => Item.sName)),
                        string.Join(" ", Items.OfType<CornerLuminaireBaseData>().Select(Item => Item.GetType().Name)));
                }
            }));
        }
    }
}
