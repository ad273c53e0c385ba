/*
 * Tests of the PMain report and of the export and print buttons of the movement-detail form
 * FPosMoveHistory. Each test first loads its rows with Plugin.Data, then runs its steps on the UI
 * thread inside Plugin.OnUiThread. There it opens a form, calls event handlers by name through
 * Plugin.Handler and reads private controls through Plugin.Field. It then checks grid rows, footer
 * summary texts, exported workbooks, preview windows or the clipboard. The row texts below set
 * dates relative to current_date, so the checked dates are also computed from today.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;
using Xunit;

namespace Sto_Move_History.Tests
{
    public class PMainJobsTests
    {
        // Two vouchered store moves in the default range whose stock dates lie more than 30 days back.
        const string StoreMoves = "INSERT INTO pos_move(full_id, inv_date, sto_no, move_date, name_zh, name_en, qty_in, amt_in, vouchered) VALUES "
            + "('P1', current_date - 40, 'S001', current_date - 2, '蘋果', 'Apple', 5, 50, true), "
            + "('P2', current_date - 35, 'S002', current_date - 1, '香蕉', 'Banana', 2, 20, true);";
        /// <summary>
        /// W1's stock date is 31 days back and W2's is 60; both are expected in the warehouse
        /// query.
        /// </summary>
        const string WarehouseMoves = "INSERT INTO sto_move(full_id, op_open_time, name_zh, name_en, cost_count, inv_date, dep_name, vouchered) VALUES "
            + "('W1', current_date - 3, '鐵釘', 'Nail', 100, current_date - 31, '倉庫', true), "
            + "('W2', current_date - 2, '螺絲', 'Screw', 50, current_date - 60, '倉庫', true);";

        /// <summary>
        /// Reads the field for each row index from 0 to RowCount-1; Convert.ToString turns a null
        /// or DBNull cell into an empty string.
        /// </summary>
        static List<string> Column(GridView view, string field)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();
        }

        // 查詢 on the store tab shows the store moves, with the footer sums.
        [Fact]
        public void StoreQueryShowsTheStoreMovesWithFooterSums()
        {
            // The form is opened with no rows loaded and StoreMoves is added only after that, so
            // the two rows checked below can only come from the 查詢 handler.
            Plugin.Data("");
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                Plugin.Data(StoreMoves);
                Plugin.Handler(form, "posgbAdd_ItemClick", null, null);
                GridView view = Plugin.Field<GridView>(form, "posGridView1");
                Assert.Equal(new[] { "S001", "S002" }, Column(view, "Sto_no"));
                // The footers count and sum both rows: 5 + 2 = 7 for quantity and 50 + 20 = 70 for
                // amount.
                Assert.Equal("2筆", Plugin.Field<GridColumn>(form, "posColStoNo").SummaryText);
                Assert.Equal("7", Plugin.Field<GridColumn>(form, "posColQtyIn").SummaryText);
                Assert.Equal("70", Plugin.Field<GridColumn>(form, "posColAmtIn").SummaryText);
            });
        }

        // 查詢 on the warehouse tab shows the warehouse moves in gridControl1.
        [Fact]
        public void WarehouseQueryShowsTheWarehouseMoves()
        {
            Plugin.Data(WarehouseMoves);
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                Plugin.Handler(form, "gbAdd_ItemClick", null, null);
                GridView view = Plugin.Field<GridView>(form, "gridView1");
                Assert.Equal(new[] { "W1", "W2" }, Column(view, "full_id"));
                Assert.Equal(new[] { "鐵釘", "螺絲" }, Column(view, "ComboName"));
                Assert.Equal("筆數：2", Plugin.Field<GridColumn>(form, "Dep_name").SummaryText);
            });
        }

        /// <summary>The workbook's rows as texts, the captions first.</summary>
        static List<List<string>> Workbook(string folder, string title)
        {
            // ToExcel writes no header row, so the first row read back holds the captions and the
            // data rows follow it.
            return MiniExcel.Query(Path.Combine(folder, title + ".xlsx")).Cast<IDictionary<string, object>>()
                .Select(row => row.Values.Select(Convert.ToString).ToList()).ToList();
        }

        /// <summary>The values of the column with the caption, below it.</summary>
        static List<string> Values(List<List<string>> sheet, string caption)
        {
            // If a caption repeats, IndexOf takes the leftmost column. If the caption is missing,
            // the index is -1 and row[-1] throws ArgumentOutOfRangeException.
            int column = sheet[0].IndexOf(caption);
            return sheet.Skip(1).Select(row => row[column]).ToList();
        }

        // 匯出Excel on each tab, and the detail form's two export buttons, write a workbook with the grid's shown columns and rows.
        [Fact]
        public void ExcelExportOfEachTableWritesTheGridsColumnsAndRows()
        {
            // The UPDATE gives move N1 values in three more cost fields, so that its columns in
            // the Расчет МОЦ export are not empty.
            Plugin.Data(StoreMoves + WarehouseMoves + FPosMoveHistoryJobsTests.ItemMoves
                + "UPDATE item_move SET start_cost = 7, cost_difference = 8, eld_stock_qty = 9 WHERE doc_task_key = 1;");
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // ToExcel falls back to the current directory when there is no ExportFolder app
            // setting, so the workbooks land in this fresh folder.
            Environment.CurrentDirectory = folder;
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                Plugin.Handler(form, "gbAdd_ItemClick", null, null);
                Plugin.Handler(form, "posgbtoExcel_ItemClick", null, null);
                Plugin.Handler(form, "gbtoExcel_ItemClick", null, null);
                FPosMoveHistory detail = FPosMoveHistoryJobsTests.OpenItem(new DateTime(2026, 2, 10));
                Plugin.Handler(detail, "btnToExcelMoves_Click", null, null);
                Plugin.Handler(detail, "btnToExcelMBC_Click", null, null);
            });
            // The files are read only after OnUiThread returns. The detail form is focused on
            // 2026-02-10, so its last move is N2, whose two document rows have the notes b and c.
            Assert.Equal(new[] { "b", "c" }, Values(Workbook(folder, "Движения"), "Комментарий"));
            var cost = Workbook(folder, "Расчет МОЦ");
            Assert.Equal(new[] { "Приход", "Расход", "Приход" }, Values(cost, "Номер документа"));
            Assert.Equal(17, cost[0].Count);
            // Four of the 17 columns share this caption. The first data row (move N1) shows 5.000,
            // 7.000, 8 and 9 in them, which takes in the UPDATE's 7, 8 and 9.
            Assert.Equal(new[] { "5.000", "7.000", "8", "9" }, Enumerable.Range(0, 17).Where(c => cost[0][c] == "На складе учтено").Select(c => cost[1][c]));
            var store = Workbook(folder, "入貨現金流表");
            Assert.Equal(new[] { "S001", "S002" }, Values(store, "料號"));
            // P1's stock date lies 40 days back and is exported as text in yyyy-MM-dd form.
            Assert.Equal(DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"), Values(store, "庫存日期")[0]);
            Assert.Equal(25, store[0].Count);
            var warehouse = Workbook(folder, "出貨現金流表");
            Assert.Equal(new[] { "鐵釘", "螺絲" }, Values(warehouse, "品名"));
            // The whole caption row is compared, so the warehouse export must have exactly these
            // ten shown columns in this order.
            Assert.Equal(new[] { "庫存日期", "建立日期", "異動時間", "品名", "數量", "金額", "單據類別", "廠商", "序號", "部門" }, warehouse[0]);
        }

        // 列印 opens a print preview of the grid under its title with the 查詢日期 range; so do the detail form's print buttons.
        [Fact]
        public void PrintOpensAPreviewTitledWithTheQueryDates()
        {
            Plugin.Data(StoreMoves + FPosMoveHistoryJobsTests.ItemMoves);
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                Plugin.Handler(form, "posgbPrint_ItemClick", null, null);
                Plugin.Pump();
                // The title is the report name, a carriage return, then the query range from one
                // month ago to today, with the dates in yyyy-MM-dd form.
                string title = "入貨現金流表\r 查詢日期：" + DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + "　～　" + DateTime.Now.ToString("yyyy-MM-dd");
                Form preview = Plugin.OpenForms().Single(f => f.Text == title);
                // ShowPrint calls Show rather than ShowDialog, so the preview stays open without
                // blocking the test.
                Assert.True(preview.Visible && !preview.Modal);
                FPosMoveHistory detail = FPosMoveHistoryJobsTests.OpenItem(new DateTime(2026, 2, 10));
                Plugin.Handler(detail, "btnPrintMoves_Click", null, null);
                Plugin.Handler(detail, "btnPrintMBCFilter_Click", null, null);
                Plugin.Pump();
                // The moves preview's title carries the focused move N2's date, 2026-02-03, as
                // 03.02.26.
                Assert.Single(Plugin.OpenForms(), f => f.Text == "Движения(03.02.26)" && f.Visible);
                Assert.Single(Plugin.OpenForms(), f => f.Text == "Расчет МОЦ" && f.Visible);
            });
        }

        // Ctrl+C in the report's grid puts the selected cells on the clipboard.
        [Fact]
        public void CtrlCCopiesTheSelectedCells()
        {
            Plugin.Data(StoreMoves);
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                GridView view = Plugin.Field<GridView>(form, "posGridView1");
                view.ClearSelection();
                view.SelectCell(0, Plugin.Field<GridColumn>(form, "posColStoNo"));
                view.SelectCell(0, Plugin.Field<GridColumn>(form, "posColComboName"));
                view.SelectCell(1, Plugin.Field<GridColumn>(form, "posColStoNo"));
                Plugin.Handler(form, "GridView1_KeyDown", view, new KeyEventArgs(Keys.Control | Keys.C));
                // Cells of one row are joined by a tab and rows by CRLF. Row 1 has only the StoNo
                // cell selected, so its line is just S002.
                Assert.Equal("S001\t蘋果\r\nS002", Clipboard.GetText());
            });
        }

        // A double-click on a data row opens the movement detail for the row's item, targeted at the day after its stock date.
        [Fact]
        public void DoubleClickOnARowOpensTheItemsMovementDetail()
        {
            Plugin.Data(StoreMoves);
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                FPosMoveHistory detail = null;
                Plugin.WhileModal<FPosMoveHistory>(
                    () => Plugin.Handler(form, "posGridControl1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 100, 45, 0)),
                    shown => detail = shown);
                Assert.Equal("P1", detail.full_id);
                // The point (100, 45) must fall on the first data row, since the detail opens for
                // P1. P1's stock date is today minus 40, so the day after is today minus 39.
                Assert.Equal(DateTime.Today.AddDays(-39), detail.TargetDate);
            });
        }
    }
}
