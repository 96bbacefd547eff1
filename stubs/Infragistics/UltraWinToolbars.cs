// Stand-in for the Infragistics WinForms controls (see README): the toolbars manager. At EndInit it
// builds a MenuStrip for the main menu bar and a ToolStrip for each other toolbar in the host's top
// dock area; popup menus become ContextMenuStrips. Tools placed in a toolbar or menu are instances
// that share the SharedProps of the manager's tool with the same key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Clicks reach ToolClick carrying the tool as placed in its toolbar or menu. Docking,
    /// customizing, floating, drop-down arrow and all appearance settings are only stored in this
    /// stub, whereas the Infragistics manager applies them.
    /// </summary>
    public enum DockedPosition { Top = 0, Bottom = 1, Left = 2, Right = 3 }
    public enum DropDownArrowStyle { Default = 0, WhenHot = 1 }
    public enum GrabHandleStyle { Default = 0, Flat = 1 }
    public enum ToolbarStyle { Default = 0, Office2003 = 1 }

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class AppearancesSmall
    {
        public AppearanceBase Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>Caption, Enabled and Visible of a tool, shown live on every menu item and button built for it.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true, visible = true;
        private Shortcut shortcut;

        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public bool Visible { get { return visible; } set { visible = value; Update(); } }
        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Update(); } }

        internal void Bind(ToolStripItem item)
        {
            var image = AppearancesSmall.Appearance == null ? null : AppearancesSmall.Appearance.Image as Image;
            if (image != null) item.Image = image;
            if (item is ToolStripButton) item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            items.Add(item);
            Update();
        }

        private void Update()
        {
            foreach (var item in items)
            {
                item.Text = caption;
                item.Enabled = enabled;
                item.Visible = visible;
                var menuItem = item as ToolStripMenuItem;
                if (menuItem != null && shortcut != Shortcut.None) menuItem.ShortcutKeys = (Keys)shortcut;
            }
        }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ToolsCollection : IEnumerable
    {
        private readonly List<ToolBase> list = new List<ToolBase>();
        public ToolBase this[string key] { get { return list.Find(t => t.Key == key); } }
        public void AddRange(ToolBase[] tools) { list.AddRange(tools); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class MenuSettings
    {
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase HotTrackAppearance { get; set; }
        public AppearanceBase IconAreaAppearance { get; set; }
        public AppearanceBase ToolAppearance { get; set; }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public AppearanceBase Appearance { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
        public AppearanceBase HotTrackAppearance { get; set; }
        public AppearanceBase ToolAppearance { get; set; }
    }

    public class UltraToolbar
    {
        /// <summary>
        /// The key is dropped in this stub and the toolbar has no Key property; the Infragistics
        /// toolbar keeps its key.
        /// </summary>
        public UltraToolbar(string key) { }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ToolbarsCollection : IEnumerable
    {
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();
        public void AddRange(UltraToolbar[] toolbars) { list.AddRange(toolbars); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Edge of the host where the manager puts its toolbars (only the top edge gets any here).</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; if (value != null) value.Areas.Add(this); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<Control, string> contextKeys = new Dictionary<Control, string>();
        private readonly Dictionary<string, ContextMenuStrip> popups = new Dictionary<string, ContextMenuStrip>();

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public ToolbarsCollection Toolbars { get; } = new ToolbarsCollection();
        /// <summary>
        /// MenuSettings, ToolbarSettings, Appearance, Style and the other settings below are only
        /// held here; nothing built at EndInit reads them except DockWithinContainer.
        /// </summary>
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase DockAreaAppearance { get; set; }
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public Color ImageTransparentColor { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>
        /// Nothing is deferred here: EndInit builds the strips once from what the collections hold
        /// at that moment. Toolbars or tools added afterwards never appear, unlike with the
        /// Infragistics manager.
        /// </summary>
        public void BeginInit() { }

        /// <summary>Builds the toolbars into the top dock area, the main menu bar first.</summary>
        public void EndInit()
        {
            var top = Areas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top == null) return;
            var shown = new List<ToolStrip>();
            // The area is as high as its visible strips; a strip's height is known once it is laid out.
            EventHandler fit = (s, e) => top.Height = shown.Sum(t => t.Height);
            // Dock=Top controls added later sit higher, so the last row goes in first.
            foreach (var bar in Toolbars.Cast<UltraToolbar>().OrderByDescending(b => b.DockedRow).ThenByDescending(b => b.DockedColumn))
            {
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                strip.Text = bar.Text;
                foreach (ToolBase tool in bar.NonInheritedTools) Add(strip.Items, tool, bar.IsMainMenuBar);
                strip.Visible = bar.Visible;
                if (bar.Visible) { shown.Add(strip); strip.SizeChanged += fit; }
                top.Controls.Add(strip);
                var form = DockWithinContainer as Form;
                if (bar.IsMainMenuBar && form != null) form.MainMenuStrip = (MenuStrip)strip;
            }
            fit(top, EventArgs.Empty);
        }

        /// <summary>Shows the popup menu with this key when the control is right-clicked; an empty key shows none.</summary>
        public void SetContextMenuUltra(Control control, string key)
        {
            if (!contextKeys.ContainsKey(control))
                control.MouseUp += (s, e) =>
                {
                    string k = contextKeys[control];
                    if (e.Button == MouseButtons.Right && !string.IsNullOrEmpty(k)) Popup(k).Show(control, e.Location);
                };
            contextKeys[control] = key;
        }

        private ContextMenuStrip Popup(string key)
        {
            ContextMenuStrip menu;
            if (!popups.TryGetValue(key, out menu))
            {
                popups[key] = menu = new ContextMenuStrip();
                var popup = Tools[key] as PopupMenuTool;
                if (popup != null) foreach (ToolBase tool in popup.Tools) Add(menu.Items, tool, true);
            }
            return menu;
        }

        // Adds a menu item or button for a tool instance, bound to the shared tool with its key.
        private void Add(ToolStripItemCollection items, ToolBase tool, bool inMenu)
        {
            var shared = Tools[tool.Key] ?? tool;
            if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            ToolStripItem item;
            var popup = shared as PopupMenuTool;
            if (popup != null)
            {
                var menuItem = new ToolStripMenuItem();
                foreach (ToolBase child in popup.Tools) Add(menuItem.DropDownItems, child, true);
                item = menuItem;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            // Bound first: Mono registers a menu item's shortcut only when it is set before the item is added.
            shared.SharedProps.Bind(item);
            items.Add(item);
        }
    }
}
