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

        /// <summary>A print preview, not modal, of the title over the grid's shown columns and rows, on A4 pages.</summary>
        public void ShowPrint(GridControl grid, string title, PaperKind paper)
        {
            Form preview = new Form();
            preview.Text = title;
            preview.Size = new Size(900, 700);
            FlowLayoutPanel pages = new FlowLayoutPanel();
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.BackColor = Color.Gray;
            foreach (Bitmap page in Pages((GridView)grid.MainView, title, new Size(827, 1169)))
                pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            preview.Controls.Add(pages);
            preview.Show(this);
        }

        /// <summary>Pages of the size (hundredths of an inch, drawn at 100 dpi): the title, then the column captions and rows.</summary>
        static List<Bitmap> Pages(GridView view, string title, Size size)
        {
            List<GridColumn> columns = view.VisibleColumns;
            List<Bitmap> pages = new List<Bitmap>();
            Rectangle bounds = new Rectangle(50, 50, size.Width - 100, size.Height - 100);
            float width = (float)bounds.Width / Math.Max(1, columns.Count);
            int next = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 7))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold))
                do
                {
                    Bitmap page = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        float line = font.GetHeight(g) + 2, y = bounds.Top;
                        g.DrawString(title, bold, Brushes.Black, bounds.Left, y);
                        y += g.MeasureString(title, bold).Height + line;
                        for (int c = 0; c < columns.Count; c++)
                            g.DrawString(columns[c].Caption, font, Brushes.Black, new RectangleF(bounds.Left + c * width, y, width, line));
                        for (y += line; next < view.RowCount && y + line <= bounds.Bottom; next++, y += line)
                            for (int c = 0; c < columns.Count; c++)
                                g.DrawString(view.GetRowCellDisplayText(next, columns[c]), font, Brushes.Black, new RectangleF(bounds.Left + c * width, y, width, line));
                    }
                    pages.Add(page);
                } while (next < view.RowCount);
            return pages;
        }

        /// <summary>Writes &lt;title&gt;.xlsx into the folder of the setting ExportFolder: a row of the grid's shown
        /// columns' captions (which may repeat), then the rows' display texts, column by column.</summary>
        public void ToExcel(string title, GridControl grid)
        {
            GridView view = (GridView)grid.MainView;
            List<GridColumn> columns = view.VisibleColumns;
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            for (int i = -1; i < view.RowCount; i++)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                for (int c = 0; c < columns.Count; c++)
                    row[c.ToString()] = i < 0 ? columns[c].Caption : view.GetRowCellDisplayText(i, columns[c]);
                rows.Add(row);
            }
            string folder = ConfigurationManager.AppSettings["ExportFolder"] ?? Environment.CurrentDirectory;
            MiniExcel.SaveAs(Path.Combine(folder, title + ".xlsx"), rows, printHeader: false, overwriteFile: true);
        }
    }
}
