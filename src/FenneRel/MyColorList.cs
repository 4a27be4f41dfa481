/*
 * Shows a scrollable, filterable list of named colors, where each row pairs a color name with a
 * swatch painted in that color. CreateColorTableData fills two fixed master lists once. The combo
 * box picks one of them, and ReloadData narrows it by the filter text into CurrentlyDisplayedList,
 * then clears the list control and turns on its delayed load. advancedList1_RowAdding reads
 * CurrentlyDisplayedList by row index to build each row, so that field must be set before any load
 * starts. ScaleControl records whether the control was scaled, and that switches the row builder
 * to larger row sizes.
 */
using System;
using System.Collections;
using System.Drawing;

using System.Windows.Forms;
using Resco.Controls.AdvancedList;

namespace FenneRel
{
    public partial class MyColorList : UserControl
    {
        /// <summary>
        /// The order here matters. InitializeComponent creates the controls and hooks their events.
        /// The master lists must exist before SelectedIndex is set, because setting it raises
        /// SelectedIndexChanged, whose handler calls ReloadData and reads the selected master list.
        /// </summary>
        public MyColorList()
        {
            InitializeComponent();
            CreateColorTableData();
            // Index 0 is the "SystemColors" entry added in InitializeComponent, so the control
            // opens on the system color list.
            ColorTypeChooserComboBox.SelectedIndex = 0;
            // Rebuilds the rows for the first selection and an empty filter, which shows the whole
            // system list.
            ReloadData();
        }

