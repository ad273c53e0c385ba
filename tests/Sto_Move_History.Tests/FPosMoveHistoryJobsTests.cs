using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Sto_Move_History.Tests
{
    /// <summary>
    /// ItemMoves is also loaded by PMainJobsTests, whose export and print asserts rely on its
    /// moves, notes and costs, so a change to the data must keep both classes' expectations.
    /// </summary>
    public class FPosMoveHistoryJobsTests
    {
        // Item A1: three moves; the second has two document rows (one failing its check), check key MoveCost.
        public const string ItemMoves = "INSERT INTO item_move(doc_task_key, full_id, doc_date, doc_num, task_name, doc_tr_type, flags, initiator_sname, move_qty, stock_qty, res_cost, move_cost) VALUES "
            + "(1, 'A1', '2026-01-02 10:00', 'N1', 'Приход', '+', NULL, 'ivan', 10, 10, 5, 50), "
            + "(2, 'A1', '2026-02-03 11:00', 'N2', 'Расход', '-', '*', 'petr', 2, 8, 5, 10), "
            + "(3, 'A1', '2026-03-04 12:00', 'N3', 'Приход', '+', NULL, 'ivan', 4, 12, 6, 24), "
            + "(4, 'B1', '2026-01-05 09:00', 'M1', 'Приход', '+', NULL, 'ivan', 1, 1, 1, 1); "
            + "INSERT INTO item_move_row(doc_task_key, doc_task_name, move_qty, move_cost, doc_note, cost1, flags, check_result) VALUES "
            + "(1, 'Приход', 10, 50, 'a', 1, NULL, NULL), (2, 'Расход', 2, 10, 'b', 1, '*', 'Error'), "
            + "(2, 'Расход', 1, 5, 'c', 1, NULL, 'Warning'), (3, 'Приход', 4, 24, 'd', 1, '*', NULL); "
            + "INSERT INTO item_move_check VALUES (2, 'MoveCost');";

        /// <summary>
        /// TargetDate is an object so a test can pass DBNull.Value as well as a DateTime.
        /// </summary>
        public static FPosMoveHistory OpenItem(object targetDate)
        {
            return Plugin.Open(new FPosMoveHistory { full_id = "A1", TargetDate = targetDate });
        }

        /// <summary>
        /// Reads through the view by row handle, so rows come in the view's order and after its
        /// filter, as the user sees them.
        /// </summary>
        public static List<string> Column(object form, string view, string field)
        {
            GridView grid = Plugin.Field<GridView>(form, view);
            return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRowCellValue(i, field))).ToList();
        }

        /// <summary>The colour the form's handler gives the cell as the grid draws it.</summary>
        public static Color Shade(object form, string handler, string view, int row, string column)
        {
            GridView grid = Plugin.Field<GridView>(form, view);
            GridColumn shown = grid.Columns.First(c => c.FieldName == column);
            AppearanceObject appearance = new AppearanceObject();
            Plugin.Handler(form, handler, grid, new RowCellStyleEventArgs(row, shown, grid.GetRowCellValue(row, shown), appearance));
            return appearance.BackColor;
        }

        // The item's moves are listed, the last one on or before TargetDate is focused with its document
        // rows, begin-cost rows and check keys; focusing another move reloads them.
        [Fact]
        public void ShowsTheMovesAndTheFocusedMovesDocumentRows()
        {
            Plugin.Data(ItemMoves);
            Plugin.OnUiThread(() =>
            {
                // The moves fall on 02 Jan, 03 Feb and 04 Mar, so the last on or before 10 Feb is
                // N2 at handle 1. Its document rows are b and c, with move_cost 10 + 5 = 15, and
                // the begin-cost rows are those of the earlier N1, a.
                FPosMoveHistory form = OpenItem(new DateTime(2026, 2, 10));
                Assert.Equal(new[] { "N1", "N2", "N3" }, Column(form, "gridViewMoveHistory", "DocNum"));
                Assert.Equal(1, Plugin.Field<GridView>(form, "gridViewMoveHistory").FocusedRowHandle);
                Assert.Equal(new[] { "b", "c" }, Column(form, "gridViewEhcel", "DocNote"));
                Assert.Equal(new[] { "a" }, Column(form, "gridViewPosMove", "DocNote"));
                Assert.Equal("Cуммa: 15.00", Plugin.Field<GridColumn>(form, "gDocMoveCost").SummaryText);
                // Handle 2 is N3, whose one row is d, and the begin-cost rows grow to those of N1
                // and N2.
                Plugin.Field<GridView>(form, "gridViewMoveHistory").FocusedRowHandle = 2;
                Assert.Equal(new[] { "d" }, Column(form, "gridViewEhcel", "DocNote"));
                Assert.Equal(new[] { "a", "b", "c" }, Column(form, "gridViewPosMove", "DocNote"));
            });
        }

        // The unit cost calculation lists the moves; a cell that differs from the one above is red.
        [Fact]
        public void UnitCostCellsThatDifferFromTheRowAboveAreRed()
        {
            Plugin.Data(ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = OpenItem(DBNull.Value);
                Assert.Equal(new[] { "N1", "N2", "N3" }, Column(form, "gridViewMoveCost", "DocNum"));
                // Row 1 is N2: its task Расход differs from N1's Приход, but its res_cost 5 equals
                // N1's.
                Assert.Equal(Color.Red, Shade(form, "gridBeginCost_RowCellStyle", "gridViewMoveCost", 1, "DocTaskName"));
                Assert.Equal(Color.Empty, Shade(form, "gridBeginCost_RowCellStyle", "gridViewMoveCost", 1, "ResCost"));
            });
        }

        // With Расчитывать checked and a later move focused, rows failing their check and the fields of the check keys are red.
        [Fact]
        public void MismatchesOfTheFocusedMoveAreRed()
        {
            Plugin.Data(ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = OpenItem(new DateTime(2026, 2, 10));
                // Row 0 of gridViewEhcel is b, with check_result Error. Row 1 is c, with Warning:
                // its DocNote stays uncoloured, while MoveCost, the check key of doc_task_key 2,
                // is red.
                Assert.Equal(Color.Red, Shade(form, "gridMoves_RowCellStyle", "gridViewEhcel", 0, "DocNote"));
                Assert.Equal(Color.Red, Shade(form, "gridMoves_RowCellStyle", "gridViewEhcel", 1, "MoveCost"));
                Assert.Equal(Color.Empty, Shade(form, "gridMoves_RowCellStyle", "gridViewEhcel", 1, "DocNote"));
            });
        }

        // Отфильтрованные движения shows only the document rows with Flags; Все движения shows all again.
        [Fact]
        public void FilteredMovesShowOnlyRowsWithFlags()
        {
            Plugin.Data(ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = OpenItem(new DateTime(2026, 2, 10));
                // Of N2's rows only b has flags ('*'), so the sum drops from 15 to 10.
                Plugin.Field<RadioButton>(form, "rbFilterMC").Checked = true;
                Assert.Equal(new[] { "b" }, Column(form, "gridViewEhcel", "DocNote"));
                Assert.Equal("Cуммa: 10.00", Plugin.Field<GridColumn>(form, "gDocMoveCost").SummaryText);
                Plugin.Field<RadioButton>(form, "rbAllMoves").Checked = true;
                Assert.Equal(new[] { "b", "c" }, Column(form, "gridViewEhcel", "DocNote"));
            });
        }

        // Opened by the host with an item code, the form answers {0} and shows that item's moves.
        [Fact]
        public void OpenedWithAnItemCodeShowsThatItemsMoves()
        {
            Plugin.Data(ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = Plugin.Open(new FPosMoveHistory(), "B1");
                Assert.Equal(new object[] { 0 }, form.resultList);
                // B1 has a single move, M1, so each grid holds exactly one row.
                Assert.Equal(new[] { "M1" }, Column(form, "gridViewMoveHistory", "DocNum"));
                Assert.Equal(new[] { "M1" }, Column(form, "gridViewMoveCost", "DocNum"));
            });
        }
    }
}
