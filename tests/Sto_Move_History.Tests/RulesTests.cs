/*
 * Checks PMain's two queries and the rules of the move history form FPosMoveHistory. Each test
 * first fills the database through Plugin.Data, which empties the move tables before running its
 * SQL. It then works on the single-threaded apartment thread from Plugin.OnUiThread and opens
 * forms through Plugin.Open. It sets bar items and editors, reaches private fields and handlers by
 * reflection, and reads the results back from grid views. Forms opened on that thread are disposed
 * when its steps end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Sto_Move_History.Tests
{
    public class RulesTests
    {
        /// <summary>
        /// Query puts these into the date bars. Moves places rows on both edge days and one minute
        /// outside each edge.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 31);

        // Moves at the edges of 2026-03-01..2026-03-31: only the bare code matches the defaults
        // (已憑證, 中文版, stock date at least 30 days before the end).
        static string Moves(string table, string time)
        {
            // Each row differs from first-day in one thing: its time, its voucher flag or its
            // inv_date. With 天數 30 and End 2026-03-31, inv_date 2026-02-01 is 58 days back and
            // passes. recent-stock's 2026-03-02 is only 29 days back, so it fails at 30 and passes
            // at 29.
            return $"INSERT INTO {table}(full_id, {time}, inv_date, name_zh, name_en, vouchered) VALUES "
                + "('first-day', '2026-03-01 00:00', '2026-02-01', '甲', 'A', true), ('last-day', '2026-03-31 23:59', '2026-02-01', '乙', 'B', true), "
                + "('day-before', '2026-02-28 23:59', '2026-02-01', '丙', 'C', true), ('day-after', '2026-04-01 00:00', '2026-02-01', '丁', 'D', true), "
                + "('unvouchered', '2026-03-10', '2026-02-01', '戊', 'E', false), ('recent-stock', '2026-03-10', '2026-03-02', '己', 'F', true);";
        }

        /// <summary>
        /// Fills the tab chosen by prefix with the range, status, language and 天數, then runs that
        /// tab's 查詢 handler with null sender and args. It returns each grid row as
        /// full_id:ComboName, in grid order. An empty prefix selects the store tab.
        /// </summary>
        static List<string> Query(PMain form, string prefix, string handler, string view, string status, string language, int days)
        {
            bool pos = prefix == "pos";
            // The date bar items don't follow the prefix + name pattern ("posStartTime" against
            // "barStartTime"), so the pos flag picks them.
            Plugin.Field<BarEditItem>(form, pos ? "posStartTime" : "barStartTime").EditValue = Start;
            Plugin.Field<BarEditItem>(form, pos ? "posEndTime" : "barEndTime").EditValue = End;
            Plugin.Field<BarEditItem>(form, prefix + "reBarWithCreateStatus").EditValue = status;
            Plugin.Field<BarEditItem>(form, prefix + "reBarWithLenguageType").EditValue = language;
            // 天數 is not a bar item. Its text is set on the tool strip editor that follows the
            // caption on the page.
            Plugin.Editor(Plugin.Field<Control>(form, pos ? "xtraTabPage2" : "xtraTabPage1"), "天數").Text = days.ToString();
            // Plugin.Handler rethrows an exception from inside the handler with its own stack, so
            // a failing query fails the test directly.
            Plugin.Handler(form, handler, null, null);
            GridView grid = Plugin.Field<GridView>(form, view);
            return Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "full_id") + ":" + grid.GetRowCellValue(i, "ComboName")).ToList();
        }

        // Both procedures: the move day from the start's to the end's, the voucher status, the language and 天數;
        // a second 查詢 replaces the first one's rows.
        [Theory]
        [InlineData("pos_move", "move_date", "pos", "posgbAdd_ItemClick", "posGridView1")]
        [InlineData("sto_move", "op_open_time", "", "gbAdd_ItemClick", "gridView1")]
        public void QueryFiltersByDayRangeVoucherLanguageAndDays(string table, string time, string prefix, string handler, string view)
        {
            Plugin.Data(Moves(table, time));
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                // With "True", "0" and 30, the rows outside the range, the unvouchered row and
                // recent-stock all drop out. Language "0" gives the name_zh value.
                Assert.Equal(new[] { "first-day:甲", "last-day:乙" }, Query(form, prefix, handler, view, "True", "0", 30));
                // "False" keeps only the unvouchered row, and language "1" gives its name_en
                // value, E.
                Assert.Equal(new[] { "unvouchered:E" }, Query(form, prefix, handler, view, "False", "1", 30));
                // recent-stock now passes and is expected between the other two, in move-time
                // order. This third query on the same form must give exactly three rows, so
                // earlier rows cannot remain.
                Assert.Equal(new[] { "first-day:甲", "recent-stock:己", "last-day:乙" }, Query(form, prefix, handler, view, "True", "0", 29));
            });
        }

        // A host that hands PMain parameters gets {-1, false} back.
        [Fact]
        public void ReportOpenedWithParametersAnswersMinusOneFalse()
        {
            Plugin.Data("");
            // Any parameter, here "x", makes Open set paramList. The boxed -1 and false are
            // compared with resultList as objects.
            Plugin.OnUiThread(() => Assert.Equal(new object[] { -1, false }, Plugin.Open(new PMain(), "x").resultList));
        }

        // The focus goes to the last move dated on or before TargetDate, and stays on the first when all are later.
        [Theory]
        [InlineData(2025, 12, 31, 0, 0)]
        [InlineData(2026, 2, 3, 11, 1)]
        [InlineData(2027, 1, 1, 0, 2)]
        public void FocusGoesToTheLastMoveOnOrBeforeTargetDate(int year, int month, int day, int hour, int focused)
        {
            Plugin.Data(FPosMoveHistoryJobsTests.ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = FPosMoveHistoryJobsTests.OpenItem(new DateTime(year, month, day, hour, 0, 0));
                // The three targets, from earliest to latest, expect handles 0, 1 and 2.
                Assert.Equal(focused, Plugin.Field<GridView>(form, "gridViewMoveHistory").FocusedRowHandle);
                // The detail grid must hold only the focused move's rows, e.g. DocNum N2 when
                // handle 1 is focused.
                Assert.Equal(new[] { "N" + (focused + 1) }, FPosMoveHistoryJobsTests.Column(form, "gridViewEhcel", "DocNum").Distinct());
            });
        }

        // Unit cost: the first row, DocDate, DocNum and Flags are never red; two empty cells don't differ.
        [Fact]
        public void UnitCostComparesEachCellWithTheRowAboveButTheExceptedColumns()
        {
            Plugin.Data(FPosMoveHistoryJobsTests.ItemMoves);
            Plugin.OnUiThread(() =>
            {
                // DBNull.Value stands for no target date.
                FPosMoveHistory form = FPosMoveHistoryJobsTests.OpenItem(DBNull.Value);
                // Passes the RowCellStyle handler's name, the view, the row and the column to
                // FPosMoveHistoryJobsTests.Shade. Every check expects Color.Empty.
                Func<int, string, Color> shade = (row, column) => FPosMoveHistoryJobsTests.Shade(form, "gridBeginCost_RowCellStyle", "gridViewMoveCost", row, column);
                Assert.Equal(Color.Empty, shade(0, "DocTaskName"));
                Assert.Equal(Color.Empty, shade(1, "DocDate"));
                Assert.Equal(Color.Empty, shade(1, "DocNum"));
                Assert.Equal(Color.Empty, shade(1, "Flags"));
                Assert.Equal(Color.Empty, shade(2, "DocNote"));
            });
        }

        // Mismatches: nothing is red on the first move, on the last one, or with Расчитывать unchecked.
        [Fact]
        public void MismatchesNeedACheckedBoxALaterMoveAndACheckResult()
        {
            Plugin.Data(FPosMoveHistoryJobsTests.ItemMoves);
            Plugin.OnUiThread(() =>
            {
                FPosMoveHistory form = FPosMoveHistoryJobsTests.OpenItem(new DateTime(2026, 2, 10));
                Func<int, string, Color> shade = (row, column) => FPosMoveHistoryJobsTests.Shade(form, "gridMoves_RowCellStyle", "gridViewEhcel", row, column);
                // With the box unchecked, no color is expected even on the first move's cell.
                Plugin.Field<CheckEdit>(form, "chbFilterMC").Checked = false;
                Assert.Equal(Color.Empty, shade(0, "DocNote"));
                Plugin.Field<CheckEdit>(form, "chbFilterMC").Checked = true;
                // Focus is set directly on the master view. The same detail cell is then checked
                // with the first move and with handle 2 focused.
                Plugin.Field<GridView>(form, "gridViewMoveHistory").FocusedRowHandle = 0;
                Assert.Equal(Color.Empty, shade(0, "DocNote"));
                Plugin.Field<GridView>(form, "gridViewMoveHistory").FocusedRowHandle = 2;
                Assert.Equal(Color.Empty, shade(0, "DocNote"));
            });
        }

        // A database error while loading a move's rows shows «Ошибка:…» and leaves the form open.
        [Fact]
        public void DatabaseErrorShowsOshibkaAndTheFormStaysOpen()
        {
            // Renaming item_move_check makes the loading query that reads it fail, and the message
            // is expected to name that table.
            Plugin.Data(FPosMoveHistoryJobsTests.ItemMoves + "ALTER TABLE item_move_check RENAME TO item_move_check_off;");
            // The finally block restores the name even when an assertion fails, since every later
            // Plugin.Data deletes from item_move_check.
            try
            {
                Plugin.OnUiThread(() =>
                {
                    string message = null;
                    FPosMoveHistory form = null;
                    // Polls every 50 ms for a visible MessageBoxForm while OpenItem runs. It reads
                    // the box's private msgbox_text, then closes the box so OpenItem can return.
                    Plugin.WhileModal<Form>(() => form = FPosMoveHistoryJobsTests.OpenItem(DBNull.Value),
                        box => message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box), "MessageBoxForm");
                    Assert.StartsWith("Ошибка:", message);
                    Assert.Contains("item_move_check", message);
                    // form is set only after OpenItem returns, which is after the box was closed.
                    Assert.True(form.Visible);
                });
            }
            finally
            {
                Plugin.Sql("ALTER TABLE item_move_check_off RENAME TO item_move_check;");
            }
        }

        // Harmless mistakes: a double-click off the rows or on an empty grid, 查看明細 on an empty grid, an empty item code.
        [Fact]
        public void MistakesOpenNothingAndRaiseNothing()
        {
            // One vouchered pos row: its stock date is 40 days back and it moved yesterday.
            // sto_move stays empty.
            Plugin.Data("INSERT INTO pos_move(full_id, inv_date, move_date, vouchered) VALUES ('P1', current_date - 40, current_date - 1, true);");
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                bool opened = false;
                // Opening any FPosMoveHistory during these three calls sets opened, and none may
                // open.
                Plugin.WhileModal<FPosMoveHistory>(() =>
                {
                    Plugin.Handler(form, "posGridControl1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 100, 10, 0));
                    Plugin.Handler(form, "gridControl1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 100, 45, 0));
                    // The view's DoubleClick handler gets null for both sender and args, so it
                    // must not depend on them.
                    Plugin.Handler(form, "gridView1_DoubleClick", null, null);
                }, shown => opened = true);
                Assert.False(opened);
                // Opened with no parameters, that is with no item code, the detail form must load
                // no moves and stay shown.
                FPosMoveHistory detail = Plugin.Open(new FPosMoveHistory());
                Assert.Equal(0, Plugin.Field<GridView>(detail, "gridViewMoveHistory").RowCount);
                Assert.True(detail.Visible);
            });
        }
    }
}
