// Stand-in for the ERP host's plug-in API (PluginInterface): the base form of the plug-in's forms with the
// connection, parameters, data access, loading, print preview and Excel export that the host gives them.
// Written from the plug-in's calls; not the host's code.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;

namespace PluginInterface
{
    public class FormPlugin : Form
    {
        public SqlConnection Conn;
        public object[] paramList;
        public object[] resultList;
        public bool isLoading = true;

        public FormPlugin() { DBRes = new DBRes(this); }

        public DBRes DBRes { get; private set; }

        /// <summary>Runs load, then ok, with a wait cursor; when load fails its message is shown and ok is skipped.</summary>
        public void ShowLoading(MethodInvoker load, MethodInvoker ok)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                load();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                return;
            }
            Cursor = Cursors.Default;
            ok();
        }

        public void ShowPrint(GridControl grid, string title) { ShowPrint(grid, title, PaperKind.A4); }

        /// <summary>A print preview, not modal, of the title over the grid's shown columns and rows.</summary>
        public void ShowPrint(GridControl grid, string title, PaperKind paper)
        {
            GridView view = (GridView)grid.MainView;
            List<GridColumn> columns = view.VisibleColumns;
            PrintDocument document = new PrintDocument();
            document.DocumentName = title;
            document.DefaultPageSettings.PaperSize = PaperSizes.Of(paper);
            int next = 0;
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 8))
                using (Font bold = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
                {
                    float y = e.MarginBounds.Top, width = (float)e.MarginBounds.Width / Math.Max(1, columns.Count), line = font.GetHeight(e.Graphics) + 2;
                    e.Graphics.DrawString(title, bold, Brushes.Black, e.MarginBounds.Left, y);
                    y += bold.GetHeight(e.Graphics) * (title.Split('\r', '\n').Length) + line;
                    for (int c = 0; c < columns.Count; c++)
                        e.Graphics.DrawString(columns[c].Caption, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * width, y, width, line));
                    y += line;
                    for (; next < view.RowCount && y + line <= e.MarginBounds.Bottom; next++, y += line)
                        for (int c = 0; c < columns.Count; c++)
                            e.Graphics.DrawString(view.GetRowCellDisplayText(next, columns[c]), font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * width, y, width, line));
                    e.HasMorePages = next < view.RowCount;
                }
            };
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = document;
            preview.Text = title;
            preview.Show(this);
        }

        /// <summary>Writes &lt;title&gt;.xlsx with the grid's shown columns and rows into the folder of the setting ExportFolder.</summary>
        public void ToExcel(string title, GridControl grid)
        {
            GridView view = (GridView)grid.MainView;
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            for (int i = 0; i < view.RowCount; i++)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                foreach (GridColumn column in view.VisibleColumns)
                    row[column.Caption] = view.GetRowCellDisplayText(i, column);
                rows.Add(row);
            }
            string folder = ConfigurationManager.AppSettings["ExportFolder"] ?? Environment.CurrentDirectory;
            MiniExcel.SaveAs(Path.Combine(folder, title + ".xlsx"), rows, overwriteFile: true);
        }
    }

    static class PaperSizes
    {
        /// <summary>The paper's size in hundredths of an inch.</summary>
        public static PaperSize Of(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.Letter: return new PaperSize(kind.ToString(), 850, 1100);
                case PaperKind.A3: return new PaperSize(kind.ToString(), 1169, 1654);
                default: return new PaperSize(PaperKind.A4.ToString(), 827, 1169);
            }
        }
    }
}
