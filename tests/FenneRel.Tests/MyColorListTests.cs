/*
 * Drives the color page through its chooser combo box and its filter box, and checks the rows the
 * list reloads with. The first test checks both color sets, their first names, and a filter that
 * keeps only names containing its text, with each row marking the match and painting its swatch in
 * its own color. The second checks that a filter matching nothing empties the list, and that after
 * several reloads there is still exactly one template per row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Xunit;

namespace FenneRel.Tests
{
    public class MyColorListTests
    {
        private static string[] Names(AdvancedList list)
        {
            // Cell 0 of each row holds the color's name.
            return list.DataRows.Select(row => row.StringData[0]).ToArray();
        }

        [Fact]
        public void ListsSystemColorsFirstThenNamedColorsFilteredWithTheirSwatches()
        {
            using (Form1 form = Form1Tests.ShowForm())
            {
                AdvancedList list = Form1Tests.Find<AdvancedList>(Form1Tests.Find<MyColorList>(form, "myColorList1"), "advancedList1");
                // The page opens on the chooser's first set: 26 rows, starting at ActiveBorder.
                Assert.Equal(26, list.DataRows.Count);
                Assert.Equal("ActiveBorder", Names(list)[0]);

                // Changing the chooser reloads the list at once, so the count can be read straight
                // after.
                Form1Tests.Find<ComboBox>(form, "ColorTypeChooserComboBox").SelectedIndex = 1;
                Assert.Equal(141, list.DataRows.Count);
                Assert.Equal("AliceBlue", Names(list)[0]);

                // The filter matches anywhere in the name and ignores case, so "blue" keeps both
                // AliceBlue and Blue; the rows keep their alphabetical order.
                Form1Tests.Find<TextBox>(form, "ColorFilterTextBox").Text = "blue";
                Assert.Equal(new string[] { "AliceBlue", "Blue", "BlueViolet", "CadetBlue", "CornflowerBlue", "DarkBlue",
                    "DarkSlateBlue", "DeepSkyBlue", "DodgerBlue", "LightBlue", "LightSkyBlue", "LightSteelBlue", "MediumBlue",
                    "MediumSlateBlue", "MidnightBlue", "PowderBlue", "RoyalBlue", "SkyBlue", "SlateBlue", "SteelBlue" }, Names(list));
                foreach (Row row in list.DataRows)
                {
                    // Each row has its own template, so the highlight text on cell 0 and the
                    // swatch color on cell 1 can differ from row to row.
                    RowTemplate template = list.Templates[row.TemplateIndex];
                    Assert.Equal("blue", template.CellTemplates[0].SelectedText);
                    Assert.Equal(Color.FromName(row.StringData[0]), template.CellTemplates[1].BackColor);
                }
            }
        }

        [Fact]
        public void UnmatchedFilterShowsNoRowsAndReloadsKeepOneTemplateARow()
        {
            using (Form1 form = Form1Tests.ShowForm())
            {
                AdvancedList list = Form1Tests.Find<AdvancedList>(Form1Tests.Find<MyColorList>(form, "myColorList1"), "advancedList1");
                TextBox filter = Form1Tests.Find<TextBox>(form, "ColorFilterTextBox");
                filter.Text = "zzz";
                Assert.Empty(list.DataRows);

                // Three reloads in a row, with a filter, then a new color set, then no filter;
                // templates from the earlier loads must not pile up.
                filter.Text = "Control";
                Form1Tests.Find<ComboBox>(form, "ColorTypeChooserComboBox").SelectedIndex = 1;
                filter.Text = "";
                Assert.Equal(list.DataRows.Count, list.Templates.Count);
                // The last row points at the last template, so rows and templates pair up by
                // index.
                Assert.Equal(list.Templates.Count - 1, list.DataRows[list.DataRows.Count - 1].TemplateIndex);
            }
        }
    }
}
