/*
 * Checks the state PMain shows right after it opens on emptied tables. On the thread
 * Plugin.OnUiThread gives it, the form is shown and loaded through Plugin.Open. Each of the two
 * tab pages is then searched for its captions, dates and 天數 editor, and the selected tab, a bar
 * value and two fields are checked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Xunit;

namespace Sto_Move_History.Tests
{
    public class PMainTests
    {
        // The report opens with its defaults in both bars and the store tab selected.
        [Fact]
        public void OpensWithDefaultsInItsBarsAndTheStoreTabSelected()
        {
            Plugin.Data("");
            Plugin.OnUiThread(() =>
            {
                PMain form = Plugin.Open(new PMain());
                // Texts formats a date picker with the picker's own CustomFormat, so these
                // yyyy-MM-dd strings match only if the form sets that pattern.
                string today = DateTime.Now.ToString("yyyy-MM-dd"), monthBack = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                foreach (string page in new[] { "xtraTabPage1", "xtraTabPage2" })
                {
                    var texts = Plugin.Texts(Plugin.Field<XtraTabPage>(form, page));
                    foreach (string shown in new[] { monthBack, today, "已憑證", "中文版", "天數", "30", "查詢", "匯出Excel", "列印" })
                        Assert.Contains(shown, texts);
                    Control days = Plugin.Editor(Plugin.Field<XtraTabPage>(form, page), "天數");
                    Assert.Equal("30", days.Text);
                    // The editor must be at least 50 pixels wide and end inside its parent's
                    // client area. On failure the message shows both rectangles.
                    Assert.True(days.Width >= 50 && days.Right <= days.Parent.ClientSize.Width, days.Bounds + " in " + days.Parent.ClientSize);
                }
                Assert.Same(Plugin.Field<XtraTabPage>(form, "xtraTabPage2"), Plugin.Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage);
                // The expected value is the int 30, so a string "30" in EditValue would not be
                // equal.
                Assert.Equal(30, Plugin.Field<BarEditItem>(form, "posreBarRequire").EditValue);
                Assert.False(form.isLoading);
                // The field stays null when no parameters are given. RulesTests shows it set once
                // there are parameters.
                Assert.Null(form.resultList);
            });
        }
    }
}
