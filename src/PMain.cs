/*
 * Drives a form with two tabs that each query a stored procedure for stock movement rows over a
 * date range and show them in a grid. On Shown the form fills the status and language lookups,
 * sets their defaults and loads only the tab with the banded pos grid; the other tab loads when
 * its query button is pressed. Each query reads its own toolbar editors into stored procedure
 * parameters and fills a named table of the shared DataSet ds, and a completion step then binds
 * that table to its grid. Both grids share the selection colouring, the Ctrl+C copy and a
 * drill-down that opens FPosMoveHistory for the focused row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils.Editors;
using DevExpress.XtraEditors.Repository;
using PluginInterface;
using System.Windows.Forms.VisualStyles;

namespace Sto_Move_History
{
    public partial class PMain : FormPlugin
    {
        /// <summary>
        /// Shared by both tabs; the two results stay apart only because each load fills a different
        /// table name.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Keys of the two result tables within ds; POS_TABLE serves only as a table name here, not
        /// as the procedure that posLoadData calls.
        /// </summary>
        string TABLE = "Sto_Move_History";
        string POS_TABLE = "sp_select_Sto_Move_History_grp_id";

        public PMain()
        {
            InitializeComponent();


            // Toolbar icons are read from _static.rm by key and cast to Image; both toolbars use
            // the same three keys.
            gbtoExcel.Glyph = (Image)_static.rm.GetObject("toExcel");
            gbPrint.Glyph = (Image)_static.rm.GetObject("toPrint");
            gbClose.Glyph = (Image)_static.rm.GetObject("toClose");

            posgbtoExcel.Glyph = (Image)_static.rm.GetObject("toExcel");
            posgbPrint.Glyph = (Image)_static.rm.GetObject("toPrint");
            posgbClose.Glyph = (Image)_static.rm.GetObject("toClose");

            // Both views get the same handlers; the banded view works with them because
            // BandedGridView derives from GridView, the type the handlers cast to.
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView1_RowCellStyle);
            gridView1.KeyDown += new KeyEventHandler(GridView1_KeyDown);
            posGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView1_RowCellStyle);
            posGridView1.KeyDown += new KeyEventHandler(GridView1_KeyDown);
            Shown += new EventHandler(FMain_Shown);
        }

        /// <summary>
        /// Repaints every selected cell so the CellSelect multi-selection set in the designer stays
        /// visible.
        /// </summary>
        void GridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Builds text from display strings, one line per selected row, taking only the cells
        /// selected in that row. Cells within a row are joined by tabs and rows by CRLF. For
        /// example, cells A and B in one row and C in the next give A, tab, B, CRLF, C. With
        /// nothing selected the result is empty.
        /// </summary>
        string GetSelectedCellsStringClipboard(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            string EnterStr = "\r\n", TabStr = "\t";
            string selectedRows = string.Empty;
            for (int rowNum = 0; rowNum < view.SelectedRowsCount; rowNum++)
            {
                int rowHandle = view.GetSelectedRows()[rowNum];
                string data = string.Empty;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.GetSelectedCells(rowHandle))
                {
                    data += (data != string.Empty ? TabStr : string.Empty) + view.GetRowCellDisplayText(rowHandle, column);
                }
                selectedRows += (selectedRows != string.Empty ? EnterStr : string.Empty) + data;
            }
            return selectedRows;
        }

        void GridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Ctrl+C and Ctrl+Insert copy the selection unless a cell editor is open; marking the
            // event handled stops the grid from running its own copy as well.
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) && !view.IsEditing)
            {
                Clipboard.SetDataObject(GetSelectedCellsStringClipboard(view));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hands ShowLoading the query step and the step that binds its result.
        /// </summary>
        void browser(){
            ShowLoading(LoadData, LoadDataOK);
        }

        void posbrowser()
        {
            ShowLoading(posLoadData, posLoadDataOK);
        }

        /// <summary>
        /// Defaults both date ranges to the month ending now.
        /// </summary>
        void FMain_Load(object sender, EventArgs e)
        {
            barEndTime.EditValue = DateTime.Now;
            barStartTime.EditValue = DateTime.Now.AddMonths(-1);

            posEndTime.EditValue = DateTime.Now;
            posStartTime.EditValue = DateTime.Now.AddMonths(-1);

            // When parameters were passed in, resultList is preset to -1 and false.
            if (paramList != null && paramList.Length > 0)
            {
                resultList = new object[] { -1, false };
            }

            // Makes the pos tab the one shown first.
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        void FMain_Shown(object sender, EventArgs e)
        {
            // The lookups store Code and display Name. The EditValues set below are therefore Code
            // strings, and LoadData and posLoadData compare against those strings. One DataTable
            // instance feeds the lookups on both tabs.
            DataTable createStatusList = new DataTable();
            createStatusList.Columns.Add("Code", typeof(string));
            createStatusList.Columns.Add("Name", typeof(string));
            createStatusList.Rows.Add("True", "已憑證");
            createStatusList.Rows.Add("False", "未憑證");
            lookUpWithCreateStatus.DataSource = createStatusList;
            lookUpWithCreateStatus1.DataSource = createStatusList;
            reBarWithCreateStatus.EditValue = "True";
            posreBarWithCreateStatus.EditValue = "True";


            DataTable lenguageList = new DataTable();
            lenguageList.Columns.Add("Code", typeof(string));
            lenguageList.Columns.Add("Name", typeof(string));
            lenguageList.Rows.Add("0", "中文版");
            lenguageList.Rows.Add("1", "英文版");
            reLookUpWithLenguageType.DataSource = lenguageList;
            reLookUpWithLenguageType1.DataSource = lenguageList;
            reBarWithLenguageType.EditValue = "0";
            posreBarWithLenguageType.EditValue = "0";

            // Default day count, passed on as @Require.
            reBarRequire.EditValue = 30;
            posreBarRequire.EditValue = 30;

            // Only the pos tab is queried automatically; isLoading is cleared once posbrowser
            // returns.
            posbrowser();

            isLoading = false;
        }

        void gbAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            browser();
        }
        void gbtoExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("出貨現金流表", gridControl1);
        }
        void gbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print header carries this tab's start and end dates, each formatted yyyy-MM-dd.
            ShowPrint(gridControl1, "出貨現金流表\r 查詢日期：" + String.Format("{0:yyyy-MM-dd}", barStartTime.EditValue) + "　～　" + String.Format("{0:yyyy-MM-dd}", barEndTime.EditValue), PaperKind.A4);
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Proceeds to the drill-down only when _static._MouseCheck accepts the event for
            // gridView1; the context menu item calls the drill-down directly.
            if (!_static._MouseCheck(e, gridView1)) return;

            gridView1_DoubleClick(null, null);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            String full_id = "";
            // Any failure reading full_id, such as having no focused row, ends the drill-down
            // silently.
            try { full_id = gridView1.GetFocusedDataRow()["full_id"].ToString(); }
            catch { return; }

            FPosMoveHistory form = new FPosMoveHistory();
            form.Conn = Conn;
            form.full_id = full_id;
            // TargetDate is midnight at the start of the day after the row's InvDate: an InvDate
            // at 15:30 on some day gives 00:00 of the next day.
            DateTime date = Convert.ToDateTime(gridView1.GetFocusedDataRow()["InvDate"]).AddDays(1);
            form.TargetDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);


            // The dialog is modal, and the form is disposed once it closes.
            form.ShowDialog();
            form.Dispose();
        }

        void posgbAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            posbrowser();
        }
        void posgbtoExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("入貨現金流表", posGridControl1);
        }
        void posgbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowPrint(posGridControl1, "入貨現金流表\r 查詢日期：" + String.Format("{0:yyyy-MM-dd}", posStartTime.EditValue) + "　～　" + String.Format("{0:yyyy-MM-dd}", posEndTime.EditValue), PaperKind.A4);
        }

        private void posGridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same gate as gridControl1_MouseDoubleClick, checked against the banded view.
            if (!_static._MouseCheck(e, posGridView1)) return;

            posGridView1_DoubleClick(null, null);
        }

        /// <summary>
        /// Same drill-down as gridView1_DoubleClick, reading full_id and InvDate from the pos
        /// grid's focused row.
        /// </summary>
        void posGridView1_DoubleClick(object sender, EventArgs e)
        {
            String full_id = "";
            try { full_id = posGridView1.GetFocusedDataRow()["full_id"].ToString(); }
            catch { return; }

            FPosMoveHistory form = new FPosMoveHistory();
            form.Conn = Conn;
            form.full_id = full_id;
            DateTime date = Convert.ToDateTime(posGridView1.GetFocusedDataRow()["InvDate"]).AddDays(1);
            form.TargetDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);


            form.ShowDialog();
            form.Dispose();
        }

        void LoadData()
        {
            DBRes.AddParam(new SqlParameter("@StartDate", SqlDbType.DateTime)).Value = barStartTime.EditValue;
            DBRes.AddParam(new SqlParameter("@EndDate", SqlDbType.DateTime)).Value = barEndTime.EditValue;
            // @CreateStatus is true only when the status lookup holds the string "True", and false
            // for any other value.
            if (reBarWithCreateStatus.EditValue.ToString() == "True")
            {
                DBRes.AddParam(new SqlParameter("@CreateStatus", SqlDbType.Bit)).Value = true;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@CreateStatus", SqlDbType.Bit)).Value = false;
            }
            // @IsEnglish is added only for the codes "0" and "1"; any other value leaves the
            // parameter out.
            if (reBarWithLenguageType.EditValue.ToString() == "0")
            {
                DBRes.AddParam(new SqlParameter("@IsEnglish", SqlDbType.Bit)).Value = false;
            }
            if (reBarWithLenguageType.EditValue.ToString() == "1")
            {
                DBRes.AddParam(new SqlParameter("@IsEnglish", SqlDbType.Bit)).Value = true;
            }
            // Takes the days editor value, which is 30 after Shown.
            DBRes.AddParam(new SqlParameter("@Require", SqlDbType.Int)).Value = reBarRequire.EditValue;
            // Runs only after every parameter above has been added to DBRes, and fills the TABLE
            // table of ds.
            DBRes.Fill(ds, "sp_select_Sto_Move_History", TABLE, CommandType.StoredProcedure);
        }

        void LoadDataOK()
        {
            // Rebinding the grid shows the rows from the latest LoadData call.
            gridControl1.DataSource = ds.Tables[TABLE];
        }

        /// <summary>
        /// Mirrors LoadData with the pos toolbar's editors, but calls a different procedure and
        /// fills POS_TABLE.
        /// </summary>
        void posLoadData()
        {
            DBRes.AddParam(new SqlParameter("@StartDate", SqlDbType.DateTime)).Value = posStartTime.EditValue;
            DBRes.AddParam(new SqlParameter("@EndDate", SqlDbType.DateTime)).Value = posEndTime.EditValue;
            if (posreBarWithCreateStatus.EditValue.ToString() == "True")
            {
                DBRes.AddParam(new SqlParameter("@CreateStatus", SqlDbType.Bit)).Value = true;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@CreateStatus", SqlDbType.Bit)).Value = false;
            }
            if (posreBarWithLenguageType.EditValue.ToString() == "0")
            {
                DBRes.AddParam(new SqlParameter("@IsEnglish", SqlDbType.Bit)).Value = false;
            }
            if (posreBarWithLenguageType.EditValue.ToString() == "1")
            {
                DBRes.AddParam(new SqlParameter("@IsEnglish", SqlDbType.Bit)).Value = true;
            }
            DBRes.AddParam(new SqlParameter("@Require", SqlDbType.Int)).Value = posreBarRequire.EditValue;
            DBRes.Fill(ds, "sp_select_Pos_Move_History", POS_TABLE, CommandType.StoredProcedure);
        }

        void posLoadDataOK()
        {
            // Binds the banded grid to the table that posLoadData filled.
            posGridControl1.DataSource = ds.Tables[POS_TABLE];
        }
    }
}