        /// <summary>
        /// Every change to the filter text refilters and rebuilds the whole list, so results follow
        /// each keystroke.
        /// </summary>
        private void ColorFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Recomputes CurrentlyDisplayedList from the selected master list and the filter text,
        /// then resets the list control so its rows are produced again by advancedList1_RowAdding.
        /// The constructor and both event handlers refresh the display through this one method.
        /// </summary>
        private void ReloadData()
        {
            // The wait cursor covers only the filtering and clearing, and it is turned off again
            // before the list reloads its rows.
            Utilities.ShowWaitCursor(true);
            // Selection 0 picks the system colors. Any other index, including the second item
            // "Colors", picks the full named color list.
            ArrayList SearchArray = (ColorTypeChooserComboBox.SelectedIndex == 0) ? MasterColorListSystem : MasterColorListAllColors;

            // With no filter, the displayed list is the master ArrayList itself and not a copy.
            // Adding to or removing from CurrentlyDisplayedList would therefore change the master
            // list as well.
            if (ColorFilterTextBox.Text == "")
            {
                CurrentlyDisplayedList = SearchArray;
            }
            else
            {
                // A fresh list is built for each filtered reload, so earlier results are never
                // reused.
                CurrentlyDisplayedList = new ArrayList();
                string filt = ColorFilterTextBox.Text;

                foreach (ColorList cl in SearchArray)
                {
                    // Matches the filter anywhere in the name, ignoring case, and keeps the master
                    // order. For example, the filter "text" on the system list keeps 8 entries:
                    // ActiveCaptionText, InactiveCaptionText, ControlText, GrayText,
                    // HighlightText, InfoText, MenuText and WindowText. A filter that matches
                    // nothing leaves the list empty.
                    if (cl.name.IndexOf(filt, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        CurrentlyDisplayedList.Add(cl);
                    }
                } // foreach (ColorList cl in SearchArray)
            }

            // Rows and templates are both cleared because advancedList1_RowAdding appends one
            // template per row and points that row at the last template. Without clearing,
            // templates from earlier loads would pile up on every keystroke.
            advancedList1.DataRows.Clear();
            advancedList1.Templates.Clear();

            Utilities.ShowWaitCursor(false);

            // With DelayLoad set, rows are supplied through the RowAdding handler,
            // advancedList1_RowAdding. That handler ends the load by cancelling once the row index
            // passes the end of CurrentlyDisplayedList.
            advancedList1.DelayLoad = true;
            advancedList1.LoadDataManually();

            // Focus returns to the filter box after every reload, including one caused by picking
            // a list in the combo box, so the user can keep typing.
            ColorFilterTextBox.Focus();
        }

        /// <summary>
        /// Auto scaling calls this method. With AutoScaleMode.Dpi against the designed 96 dpi, a
        /// 192 dpi screen gives a width factor of 2, which sets ScreenVGA. Any factor other than 1,
        /// larger or smaller, sets the flag, and nothing here resets it to false.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            if (factor.Width != 1)
            {
                ScreenVGA = true;
            }
            // The base call must still run so the child controls are actually scaled; this
            // override only looks at the factor.
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Builds one row on demand for e.RowIndex from CurrentlyDisplayedList. Each row gets a new
        /// template of its own, with a name cell on the left and a swatch cell whose background is
        /// the row's color.
        /// </summary>
        private void advancedList1_RowAdding(object sender, RowAddingEventArgs e)
        {
            // Sizes are chosen again for every row from ScreenVGA: 200 wide by 64 high when
            // scaled, and 120 by 32 otherwise. They are fixed pixel values and are not derived
            // from the actual scale factor.
            if (ScreenVGA)
            {
                iFirstFieldWidth = 200;
                iHeight = 64;
            }
            else
            {
                iFirstFieldWidth = 120;
                iHeight = 32;
            }
            
            // An index equal to Count or beyond means there is no more data, so the request is
            // cancelled instead of building a row. With 8 matches, index 8 is the first one
            // cancelled, and an empty result is cancelled at index 0.
            if (e.RowIndex < CurrentlyDisplayedList.Count)
            {
                // ArrayList holds boxed structs, so this cast unboxes a copy; changing cl would
                // not change the entry in the list.
                ColorList cl = (ColorList)CurrentlyDisplayedList[e.RowIndex];

                RowTemplate templ = new RowTemplate();
                templ.Height = iHeight;

                TextCell cell1 = new TextCell();
                cell1.AutoHeight = true;
                // The name cell spans from x 0 to iFirstFieldWidth at the full row height, for
                // example 0 to 120 on an unscaled screen.
                cell1.Bounds = new System.Drawing.Rectangle(0, 0, iFirstFieldWidth, iHeight);
                cell1.SelectedText = ColorFilterTextBox.Text;
                
                TextCell cell2 = new TextCell();
                cell2.BackColor = cl.color;
                // The swatch starts where the name cell ends and has a fixed width of 800, much
                // wider than the control's 240-pixel design width.
                cell2.Bounds = new System.Drawing.Rectangle(iFirstFieldWidth, 0, 800, iHeight);
                
                templ.CellTemplates.Add(cell1);
                templ.CellTemplates.Add(cell2);

                this.advancedList1.Templates.Add(templ);

                Row r = new Row();
                // Two strings go with the two cells: the color name for the name cell, and an
                // empty string for the swatch so that it shows only its BackColor.
                r.StringData = new string[] { cl.name, "" };
                // The template added just above is the last one, so Count - 1 is its index. Using
                // that index for both the normal and the selected state keeps the same layout when
                // the row is selected.
                r.TemplateIndex = this.advancedList1.Templates.Count - 1;
                r.SelectedTemplateIndex = this.advancedList1.Templates.Count - 1;
                
                e.Row = r;
            }
            else
            {
                // Cancelling here is the end condition for the delayed load started in ReloadData.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills both master lists once, from the constructor, and the display order is the order
        /// of the Add calls. The system list holds 26 entries taken from SystemColors, and the full
        /// list holds 141 named colors taken from Color.
        /// </summary>
        private void CreateColorTableData()
        {
            MasterColorListSystem = new ArrayList();

            MasterColorListSystem.Add(new ColorList("ActiveBorder", SystemColors.ActiveBorder));
            MasterColorListSystem.Add(new ColorList("ActiveCaption", SystemColors.ActiveCaption));
            MasterColorListSystem.Add(new ColorList("ActiveCaptionText", SystemColors.ActiveCaptionText));
            MasterColorListSystem.Add(new ColorList("InactiveBorder", SystemColors.InactiveBorder));
            MasterColorListSystem.Add(new ColorList("InactiveCaption", SystemColors.InactiveCaption));
            MasterColorListSystem.Add(new ColorList("InactiveCaptionText", SystemColors.InactiveCaptionText));
            MasterColorListSystem.Add(new ColorList("AppWorkspace", SystemColors.AppWorkspace));
            MasterColorListSystem.Add(new ColorList("Control", SystemColors.Control));
            MasterColorListSystem.Add(new ColorList("ControlDark", SystemColors.ControlDark));
            MasterColorListSystem.Add(new ColorList("ControlDarkDark", SystemColors.ControlDarkDark));
            MasterColorListSystem.Add(new ColorList("ControlLight", SystemColors.ControlLight));
            MasterColorListSystem.Add(new ColorList("ControlLightLight", SystemColors.ControlLightLight));
            MasterColorListSystem.Add(new ColorList("ControlText", SystemColors.ControlText));
            MasterColorListSystem.Add(new ColorList("Desktop", SystemColors.Desktop));
            MasterColorListSystem.Add(new ColorList("GrayText", SystemColors.GrayText));
            MasterColorListSystem.Add(new ColorList("Highlight", SystemColors.Highlight));
            MasterColorListSystem.Add(new ColorList("HighlightText", SystemColors.HighlightText));
            MasterColorListSystem.Add(new ColorList("HotTrack", SystemColors.HotTrack));
            MasterColorListSystem.Add(new ColorList("Info", SystemColors.Info));
            MasterColorListSystem.Add(new ColorList("InfoText", SystemColors.InfoText));
            MasterColorListSystem.Add(new ColorList("Menu", SystemColors.Menu));
            MasterColorListSystem.Add(new ColorList("MenuText", SystemColors.MenuText));
            MasterColorListSystem.Add(new ColorList("ScrollBar", SystemColors.ScrollBar));
            MasterColorListSystem.Add(new ColorList("Window", SystemColors.Window));
            MasterColorListSystem.Add(new ColorList("WindowFrame", SystemColors.WindowFrame));
            MasterColorListSystem.Add(new ColorList("WindowText", SystemColors.WindowText));

            // The name string stored with each color is both what the filter matches and what the
            // name cell shows, so it must be spelled the way a user would search for it.
            MasterColorListAllColors = new ArrayList();

            MasterColorListAllColors.Add(new ColorList("AliceBlue", System.Drawing.Color.AliceBlue));
            MasterColorListAllColors.Add(new ColorList("AntiqueWhite", System.Drawing.Color.AntiqueWhite));
            MasterColorListAllColors.Add(new ColorList("Aqua", System.Drawing.Color.Aqua));
            MasterColorListAllColors.Add(new ColorList("Aquamarine", System.Drawing.Color.Aquamarine));
            MasterColorListAllColors.Add(new ColorList("Azure", System.Drawing.Color.Azure));
            MasterColorListAllColors.Add(new ColorList("Beige", System.Drawing.Color.Beige));
            MasterColorListAllColors.Add(new ColorList("Bisque", System.Drawing.Color.Bisque));
            MasterColorListAllColors.Add(new ColorList("Black", System.Drawing.Color.Black));
            MasterColorListAllColors.Add(new ColorList("BlanchedAlmond", System.Drawing.Color.BlanchedAlmond));
            MasterColorListAllColors.Add(new ColorList("Blue", System.Drawing.Color.Blue));

            MasterColorListAllColors.Add(new ColorList("BlueViolet", System.Drawing.Color.BlueViolet));
            MasterColorListAllColors.Add(new ColorList("Brown", System.Drawing.Color.Brown));
            MasterColorListAllColors.Add(new ColorList("BurlyWood", System.Drawing.Color.BurlyWood));
            MasterColorListAllColors.Add(new ColorList("CadetBlue", System.Drawing.Color.CadetBlue));
            MasterColorListAllColors.Add(new ColorList("Chartreuse", System.Drawing.Color.Chartreuse));
            MasterColorListAllColors.Add(new ColorList("Chocolate", System.Drawing.Color.Chocolate));
            MasterColorListAllColors.Add(new ColorList("Coral", System.Drawing.Color.Coral));
            MasterColorListAllColors.Add(new ColorList("CornflowerBlue", System.Drawing.Color.CornflowerBlue));
            MasterColorListAllColors.Add(new ColorList("Cornsilk", System.Drawing.Color.Cornsilk));
            MasterColorListAllColors.Add(new ColorList("Crimson", System.Drawing.Color.Crimson));

            MasterColorListAllColors.Add(new ColorList("Cyan", System.Drawing.Color.Cyan));
            MasterColorListAllColors.Add(new ColorList("DarkBlue", System.Drawing.Color.DarkBlue));
            MasterColorListAllColors.Add(new ColorList("DarkCyan", System.Drawing.Color.DarkCyan));
            MasterColorListAllColors.Add(new ColorList("DarkGoldenrod", System.Drawing.Color.DarkGoldenrod));
            MasterColorListAllColors.Add(new ColorList("DarkGray", System.Drawing.Color.DarkGray));
            MasterColorListAllColors.Add(new ColorList("DarkGreen", System.Drawing.Color.DarkGreen));
            MasterColorListAllColors.Add(new ColorList("DarkKhaki", System.Drawing.Color.DarkKhaki));
            MasterColorListAllColors.Add(new ColorList("DarkMagenta", System.Drawing.Color.DarkMagenta));
            MasterColorListAllColors.Add(new ColorList("DarkOliveGreen", System.Drawing.Color.DarkOliveGreen));
            MasterColorListAllColors.Add(new ColorList("DarkOrange", System.Drawing.Color.DarkOrange));
            
            MasterColorListAllColors.Add(new ColorList("DarkOrchid", System.Drawing.Color.DarkOrchid));
            MasterColorListAllColors.Add(new ColorList("DarkRed", System.Drawing.Color.DarkRed));
            MasterColorListAllColors.Add(new ColorList("DarkSalmon", System.Drawing.Color.DarkSalmon));
            MasterColorListAllColors.Add(new ColorList("DarkSeaGreen", System.Drawing.Color.DarkSeaGreen));
            MasterColorListAllColors.Add(new ColorList("DarkSlateBlue", System.Drawing.Color.DarkSlateBlue));
            MasterColorListAllColors.Add(new ColorList("DarkSlateGray", System.Drawing.Color.DarkSlateGray));
            MasterColorListAllColors.Add(new ColorList("DarkTurquoise", System.Drawing.Color.DarkTurquoise));
            MasterColorListAllColors.Add(new ColorList("DarkViolet", System.Drawing.Color.DarkViolet));
            MasterColorListAllColors.Add(new ColorList("DeepPink", System.Drawing.Color.DeepPink));
            MasterColorListAllColors.Add(new ColorList("DeepSkyBlue", System.Drawing.Color.DeepSkyBlue));

            MasterColorListAllColors.Add(new ColorList("DimGray", System.Drawing.Color.DimGray));
            MasterColorListAllColors.Add(new ColorList("DodgerBlue", System.Drawing.Color.DodgerBlue));
            MasterColorListAllColors.Add(new ColorList("Firebrick", System.Drawing.Color.Firebrick));
            MasterColorListAllColors.Add(new ColorList("FloralWhite", System.Drawing.Color.FloralWhite));
            MasterColorListAllColors.Add(new ColorList("ForestGreen", System.Drawing.Color.ForestGreen));
            MasterColorListAllColors.Add(new ColorList("Fuchsia", System.Drawing.Color.Fuchsia));
            MasterColorListAllColors.Add(new ColorList("Gainsboro", System.Drawing.Color.Gainsboro));
            MasterColorListAllColors.Add(new ColorList("GhostWhite", System.Drawing.Color.GhostWhite));
            MasterColorListAllColors.Add(new ColorList("Gold", System.Drawing.Color.Gold));
            MasterColorListAllColors.Add(new ColorList("Goldenrod", System.Drawing.Color.Goldenrod));

            MasterColorListAllColors.Add(new ColorList("Gray", System.Drawing.Color.Gray));
            MasterColorListAllColors.Add(new ColorList("Green", System.Drawing.Color.Green));
            MasterColorListAllColors.Add(new ColorList("GreenYellow", System.Drawing.Color.GreenYellow));
            MasterColorListAllColors.Add(new ColorList("Honeydew", System.Drawing.Color.Honeydew));
            MasterColorListAllColors.Add(new ColorList("HotPink", System.Drawing.Color.HotPink));
            MasterColorListAllColors.Add(new ColorList("IndianRed", System.Drawing.Color.IndianRed));
            MasterColorListAllColors.Add(new ColorList("Indigo", System.Drawing.Color.Indigo));
            MasterColorListAllColors.Add(new ColorList("Ivory", System.Drawing.Color.Ivory));
            MasterColorListAllColors.Add(new ColorList("Khaki", System.Drawing.Color.Khaki));
            MasterColorListAllColors.Add(new ColorList("Lavender", System.Drawing.Color.Lavender));
            
            MasterColorListAllColors.Add(new ColorList("LavenderBlush", System.Drawing.Color.LavenderBlush));
            MasterColorListAllColors.Add(new ColorList("LawnGreen", System.Drawing.Color.LawnGreen));
            MasterColorListAllColors.Add(new ColorList("LemonChiffon", System.Drawing.Color.LemonChiffon));
            MasterColorListAllColors.Add(new ColorList("LightBlue", System.Drawing.Color.LightBlue));
            MasterColorListAllColors.Add(new ColorList("LightCoral", System.Drawing.Color.LightCoral));
            MasterColorListAllColors.Add(new ColorList("LightCyan", System.Drawing.Color.LightCyan));
            MasterColorListAllColors.Add(new ColorList("LightGoldenrodYellow", System.Drawing.Color.LightGoldenrodYellow));
            MasterColorListAllColors.Add(new ColorList("LightGray", System.Drawing.Color.LightGray));
            MasterColorListAllColors.Add(new ColorList("LightGreen", System.Drawing.Color.LightGreen));
            MasterColorListAllColors.Add(new ColorList("LightPink", System.Drawing.Color.LightPink));

            MasterColorListAllColors.Add(new ColorList("LightSalmon", System.Drawing.Color.LightSalmon));
            MasterColorListAllColors.Add(new ColorList("LightSeaGreen", System.Drawing.Color.LightSeaGreen));
            MasterColorListAllColors.Add(new ColorList("LightSkyBlue", System.Drawing.Color.LightSkyBlue));
            MasterColorListAllColors.Add(new ColorList("LightSlateGray", System.Drawing.Color.LightSlateGray));
            MasterColorListAllColors.Add(new ColorList("LightSteelBlue", System.Drawing.Color.LightSteelBlue));
            MasterColorListAllColors.Add(new ColorList("LightYellow", System.Drawing.Color.LightYellow));
            MasterColorListAllColors.Add(new ColorList("Lime", System.Drawing.Color.Lime));
            MasterColorListAllColors.Add(new ColorList("LimeGreen", System.Drawing.Color.LimeGreen));
            MasterColorListAllColors.Add(new ColorList("Linen", System.Drawing.Color.Linen));
            MasterColorListAllColors.Add(new ColorList("Magenta", System.Drawing.Color.Magenta));

            MasterColorListAllColors.Add(new ColorList("Maroon", System.Drawing.Color.Maroon));
            MasterColorListAllColors.Add(new ColorList("MediumAquamarine", System.Drawing.Color.MediumAquamarine));
            MasterColorListAllColors.Add(new ColorList("MediumBlue", System.Drawing.Color.MediumBlue));
            MasterColorListAllColors.Add(new ColorList("MediumOrchid", System.Drawing.Color.MediumOrchid));
            MasterColorListAllColors.Add(new ColorList("MediumPurple", System.Drawing.Color.MediumPurple));
            MasterColorListAllColors.Add(new ColorList("MediumSeaGreen", System.Drawing.Color.MediumSeaGreen));
            MasterColorListAllColors.Add(new ColorList("MediumSlateBlue", System.Drawing.Color.MediumSlateBlue));
            MasterColorListAllColors.Add(new ColorList("MediumSpringGreen", System.Drawing.Color.MediumSpringGreen));
            MasterColorListAllColors.Add(new ColorList("MediumTurquoise", System.Drawing.Color.MediumTurquoise));
            MasterColorListAllColors.Add(new ColorList("MediumVioletRed", System.Drawing.Color.MediumVioletRed));

            MasterColorListAllColors.Add(new ColorList("MidnightBlue", System.Drawing.Color.MidnightBlue));
            MasterColorListAllColors.Add(new ColorList("MintCream", System.Drawing.Color.MintCream));
            MasterColorListAllColors.Add(new ColorList("MistyRose", System.Drawing.Color.MistyRose));
            MasterColorListAllColors.Add(new ColorList("Moccasin", System.Drawing.Color.Moccasin));
            MasterColorListAllColors.Add(new ColorList("NavajoWhite", System.Drawing.Color.NavajoWhite));
            MasterColorListAllColors.Add(new ColorList("Navy", System.Drawing.Color.Navy));
            MasterColorListAllColors.Add(new ColorList("OldLace", System.Drawing.Color.OldLace));
            MasterColorListAllColors.Add(new ColorList("Olive", System.Drawing.Color.Olive));
            MasterColorListAllColors.Add(new ColorList("OliveDrab", System.Drawing.Color.OliveDrab));
            MasterColorListAllColors.Add(new ColorList("Orange", System.Drawing.Color.Orange));

            MasterColorListAllColors.Add(new ColorList("OrangeRed", System.Drawing.Color.OrangeRed));
            MasterColorListAllColors.Add(new ColorList("Orchid", System.Drawing.Color.Orchid));
            MasterColorListAllColors.Add(new ColorList("PaleGoldenrod", System.Drawing.Color.PaleGoldenrod));
            MasterColorListAllColors.Add(new ColorList("PaleGreen", System.Drawing.Color.PaleGreen));
            MasterColorListAllColors.Add(new ColorList("PaleTurquoise", System.Drawing.Color.PaleTurquoise));
            MasterColorListAllColors.Add(new ColorList("PaleVioletRed", System.Drawing.Color.PaleVioletRed));
            MasterColorListAllColors.Add(new ColorList("PapayaWhip", System.Drawing.Color.PapayaWhip));
            MasterColorListAllColors.Add(new ColorList("PeachPuff", System.Drawing.Color.PeachPuff));
            MasterColorListAllColors.Add(new ColorList("Peru", System.Drawing.Color.Peru));
            MasterColorListAllColors.Add(new ColorList("Pink", System.Drawing.Color.Pink));

            MasterColorListAllColors.Add(new ColorList("Plum", System.Drawing.Color.Plum));
            MasterColorListAllColors.Add(new ColorList("PowderBlue", System.Drawing.Color.PowderBlue));
            MasterColorListAllColors.Add(new ColorList("Purple", System.Drawing.Color.Purple));
            MasterColorListAllColors.Add(new ColorList("Red", System.Drawing.Color.Red));
            MasterColorListAllColors.Add(new ColorList("RosyBrown", System.Drawing.Color.RosyBrown));
            MasterColorListAllColors.Add(new ColorList("RoyalBlue", System.Drawing.Color.RoyalBlue));
            MasterColorListAllColors.Add(new ColorList("SaddleBrown", System.Drawing.Color.SaddleBrown));
            MasterColorListAllColors.Add(new ColorList("Salmon", System.Drawing.Color.Salmon));
            MasterColorListAllColors.Add(new ColorList("SandyBrown", System.Drawing.Color.SandyBrown));
            MasterColorListAllColors.Add(new ColorList("SeaGreen", System.Drawing.Color.SeaGreen));

            MasterColorListAllColors.Add(new ColorList("SeaShell", System.Drawing.Color.SeaShell));
            MasterColorListAllColors.Add(new ColorList("Sienna", System.Drawing.Color.Sienna));
            MasterColorListAllColors.Add(new ColorList("Silver", System.Drawing.Color.Silver));
            MasterColorListAllColors.Add(new ColorList("SkyBlue", System.Drawing.Color.SkyBlue));
            MasterColorListAllColors.Add(new ColorList("SlateBlue", System.Drawing.Color.SlateBlue));
            MasterColorListAllColors.Add(new ColorList("SlateGray", System.Drawing.Color.SlateGray));
            MasterColorListAllColors.Add(new ColorList("Snow", System.Drawing.Color.Snow));
            MasterColorListAllColors.Add(new ColorList("SpringGreen", System.Drawing.Color.SpringGreen));
            MasterColorListAllColors.Add(new ColorList("SteelBlue", System.Drawing.Color.SteelBlue));
            MasterColorListAllColors.Add(new ColorList("Tan", System.Drawing.Color.Tan));

            MasterColorListAllColors.Add(new ColorList("Teal", System.Drawing.Color.Teal));
            MasterColorListAllColors.Add(new ColorList("Thistle", System.Drawing.Color.Thistle));
            MasterColorListAllColors.Add(new ColorList("Tomato", System.Drawing.Color.Tomato));
            MasterColorListAllColors.Add(new ColorList("Transparent", System.Drawing.Color.Transparent));
            MasterColorListAllColors.Add(new ColorList("Turquoise", System.Drawing.Color.Turquoise));
            MasterColorListAllColors.Add(new ColorList("Violet", System.Drawing.Color.Violet));
            MasterColorListAllColors.Add(new ColorList("Wheat", System.Drawing.Color.Wheat));
            MasterColorListAllColors.Add(new ColorList("White", System.Drawing.Color.White));
            MasterColorListAllColors.Add(new ColorList("WhiteSmoke", System.Drawing.Color.WhiteSmoke));
            MasterColorListAllColors.Add(new ColorList("Yellow", System.Drawing.Color.Yellow));

            MasterColorListAllColors.Add(new ColorList("YellowGreen", System.Drawing.Color.YellowGreen));
        }

        /// <summary>
        /// Switching lists keeps the current filter text and applies it again to the newly chosen
        /// list.
        /// </summary>
        private void ColorTypeChooserComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Public so a hosting form can put the caret in the filter box, for example when the
        /// control is shown.
        /// </summary>
        public void SetTextBoxAsFocus()
        {
            ColorFilterTextBox.Focus();
        }
    }
}
