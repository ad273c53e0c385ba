// Stand-in for DevExpress.XtraBars: a bar manager whose bars are tool strips at the top of its Form, with buttons
// and edit items. Written from the plug-in's calls on top of System.Windows.Forms; not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarLinkUserDefines { None, Width }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;
        public List<Bar> Bars = new List<Bar>();
        public List<BarDockControl> DockControls = new List<BarDockControl>();
        public Control Form;
        public List<BarItem> Items = new List<BarItem>();
        public Bar MainMenu;
        public int MaxItemId;
        public List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();

        public BarManager(IContainer container) { container.Add(this); }

        public void BeginInit() { initializing = true; }

        /// <summary>Puts each bar, as a tool strip, into the top dock control (or at the top of the Form).</summary>
        public void EndInit()
        {
            if (!initializing) return;
            initializing = false;
            // DockStyle, DockRow and DockCol are not read: every bar ends up at the top, one strip
            // per bar in Bars order, whereas DevExpress docks each bar by these settings.
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar.CreateStrip();
                BarDockControl top = DockControls.Find(d => d.Dock == DockStyle.Top);
                if (top == null)
                {
                    strip.Dock = DockStyle.Top;
                    Form.Controls.Add(strip);
                    continue;
                }
                strip.Dock = DockStyle.Fill;
                top.Controls.Add(strip);
                top.Height = strip.PreferredSize.Height;
            }
        }
    }

    public class BarOptions
    {
        /// <summary>
        /// None of these options is read anywhere here; in DevExpress they change how a bar can be
        /// collapsed, customized, closed or laid out.
        /// </summary>
        public bool AllowCollapse, AllowDelete, AllowQuickCustomization, DisableClose, DisableCustomization, DrawDragBorder, MultiLine, UseWholeRow;
    }

    public class Bar
    {
        public string BarName = string.Empty, Text = string.Empty;
        public int DockCol, DockRow;
        public BarDockStyle DockStyle;
        public List<LinkPersistInfo> LinksPersistInfo = new List<LinkPersistInfo>();
        public BarOptions OptionsBar = new BarOptions();

        internal ToolStrip CreateStrip()
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Text = Text;
            foreach (LinkPersistInfo link in LinksPersistInfo)
                strip.Items.AddRange(link.Item.CreateLink(link).ToArray());
            return strip;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// Only the width is kept: the caption, beginGroup, visible and mostRecentlyUsed arguments
        /// are ignored, so no separator opens a group here, unlike DevExpress, where beginGroup
        /// draws one and the other flags take effect.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
        {
            Item = item;
            if (userDefines == BarLinkUserDefines.Width) Width = width;
        }

        public BarItem Item { get; private set; }
        public int Width { get; private set; }
    }

    public class BarDockControl : Panel { }

    public abstract class BarItem
    {
        string caption = string.Empty;
        Image glyph;
        protected ToolStripItem captionItem;
        public BarItemLinkAlignment Alignment;
        public int Id;
        public string Name = string.Empty;
        public BarItemPaintStyle PaintStyle;
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (captionItem != null) captionItem.Text = value; }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; if (captionItem != null) captionItem.Image = value; }
        }

        /// <summary>The tool strip items that show this item on a bar.</summary>
        internal abstract List<ToolStripItem> CreateLink(LinkPersistInfo link);

        protected ToolStripItem Captioned(ToolStripItem item)
        {
            captionItem = item;
            item.Text = caption;
            item.Image = glyph;
            item.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            item.Click += delegate { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); };
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override List<ToolStripItem> CreateLink(LinkPersistInfo link)
        {
            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            return new List<ToolStripItem> { Captioned(button) };
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit;
        public int EditWidth = 100;
        internal event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        }

        internal override List<ToolStripItem> CreateLink(LinkPersistInfo link)
        {
            int width = link.Width > 0 ? link.Width : EditWidth;
            Control editor = Edit.CreateEditor(this);
            editor.MinimumSize = new Size(width, 0); // Mono's host otherwise sizes a text box to its own preferred width
            ToolStripControlHost host = new ToolStripControlHost(editor);
            host.AutoSize = false;
            host.Width = width;
            List<ToolStripItem> items = new List<ToolStripItem> { Captioned(new ToolStripLabel()), host };
            if (Caption == string.Empty) items.RemoveAt(0);
            return items;
        }
    }
}
