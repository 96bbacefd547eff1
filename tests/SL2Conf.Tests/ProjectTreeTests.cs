using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using SL2Conf.Data;
using SL2Conf.Product;
using Xunit;

namespace SL2Conf.Tests
{
    public class ProjectTreeTests
    {
        // Edit › Paste of an area, a single and a system luminaire: New, Open and Exit ask to save
        // only when bModified is set.
        [Fact]
        public void PasteMarksTheProjectModified()
        {
            Assert.Equal(new[] { true, true, true }, Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Func<string, UltraTreeNode, bool> Pasted = (sSource, Target) =>
                    {
                        Project.Projects.bModified = false;
                        Project.CopyAndPaste(Project.Node(sSource), Target);
                        return Project.Projects.bModified;
                    };
                    return new[] { Pasted("A1", Project.Node("P2")), Pasted("S1", Project.Node<SingleLuminairesData>("A2")), Pasted("L1", Project.Node<SystemLuminairesData>("A2")) };
                }
            }));
        }

        // Area A2 holds the copy, and its Single Luminaires group shows it.
        [Fact]
        public void DroppingAnLedSingleLuminaireOntoASingleLuminairesGroupCopiesIt()
        {
            Assert.Equal(new[] { "S2 SingleLuminaireDataLED", "S2" }, Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Drag(Project.Node("S2"), Project.Node<SingleLuminairesData>("A2"));
                    return ((AreaData)Project.Node("A2").objValue).SingleLuminaires.Select(Single => Single.sName + " " + Single.GetType().Name)
                        .Concat(Project.Node<SingleLuminairesData>("A2").Nodes.Cast<UltraTreeNode>().Select(Node => Node.Text)).ToArray();
                }
            }));
        }

        // The channels that the nodes of a copied area hand to the panels and to Delete must be
        // the area's own, or edits and deletes never reach the saved data: the channels of the
        // area's luminaires, then those the nodes hold.
        private static Guid[][] Channels(UltraTreeNodeData AreaNode)
        {
            AreaData Area = (AreaData)AreaNode.objValue;
            return new[]
            {
                Area.SystemLuminaires.Concat(Area.CornerLuminaires.SelectMany(Corner => Corner.SystemLuminaires)).SelectMany(Luminaire => Luminaire.SystemChannels).Select(Channel => Channel.gGuid).ToArray(),
                OpenedProject.All(AreaNode.Nodes).Select(Node => Node.objValue).OfType<SystemChannelDataBase>().Select(Channel => Channel.gGuid).ToArray()
            };
        }

        [Fact]
        public void DraggedAreaCopyShowsItsOwnChannels()
        {
            Guid[][] Found = Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Drag(Project.Node("A1"), Project.Node("P2"));
                    return Channels(Project.Node("P2").Nodes.Cast<UltraTreeNodeData>().Last(Node => Node.Text == "A1"));
                }
            });
            Assert.Equal(Found[0], Found[1]);
        }

        [Fact]
        public void PastedAreaShowsItsCornerLuminaires()
        {
            Tuple<string[], Guid[][]> Found = Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.CopyAndPaste(Project.Node("A1"), Project.Node("P2"));
                    UltraTreeNodeData Pasted = Project.Node("P2").Nodes.Cast<UltraTreeNodeData>().Last(Node => Node.Text == "A1");
                    return Tuple.Create(Pasted.Nodes.Cast<UltraTreeNodeData>().First(Node => Node.objValue is SystemLuminairesData).Nodes.Cast<UltraTreeNodeData>().Select(Node => OpenedProject.Name(Node.objValue)).ToArray(), Channels(Pasted));
                }
            });
            Assert.Equal(new[] { "L1", "L2", "C1" }, Found.Item1);
            Assert.Equal(Found.Item2[0], Found.Item2[1]);
        }

        // A T16 channel's emergency type is locked only while its own luminaire has emergency
        // bars; what a luminaire shown before had must not carry over.
        [Fact]
        public void ChannelEmergencyLockFollowsItsOwnLuminaire()
        {
            Assert.Equal(new[] { true, false, true, false }, Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Func<string, bool> Locked = sChannel =>
                    {
                        Project.Click(Project.Node(sChannel));
                        return ((UltraComboEditor)Project.Properties.Controls.Find("cbEmergency", true)[0]).ReadOnly;
                    };
                    // C1 has corner emergency bars, L1 none.
                    bool[] Before = { Locked("C1-A-1"), Locked("L1-1") };
                    // Now L1 has luminaire emergency bars and C1 none, as their panels' Apply leave them.
                    ((SystemLuminaireBaseData)Project.Node("L1").objValue).iEmgCount = 1;
                    ((CornerLuminaireBaseData)Project.Node("C1").objValue).iEmgCount = 0;
                    return Before.Concat(new[] { Locked("L1-2"), Locked("C1-A-1") }).ToArray();
                }
            }));
        }

        // File › New, answering No to "Save Projects?": the new project has no changes to save
        // and no file, so the title names none. Found: the old file in the title before, then
        // bModified and the old file in the title after.
        [Fact]
        public void FileNewStartsAnUnmodifiedProjectWithoutFile()
        {
            Assert.Equal(new[] { true, false, false }, Fresh.Program(() =>
            {
                string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sl2");
                OpenedProject.Sample().SaveSL2(sFile);
                using (new Answering(DialogResult.No))
                using (SL2ConfMainForm MainForm = new SL2ConfMainForm { sFileName = sFile })
                {
                    MainForm.Show();
                    Application.DoEvents();
                    ProjectControl Projects = (ProjectControl)MainForm.Controls.Find("ProjectControl", true)[0];
                    // As any edit leaves it.
                    Projects.bModified = true;
                    bool bBefore = MainForm.Text.Contains(Path.GetFileName(sFile));
                    // File › New is the first item of the first menu.
                    ((ToolStripMenuItem)MainForm.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
                    Application.DoEvents();
                    File.Delete(sFile);
                    return new[] { bBefore, Projects.bModified, MainForm.Text.Contains(Path.GetFileName(sFile)) };
                }
            }));
        }

        // "Save Projects?" answered Yes before File › New, but the Save As dialog left without OK;
        // then File › Save into a folder that is gone: the changes are still unsaved, so the
        // project stays modified and File › New leaves it in place.
        [Fact]
        public void CancelledOrFailedSaveKeepsTheProjectModified()
        {
            Assert.Equal(new[] { true, true }, Fresh.Program(() =>
            {
                SL2ConfMainForm MainForm;
                using (new Answering(DialogResult.No))
                {
                    MainForm = new SL2ConfMainForm();
                    MainForm.Show();
                    Application.DoEvents();
                }
                // Yes to the prompt and to the error message; Yes is not OK to the Save As dialog.
                using (MainForm)
                using (new Answering(DialogResult.Yes))
                {
                    ProjectControl Projects = (ProjectControl)MainForm.Controls.Find("ProjectControl", true)[0];
                    ToolStripItemCollection FileMenu = ((ToolStripMenuItem)MainForm.MainMenuStrip.Items[0]).DropDownItems;
                    Projects.bModified = true;
                    FileMenu[0].PerformClick();
                    bool bAfterNew = Projects.bModified;
                    MainForm.sFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "P.sl2");
                    FileMenu[3].PerformClick();
                    return new[] { bAfterNew, Projects.bModified };
                }
            }));
        }

        // A channel's count raised in its panel and applied: the luminaire stores the length that
        // its label shows, which its panel, the saved file and the parts list read.
        [Fact]
        public void AppliedChannelCountUpdatesItsLuminairesRealLength()
        {
            string[] Found = Fresh.Program(() =>
            {
                // Yes to the design warning for more than one such channel.
                using (new Answering(DialogResult.Yes))
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Click(Project.Node("L1-1"));
                    ((UltraNumericEditor)Project.Properties.Controls.Find("tbCount", true)[0]).Value = 6;
                    ((Button)Project.Properties.Controls.Find("btApply", true)[0]).PerformClick();
                    Application.DoEvents();
                    SystemLuminaireBaseData L1 = (SystemLuminaireBaseData)Project.Node("L1").objValue;
                    return new[] { Project.Node("L1").Text, string.Format("{0:0.000}m", L1.nLengthReal) };
                }
            });
            Assert.EndsWith(Found[1], Found[0]);
        }

        // A T16 channel's emergency bars counted in its panel but not applied stay out of the
        // channel, and showing it again shows what it holds.
        [Fact]
        public void UnappliedEmergencyCountStaysOutOfTheChannel()
        {
            Assert.Equal(new[] { "1", "0 0" }, Fresh.Program(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Click(Project.Node("L1-1"));
                    UltraComboEditor Emergency = (UltraComboEditor)Project.Properties.Controls.Find("cbEmergency", true)[0];
                    UltraNumericEditor Count = (UltraNumericEditor)Project.Properties.Controls.Find("tbEmgCount", true)[0];
                    Emergency.SelectedItem = Emergency.Items.Cast<ValueListItem>().First(Item => Item.DisplayText == "EB");
                    Count.Value = 1;
                    string sEntered = Count.Value.ToString();
                    Project.Click(Project.Node("L1-2"));
                    Project.Click(Project.Node("L1-1"));
                    return new[] { sEntered, ((SystemChannelDataBase)Project.Node("L1-1").objValue).iEmgCount + " " + Count.Value };
                }
            }));
        }

        // A catalogue that fails to load at the start is reported, not passed over.
        [Fact]
        public void CatalogueThatFailsToLoadIsReported()
        {
            Assert.Equal(1, Fresh.Program(() =>
            {
                string sBroken = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                File.WriteAllText(sBroken, "<Parts>");
                OpenedProject.Sample();
                typeof(ProjectControl).Assembly.GetType("Draviza.SL2Conf.SL2ConfConst").GetField("_sProductDataFile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, sBroken);
                using (Answering Answer = new Answering(DialogResult.OK))
                using (Form Form = new Form())
                {
                    Form.Controls.Add(new ProjectControl());
                    Form.Show();
                    Application.DoEvents();
                    File.Delete(sBroken);
                    return Answer.iAnswered;
                }
            }));
        }

        // File › Open of a .sl2 file, an edit, File › Save: the change goes into the file opened.
        [Fact]
        public void SaveAfterOpenWritesTheFileOpened()
        {
            Assert.Equal(new[] { "P9", "" }, Fresh.Program(() =>
            {
                string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sl2");
                OpenedProject.Sample().SaveSL2(sFile);
                SL2ConfMainForm MainForm;
                using (new Answering(DialogResult.No))
                {
                    MainForm = new SL2ConfMainForm();
                    MainForm.Show();
                    Application.DoEvents();
                }
                using (MainForm)
                using (Timer Opening = new Timer { Interval = 100 })
                {
                    // The open dialog gets the file's name typed in and Open clicked.
                    Opening.Tick += (s, e) =>
                    {
                        foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(Form => Form.Modal).ToArray())
                        {
                            Control[] Controls = OpenedProject.All(Dialog.Controls);
                            Controls.OfType<ComboBox>().First(Box => Box.DropDownStyle == ComboBoxStyle.DropDown).Text = sFile;
                            Controls.OfType<Button>().First(Button => Button.Text == "Open").PerformClick();
                        }
                    };
                    Opening.Start();
                    // Mono's open dialog starts in the folder it remembers; one that is gone would stop it at a message box.
                    typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue")?.Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() });
                    // File › Open, then a separator, then File › Save.
                    ToolStripItemCollection FileMenu = ((ToolStripMenuItem)MainForm.MainMenuStrip.Items[0]).DropDownItems;
                    FileMenu[1].PerformClick();
                    Opening.Stop();
                    ProjectControl Projects = (ProjectControl)MainForm.Controls.Find("ProjectControl", true)[0];
                    ((ProjectData)OpenedProject.All(((UltraTree)Projects.Controls.Find("tvProject", true)[0]).Nodes).First(Node => OpenedProject.Name(Node.objValue) == "P2").objValue).sName = "P9";
                    FileMenu[3].PerformClick();
                    Application.DoEvents();
                    string[] Written = Directory.GetFiles(Path.GetTempPath(), Path.GetFileNameWithoutExtension(sFile) + ".*");
                    string[] Found = { File.ReadAllText(sFile).Contains("<Name>P9</Name>") ? "P9" : "P2", string.Join(" ", Written.Where(sOther => sOther != sFile)) };
                    foreach (string sWritten in Written) File.Delete(sWritten);
                    return Found;
                }
            }));
        }
    }

    /// <summary>
    /// Runs a job in the program started afresh, in an AppDomain of its own, and returns what it
    /// found. The program keeps its events and language in static fields, where the windows of
    /// earlier tests would still hear them.
    /// </summary>
    internal static class Fresh
    {
        public static T Program<T>(Func<T> Job)
        {
            AppDomain Domain = AppDomain.CreateDomain("SL2Conf", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Domain.SetData("Job", Job);
                Domain.DoCallBack(Run<T>);
                return (T)Domain.GetData("Found");
            }
            finally
            {
                AppDomain.Unload(Domain);
            }
        }

        private static void Run<T>()
        {
            AppDomain.CurrentDomain.SetData("Found", ((Func<T>)AppDomain.CurrentDomain.GetData("Job"))());
        }
    }

    /// <summary>Answers every dialog box the program shows on this thread, as the user would.</summary>
    internal sealed class Answering : IDisposable
    {
        private readonly Timer Timer = new Timer { Interval = 100 };
        public int iAnswered;

        public Answering(DialogResult Answer)
        {
            Timer.Tick += (s, e) =>
            {
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(Form => Form.Modal).ToArray()) { iAnswered++; Dialog.DialogResult = Answer; }
            };
            Timer.Start();
        }

        public void Dispose() { Timer.Dispose(); }
    }

    /// <summary>
    /// The project tree and the properties panel on one window, joined by the program's own events
    /// as in the main window, with a sample project opened from its file as File › Open does.
    /// </summary>
    internal sealed class OpenedProject : IDisposable
    {
        // The program reads its files beside its .exe (Application.StartupPath), which under the
        // test host is the SDK's folder, so SL2ConfConst is pointed at the copies beside the tests.
        static OpenedProject()
        {
            string sStartup = Application.StartupPath, sFiles = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            foreach (FieldInfo Field in typeof(ProjectControl).Assembly.GetType("Draviza.SL2Conf.SL2ConfConst").GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                string sPath = Field.GetValue(null) as string;
                if (sPath != null && sPath.StartsWith(sStartup)) Field.SetValue(null, sFiles + sPath.Substring(sStartup.Length));
            }
            LocalizationData.Initialize(Path.Combine(sFiles, "SL2Translation.xml"), "SL2Conf");
        }

        public readonly Form Form = new Form { Width = 1000, Height = 900 };
        public readonly ProjectControl Projects = new ProjectControl { Dock = DockStyle.Left, Width = 320 };
        public readonly PropertiesControl Properties = new PropertiesControl { Dock = DockStyle.Fill };
        public readonly string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sl2");

        public OpenedProject()
        {
            Form.Controls.Add(Properties);
            Form.Controls.Add(Projects);
            Form.Show();
            Sample().SaveSL2(sFile);
            Projects.LoadData(sFile);
            Application.DoEvents();
        }

        public UltraTree Tree { get { return (UltraTree)Projects.Controls.Find("tvProject", true)[0]; } }

        /// <summary>
        /// Runs the job with the parts list's style files beside Application.StartupPath, where the
        /// result panels copy them from: here the test host's folder, so those missing there are put
        /// there for the job.
        /// </summary>
        public static T WithStyleFiles<T>(Func<T> Job)
        {
            string[] Added = new[] { "Slotlight.css", "Slotlight.xsl", "Logo.jpg", "FormType1.bmp", "FormType2.bmp", "FormType3.bmp", "FormType4.bmp" }
                .Select(sFile => Path.Combine(Application.StartupPath, sFile)).Where(sFile => !File.Exists(sFile)).ToArray();
            foreach (string sFile in Added) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(sFile)), sFile);
            try
            {
                return Job();
            }
            finally
            {
                foreach (string sFile in Added) File.Delete(sFile);
            }
        }

        public static string Name(object objValue)
        {
            return objValue == null ? null : objValue.GetType().GetProperty("sName")?.GetValue(objValue) as string;
        }

        public static UltraTreeNodeData[] All(TreeNodesCollection Nodes)
        {
            return Nodes.Cast<UltraTreeNodeData>().SelectMany(Node => new[] { Node }.Concat(All(Node.Nodes))).ToArray();
        }

        public static Control[] All(Control.ControlCollection Controls)
        {
            return Controls.Cast<Control>().SelectMany(Control => new[] { Control }.Concat(All(Control.Controls))).ToArray();
        }

        /// <summary>The first node of the item with this name.</summary>
        public UltraTreeNodeData Node(string sName)
        {
            return All(Tree.Nodes).First(Node => Name(Node.objValue) == sName);
        }

        /// <summary>The group node of type T in the area with this name.</summary>
        public UltraTreeNodeData Node<T>(string sArea)
        {
            return Node(sArea).Nodes.Cast<UltraTreeNodeData>().First(Node => Node.objValue is T);
        }

        public void Click(UltraTreeNode Node)
        {
            Node.Selected = true;
            Application.DoEvents();
        }

        public void CopyAndPaste(UltraTreeNode Source, UltraTreeNode Target)
        {
            Click(Source);
            Projects.CopyData();
            Click(Target);
            Projects.PasteData();
            Application.DoEvents();
        }

        /// <summary>Drags the node onto the target as the mouse does: DragOver, then DragDrop if accepted.</summary>
        public void Drag(UltraTreeNode Dragged, UltraTreeNode Target)
        {
            Point Where = Enumerable.Range(0, Tree.Height / 4).SelectMany(y => Enumerable.Range(0, Tree.Width / 8).Select(x => new Point(x * 8, y * 4))).First(Point => Tree.GetNodeFromPoint(Point) == Target);
            Where = Tree.PointToScreen(Where);
            DragEventArgs e = new DragEventArgs(new DataObject(Dragged), 0, Where.X, Where.Y, DragDropEffects.All, DragDropEffects.None);
            MethodInfo OnDragOver = typeof(Control).GetMethod("OnDragOver", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo OnDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);
            OnDragOver.Invoke(Tree, new object[] { e });
            if (e.Effect != DragDropEffects.None) OnDragDrop.Invoke(Tree, new object[] { e });
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
            File.Delete(sFile);
        }

        // A project as the panels' Apply leave it: P1 with area A1 (two singles, a T16 and an LED
        // system luminaire, a T16 corner luminaire with emergency bars) and an empty area A2; P2
        // with an empty area B1. Being static, this also runs the static constructor first.
        public static RootData Sample()
        {
            AreaData A1 = new AreaData("A1");
            A1.AddSingleLuminaire(Single(new SingleLuminaireDataT16(), "S1", "41000001", "1/35 W T16"));
            SingleLuminaireDataLED S2 = Single(new SingleLuminaireDataLED(), "S2", "41100003", "LED");
            S2.ProductLightLightColorTypeData = new ProductLightColorTypeData("4000K");
            A1.AddSingleLuminaire(S2);
            A1.AddSystemLuminaire(System(new SystemLuminaireDataT16(), "L1", Channel(new SystemChannelDataT16(), "L1-1", "42000008"), Channel(new SystemChannelDataT16(), "L1-2", "42000008")));
            SystemChannelDataLED L2Channel = Channel(new SystemChannelDataLED(), "L2-1", "42100004");
            L2Channel.LightColor = new ProductLightColorTypeData("4000K");
            SystemLuminaireDataLED L2 = System(new SystemLuminaireDataLED(), "L2", L2Channel);
            L2.LightColor = new ProductLightColorTypeData("4000K");
            A1.AddSystemLuminaire(L2);
            CornerLuminaireT16Data C1 = new CornerLuminaireT16Data { sName = "C1", iFormType = 1, iEmgCount = 1 };
            C1.VIVAType = new ProductSystemVIVATypeData("T16");
            C1.VIVADimType = new ProductSystemVIVADimTypeData("NONE");
            C1.VIVAEmgType = new ProductSystemVIVAEmgTypeData("EB");
            C1.EndSetType = new ProductSystemT16EndSetTypeData("44000601");
            C1.CornerChannel = new CornerChannelT16Data { sName = "C1-corner", sProductID = "42000029", iCount = 1 };
            C1.AddSystemLuminaire(System(new SystemLuminaireDataT16 { iLeg = 0 }, "C1-A", Channel(new SystemChannelDataT16(), "C1-A-1", "42000008")));
            C1.AddSystemLuminaire(System(new SystemLuminaireDataT16 { iLeg = 1 }, "C1-B", Channel(new SystemChannelDataT16(), "C1-B-1", "42000008")));
            A1.AddCornerLuminaire(C1);
            ProjectData P1 = new ProjectData { sName = "P1" };
            P1.AddArea(A1);
            P1.AddArea(new AreaData("A2"));
            ProjectData P2 = new ProjectData { sName = "P2" };
            P2.AddArea(new AreaData("B1"));
            RootData Root = new RootData();
            Root.AddProject(P1);
            Root.AddProject(P2);
            return Root;
        }

        private static T Single<T>(T Single, string sName, string sProductID, string sVIVAType) where T : SingleLuminaireDataBase
        {
            Single.sName = sName;
            Single.sProductID = sProductID;
            Single.iCount = 1;
            Single.VIVAType = new ProductSingleVIVATypeData(sVIVAType);
            Single.VIVADimType = new ProductSingleVIVADimTypeData("NONE");
            Single.VIVAEmgType = new ProductSingleVIVAEmgTypeData("NONE");
            return Single;
        }

        private static T System<T>(T System, string sName, params SystemChannelDataBase[] Channels) where T : SystemLuminaireBaseData
        {
            bool bLED = System is SystemLuminaireDataLED;
            System.sName = sName;
            System.iCount = 1;
            System.VIVAType = new ProductSystemVIVATypeData(bLED ? "LED" : "T16");
            System.VIVADimType = new ProductSystemVIVADimTypeData("NONE");
            System.VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE");
            System.EndSetType = bLED ? (ProductSystemBaseEndSetTypeData)new ProductSystemLedEndSetTypeData("44000602") : new ProductSystemT16EndSetTypeData("44000601");
            foreach (SystemChannelDataBase Channel in Channels) System.AddSystemChannel(Channel);
            return System;
        }

        private static T Channel<T>(T Channel, string sName, string sProductID) where T : SystemChannelDataBase
        {
            Channel.sName = sName;
            Channel.sProductID = sProductID;
            Channel.iCount = 1;
            return Channel;
        }
    }
}
