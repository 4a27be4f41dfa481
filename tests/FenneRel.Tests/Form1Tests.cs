/*
 * Tests the main window through its controls, found by name: the two pages, the focus moving to
 * the shown page's filter box, and a saved report that lists every loaded environment row whatever
 * the filter holds. ShowForm and Find are shared with the other test classes, which build and
 * search their forms the same way.
 */
using System;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Xunit;

namespace FenneRel.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Creates Form1 as Program does, shows it and lets it handle its Load.
        /// </summary>
        internal static Form1 ShowForm()
        {
            Form1 form = new Form1();
            form.Show();
            // DoEvents handles the messages that Show queued before any test reads the form's
            // state.
            Application.DoEvents();
            return form;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls by Name and takes the first match; a missing name
            // throws IndexOutOfRangeException and a control of another type throws
            // InvalidCastException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void BothPagesHoldTheirPanelsAndChangingThePageFocusesItsFilterBox()
        {
            using (Form1 form = ShowForm())
            {
                TabControl tabs = Find<TabControl>(form, "tabControl1");
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.IsType<MyColorList>(tabs.TabPages[0].Controls[0]);
                Assert.IsType<MyEnvironment>(tabs.TabPages[1].Controls[0]);
                // Setting SelectedIndex raises SelectedIndexChanged, which focuses the shown
                // page's filter box; DoEvents lets the focus messages be handled before Focused is
                // read.
                tabs.SelectedIndex = 1;
                Application.DoEvents();
                Assert.True(Find<TextBox>(form, "FilterTextBox").Focused);
                tabs.SelectedIndex = 0;
                Application.DoEvents();
                Assert.True(Find<TextBox>(form, "ColorFilterTextBox").Focused);
            }
        }

        [Fact]
        public void SavedReportHoldsEveryEntryWhateverTheFilter()
        {
            using (Form1 form = ShowForm())
            {
                MyEnvironment environment = Find<MyEnvironment>(form, "myEnvironment1");
                AdvancedList list = Find<AdvancedList>(environment, "advancedList1");
                TextBox filter = Find<TextBox>(environment, "FilterTextBox");
                // The report is taken while a filter is set, and the filter is cleared before
                // comparing, so the report is checked against the unfiltered rows.
                filter.Text = "memory";
                string report = environment.RetrieveInfoForSaving();
                filter.Text = "";

                // Each report line is name=value followed by a space and CRLF; splitting on that
                // ending gives one piece per row, in row order.
                string[] lines = report.Split(new string[] { " \r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(list.DataRows.Count, lines.Length);
                for (int i = 0; i < lines.Length; i++)
                {
                    Assert.Equal(list.DataRows[i].StringData[0] + "=" + list.DataRows[i].StringData[1], lines[i]);
                }
            }
        }
    }
}
