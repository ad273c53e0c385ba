// Stand-in for DevExpress.XtraTab: tabs on top of System.Windows.Forms.TabControl; not DevExpress's code.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected;

        /// <summary>The shown tab; a page set before it is added is shown once initialization ends.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { selected = value; if (TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit()
        {
            if (selected != null && TabPages.Contains(selected)) SelectedTab = selected;
            ResumeLayout();
        }
    }

    public class XtraTabPage : TabPage { }
}
