// Stand-in for the ERP host's helpers (PluginInterface.NULL and _static): the null test, the image resources
// (missing art: a blank placeholder for each name) and the grid mouse check. Written from the plug-in's calls.
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface
{
    public static class NULL
    {
        public static bool Contains(object value) { return value == null || value is DBNull; }
    }

    public static class _static
    {
        public static ResourceManager rm = new PlaceholderImages();

        /// <summary>True when the mouse stands on a data row of the view.</summary>
        public static bool _MouseCheck(MouseEventArgs e, GridView view) { return view.CalcHitInfo(e.Location).InRow; }

        class PlaceholderImages : ResourceManager
        {
            public override object GetObject(string name) { return new Bitmap(16, 16); }
        }
    }
}
