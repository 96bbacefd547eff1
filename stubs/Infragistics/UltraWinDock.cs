// Stand-in for the Infragistics WinForms controls (see README): the dock manager. At EndInit it lays
// the control panes out side by side in their docking area, each in its DockableWindow under a
// caption with a close button, with a splitter between neighbours; the last visible pane fills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum ChildPaneStyle { Default = 0, HorizontalSplit = 1 }
    public enum DockAreaLayoutStyle { Default = 0, FixedSize = 1 }
    public enum DockedLocation { Floating = 0, DockedRight = 1 }
    public enum DragWindowStyle { Default = 0, LiveExtended = 1 }
    public enum WindowStyle { Default = 0, Office2003 = 1 }

    public class PaneSettings
    {
        public AppearanceBase ActiveCaptionAppearance { get; set; }
        public AppearanceBase ActiveTabAppearance { get; set; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase CaptionAppearance { get; set; }
        public AppearanceBase PaneAppearance { get; set; }
    }

    public abstract class DockablePaneBase
    {
        private string text;
        internal Label Caption;

        public PaneSettings Settings { get; } = new PaneSettings();
        public Size Size { get; set; }
        public string Text { get { return text; } set { text = value; if (Caption != null) Caption.Text = value; } }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal UltraDockManager Manager;
        internal DockableWindow Window;
        internal Splitter Splitter;
        internal bool Open = true;
        internal int Width;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Shows the pane again after the user closed it.</summary>
        public void Show() { Open = true; if (Manager != null) Manager.Arrange(); }
    }

    public class DockablePanesCollection : IEnumerable
    {
        private readonly List<DockablePaneBase> list = new List<DockablePaneBase>();
        public void AddRange(DockablePaneBase[] panes) { list.AddRange(panes); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id arguments are ignored in this stub, unlike the real dock area, which
        /// docks or floats at the given location.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
        public Size UnfilledSize { get; set; }
    }

    public class DockAreasCollection : IEnumerable
    {
        private readonly List<DockAreaPane> list = new List<DockAreaPane>();
        public void AddRange(DockAreaPane[] areas) { list.AddRange(areas); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ControlPanesCollection
    {
        internal readonly List<DockableControlPane> List = new List<DockableControlPane>();
        public DockableControlPane this[int index] { get { return List[index]; } }
    }

    public class DockableWindow : Control { public UltraDockManager Owner { get; set; } }
    public class WindowDockingArea : Control { public UltraDockManager Owner { get; set; } }
    public class UnpinnedTabArea : Control { public UltraDockManager Owner { get; set; } }
    public class AutoHideControl : Control { public UltraDockManager Owner { get; set; } }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private List<KeyValuePair<bool, int>> saved;

        public UltraDockManager(IContainer container) { container.Add(this); }

        public ControlPanesCollection ControlPanes { get; } = new ControlPanesCollection();
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public ContainerControl HostControl { get; set; }
        public UIElementBorderStyle BorderStyleSplitterBars { get; set; }
        public UIElementBorderStyle BorderStyleUnpinnedTabArea { get; set; }
        public UIElementButtonStyle CaptionButtonStyle { get; set; }
        public Color DragWindowColor { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public bool HotTracking { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public AppearanceBase SplitterBarAppearance { get; set; }
        public int SplitterBarWidth { get; set; } = 4;
        public AppearanceBase UnpinnedTabAreaAppearance { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public WindowStyle WindowStyle { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Panes here can only be laid side by side or closed by their caption button; there is no
        /// floating, pinning, tabbing or drag docking, and the appearance, style and drag settings
        /// above are stored but never applied, unlike the real dock manager.
        /// </summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
                foreach (var pane in area.Panes.OfType<DockableControlPane>())
                {
                    var window = pane.Control == null ? null : pane.Control.Parent as DockableWindow;
                    if (window == null) continue;
                    pane.Manager = this;
                    pane.Window = window;
                    pane.Width = window.Width;
                    ControlPanes.List.Add(pane);

                    var caption = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = Color.Silver };
                    pane.Caption = new Label { Dock = DockStyle.Fill, Text = pane.Text, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.Black };
                    pane.Caption.Font = new Font(window.Font, FontStyle.Bold);
                    var close = new Button { Dock = DockStyle.Right, Width = 20, Text = "x", FlatStyle = FlatStyle.Flat, TabStop = false };
                    close.FlatAppearance.BorderSize = 0;
                    close.Click += (s, e) => { pane.Open = false; Arrange(); };
                    caption.Controls.Add(pane.Caption);
                    caption.Controls.Add(close);
                    window.Controls.Add(caption);
                    pane.Control.Dock = DockStyle.Fill;
                }

            // Docking goes from the last child to the first, so the rightmost window is added first.
            var panes = ControlPanes.List;
            for (int i = panes.Count - 1; i >= 0; i--)
            {
                var area = panes[i].Window.Parent;
                if (area == null) continue;
                area.Controls.Remove(panes[i].Window);
                if (i < panes.Count - 1)
                {
                    var pane = panes[i];
                    pane.Splitter = new Splitter { Dock = DockStyle.Left, Width = SplitterBarWidth, BackColor = Color.Gray };
                    pane.Splitter.SplitterMoved += (s, e) => pane.Width = pane.Window.Width;
                    area.Controls.Add(pane.Splitter);
                }
                area.Controls.Add(panes[i].Window);
            }
            Arrange();
        }

        /// <summary>Remembers which panes are open and how wide they are.</summary>
        public void SaveComponentSettings()
        {
            // Open state and width are kept only in this field, in memory and by pane order, so
            // they last no longer than this manager; the real manager saves its layout to the
            // application's settings store through IPersistComponentSettings.
            saved = ControlPanes.List.Select(p => new KeyValuePair<bool, int>(p.Open, p.Width)).ToList();
        }

        /// <summary>Restores the layout remembered by SaveComponentSettings.</summary>
        public void LoadComponentSettings()
        {
            if (saved == null) return;
            for (int i = 0; i < saved.Count && i < ControlPanes.List.Count; i++)
            {
                ControlPanes.List[i].Open = saved[i].Key;
                ControlPanes.List[i].Width = saved[i].Value;
            }
            Arrange();
        }

        // Open panes sit left to right at their widths; the last open one fills the rest.
        internal void Arrange()
        {
            var open = ControlPanes.List.Where(p => p.Open).ToList();
            foreach (var pane in ControlPanes.List)
            {
                bool last = open.Count > 0 && pane == open[open.Count - 1];
                pane.Window.Visible = pane.Open;
                pane.Window.Dock = last ? DockStyle.Fill : DockStyle.Left;
                if (!last) pane.Window.Width = pane.Width;
                if (pane.Splitter != null) pane.Splitter.Visible = pane.Open && !last;
            }
        }
    }
}
