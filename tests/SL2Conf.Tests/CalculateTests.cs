using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace SL2Conf.Tests
{
    public class CalculateTests
    {
        // Calculate in the context menu of an area's Result node and of a project's Results node
        // writes that node's parts list afresh, as selecting the node does: found are the areas
        // of the written Slotlight.xml with the articles of their single luminaires.
        [Fact]
        public void CalculateRewritesThePartsListOfResultAndResultsNodes()
        {
            string sArea = "Bereich 1: 41000001 41100001 44000305 44000401 44000502";
            Assert.Equal(new[] { sArea, sArea }, Fresh.Program(() => OpenedProject.WithStyleFiles(() =>
            {
                using (new Answering(DialogResult.OK))
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Projects.LoadData(ResultTests.ConfiguredProject());
                    string sXml = Path.Combine(Path.GetTempPath(), "Slotlight", "Slotlight.xml");
                    Func<UltraTreeNodeData, string> Calculated = Node =>
                    {
                        Project.Click(Node);
                        File.Delete(sXml);
                        // A right click on the node opens its context menu, whose only item is Calculate.
                        Point Where = Enumerable.Range(0, Project.Tree.Height / 4).SelectMany(y => Enumerable.Range(0, Project.Tree.Width / 8).Select(x => new Point(x * 8, y * 4))).First(Point => Project.Tree.GetNodeFromPoint(Point) == Node);
                        MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, Where.X, Where.Y, 0);
                        foreach (string sMethod in new[] { "OnMouseDown", "OnMouseUp" }) typeof(Control).GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Project.Tree, new object[] { e });
                        object Manager = typeof(ProjectControl).GetField("ToolbarManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Project.Projects);
                        ((Dictionary<string, ContextMenuStrip>)typeof(UltraToolbarsManager).GetField("popups", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Manager)).Values.Single(Menu => Menu.Visible).Items[0].PerformClick();
                        Application.DoEvents();
                        return File.Exists(sXml) ? string.Join(" | ", XDocument.Load(sXml).Descendants("Area").Select(Area => Area.Element("Name").Value + ": " + string.Join(" ", Area.Element("SingleLuminaires").Descendants("SapNumber").Select(Sap => Sap.Value)))) : "not written";
                    };
                    return new[] { Calculated(Project.Node<ResultData>("Bereich 1")), Calculated(Project.Node("Projekt 1").Nodes.Cast<UltraTreeNodeData>().First(Node => Node.objValue is ResultsData)) };
                }
            })));
        }
    }
}
