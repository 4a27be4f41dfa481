/*
 * Checks the environment page once the form has loaded. The tests cover the machine's drives,
 * screen size, input panel bounds and other entries with values, and a filter that keeps only
 * names containing its text, also after a resize. They also check that nothing is listed before
 * Initialize has run.
 */
using System.Linq;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Xunit;

namespace FenneRel.Tests
{
    public class MyEnvironmentTests
    {
        private static string Value(AdvancedList list, string name)
        {
            // Cell 0 is the entry's name and cell 1 its value; First throws when no row has that
            // name, which fails the test.
            return list.DataRows.First(row => row.StringData[0] == name).StringData[1];
        }

        [Fact]
        public void LoadedFormListsTheMachinesEntries()
        {
            using (Form1 form = Form1Tests.ShowForm())
            {
                AdvancedList list = Form1Tests.Find<AdvancedList>(Form1Tests.Find<MyEnvironment>(form, "myEnvironment1"), "advancedList1");
                // Drive entries carry a one-based number and the root path, and one of the ready
                // drives here has root /.
                Assert.Contains(list.DataRows, row => row.StringData[0].StartsWith("Drive 1 root path: /"));
                Assert.Equal(Screen.PrimaryScreen.Bounds.Width.ToString(), Value(list, "Screen Width"));
                Assert.Equal(Screen.PrimaryScreen.Bounds.Height.ToString(), Value(list, "Screen Height"));
                // InputPanel.Bounds is Rectangle.Empty here, written as x, y, width and height
                // separated by spaces.
                Assert.Equal("0 0 0 0", Value(list, "InputPanel.Bounds x,y,width,height"));
                foreach (string name in new string[] { "OSVersion.Version", "Device ID", "Processor Type", "Total Physical Memory (Bytes)", "Time Zone Standard Name" })
                {
                    Assert.NotEmpty(Value(list, name));
                }
            }
        }

        [Fact]
        public void FilterKeepsOnlyNamesContainingItAndResizeRebuildsTheEntries()
        {
            using (Form1 form = Form1Tests.ShowForm())
            {
                AdvancedList list = Form1Tests.Find<AdvancedList>(Form1Tests.Find<MyEnvironment>(form, "myEnvironment1"), "advancedList1");
                // The filter ignores case: "memory" keeps names such as Total Physical Memory
                // (Bytes).
                Form1Tests.Find<TextBox>(form, "FilterTextBox").Text = "memory";
                Assert.Equal(7, list.DataRows.Count);
                Assert.All(list.DataRows, row => Assert.Contains("memory", row.StringData[0].ToLowerInvariant()));

                // Widening the form raises a resize that rebuilds the entries, and the filter must
                // still apply afterwards, so the count stays 7.
                form.Width += 40;
                Application.DoEvents();
                Assert.Equal(7, list.DataRows.Count);
                Form1Tests.Find<TextBox>(form, "FilterTextBox").Text = ".NET Form.Width";
                // The rebuilt entry reports the new width, showing that the values were read again
                // after the resize.
                Assert.Equal(form.Width.ToString(), Value(list, ".NET Form.Width Screen"));
            }
        }

        [Fact]
        public void NothingLoadsBeforeInitialize()
        {
            // Without Show the Load handler never runs, so Initialize is not called, and setting
            // the filter must leave the list empty.
            using (Form1 form = new Form1())
            {
                Form1Tests.Find<TextBox>(form, "FilterTextBox").Text = "memory";
                Assert.Empty(Form1Tests.Find<AdvancedList>(Form1Tests.Find<MyEnvironment>(form, "myEnvironment1"), "advancedList1").DataRows);
            }
        }
    }
}
