// Stand-in for Resco's AdvancedList (Resco.Controls.AdvancedList), a commercial Compact Framework
// list control that no registry serves. It is a small working WinForms list with only the members
// that MyColorList and MyEnvironment use: LoadDataManually asks for the rows through RowAdding, each
// row is painted with the text cells of its row template, a scroll bar scrolls the rows and a
// click selects one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.AdvancedList
{
    public delegate void RowAddingEventHandler(object sender, RowAddingEventArgs e);

    public class RowAddingEventArgs : EventArgs
    {
        public RowAddingEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }

        /// <summary>
        /// The row that the handler built for RowIndex.
        /// </summary>
        public Row Row { get; set; }

        /// <summary>
        /// Set by the handler when there is no row for RowIndex; loading ends there.
        /// </summary>
        public bool Cancel { get; set; }
    }

    public class Row
    {
        /// <summary>
        /// One string for each cell of the row's template, in the order of its cells.
        /// </summary>
        public string[] StringData { get; set; }

        public int TemplateIndex { get; set; }
        public int SelectedTemplateIndex { get; set; }
    }

    public class RowTemplate
    {
        public RowTemplate()
        {
            CellTemplates = new List<TextCell>();
        }

        public string Name { get; set; }
        public int Height { get; set; }
        public List<TextCell> CellTemplates { get; private set; }
    }

    public class TextCell
    {
        public string Name { get; set; }

        /// <summary>
        /// The cell's place in its row. A width of -1 reaches the right edge of the list.
        /// </summary>
        public Rectangle Bounds { get; set; }

        /// <summary>
        /// Empty colors, the default, take the list's own.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }

        /// <summary>
        /// Lets the cell, and so its row, grow to fit text of several lines.
        /// </summary>
        public bool AutoHeight { get; set; }

        /// <summary>
        /// Highlighted where it stands in the cell's text, ignoring case.
        /// </summary>
        public string SelectedText { get; set; }
    }

    public class AdvancedList : Control
    {
        private readonly VScrollBar scrollBar = new VScrollBar();
        // The top of each row within the list, and last the bottom of the last row.
        private readonly List<int> rowTops = new List<int>();
        private int rowWidth;
        private int selectedIndex = -1;
        private BorderStyle borderStyle = BorderStyle.None;

        public AdvancedList()
        {
            DataRows = new List<Row>();
            Templates = new List<RowTemplate>();
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            scrollBar.Visible = false;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
        }

        public event RowAddingEventHandler RowAdding;

        public List<Row> DataRows { get; private set; }
        public List<RowTemplate> Templates { get; private set; }

        // Accepted as the designer sets them: rows always come through LoadDataManually, and there
        // is no touch input here.
        public bool DelayLoad { get; set; }
        public bool TouchScrolling { get; set; }
        public int TouchSensitivity { get; set; }
        public int SelectedTemplateIndex { get; set; }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                LayoutRows();
            }
        }

        /// <summary>
        /// Raises RowAdding for index 0, 1, 2, ... and adds each row until a handler cancels, then
        /// lays the rows out and repaints.
        /// </summary>
        public void LoadDataManually()
        {
            for (int index = 0; RowAdding != null; index++)
            {
                RowAddingEventArgs e = new RowAddingEventArgs(index);
                RowAdding(this, e);
                if (e.Cancel)
                    break;
                DataRows.Add(e.Row);
            }
            selectedIndex = -1;
            LayoutRows();
        }

        private int BorderWidth
        {
            get { return borderStyle == BorderStyle.None ? 0 : 1; }
        }

        private RowTemplate TemplateOf(int index)
        {
            Row row = DataRows[index];
            return Templates[index == selectedIndex ? row.SelectedTemplateIndex : row.TemplateIndex];
        }

        private static Rectangle CellBounds(TextCell cell, int rowWidth)
        {
            return new Rectangle(cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width < 0 ? rowWidth - cell.Bounds.X : cell.Bounds.Width, cell.Bounds.Height);
        }

        /// <summary>
        /// Works out where each row stands, shows the scroll bar when the rows are taller than the
        /// list, and repaints.
        /// </summary>
        private void LayoutRows()
        {
            int border = BorderWidth;
            int listHeight = Math.Max(ClientSize.Height - 2 * border, 0);
            rowWidth = Math.Max(ClientSize.Width - 2 * border, 1);
            bool scrolls = MeasureRows() > listHeight;
            if (scrolls)
            {
                rowWidth = Math.Max(rowWidth - scrollBar.Width, 1);
                MeasureRows();
            }
            int total = rowTops[rowTops.Count - 1];
            scrollBar.Bounds = new Rectangle(ClientSize.Width - border - scrollBar.Width, border, scrollBar.Width, listHeight);
            scrollBar.Maximum = Math.Max(total - 1, 0);
            scrollBar.LargeChange = Math.Max(listHeight, 1);
            scrollBar.SmallChange = 16;
            scrollBar.Value = Math.Min(scrollBar.Value, Math.Max(total - listHeight, 0));
            scrollBar.Visible = scrolls;
            Invalidate();
        }

        /// <summary>
        /// Fills rowTops for rows of rowWidth and returns the height of all rows. A row is as high
        /// as its template, or higher where an AutoHeight cell needs more room for its text.
        /// </summary>
        private int MeasureRows()
        {
            rowTops.Clear();
            int top = 0;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < DataRows.Count; i++)
                {
                    rowTops.Add(top);
                    RowTemplate template = TemplateOf(i);
                    int height = template.Height;
                    for (int j = 0; j < template.CellTemplates.Count && j < DataRows[i].StringData.Length; j++)
                    {
                        TextCell cell = template.CellTemplates[j];
                        if (cell.AutoHeight)
                        {
                            Rectangle bounds = CellBounds(cell, rowWidth);
                            int textHeight = (int)Math.Ceiling(g.MeasureString(DataRows[i].StringData[j], Font, Math.Max(bounds.Width, 1)).Height);
                            height = Math.Max(height, bounds.Y + Math.Max(bounds.Height, textHeight));
                        }
                    }
                    top += height;
                }
            }
            rowTops.Add(top);
            return top;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutRows();
        }

        /// <summary>
        /// A click selects the row under it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int y = e.Y - BorderWidth + scrollBar.Value;
            selectedIndex = -1;
            for (int i = 0; i < DataRows.Count; i++)
            {
                if (y >= rowTops[i] && y < rowTops[i + 1])
                    selectedIndex = i;
            }
            LayoutRows();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int border = BorderWidth;
            if (border > 0)
                g.DrawRectangle(SystemPens.WindowFrame, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            g.SetClip(new Rectangle(border, border, rowWidth, ClientSize.Height - 2 * border));
            for (int i = 0; i < DataRows.Count; i++)
            {
                int top = border + rowTops[i] - scrollBar.Value;
                int height = rowTops[i + 1] - rowTops[i];
                if (top + height < 0 || top > ClientSize.Height)
                    continue;
                RowTemplate template = TemplateOf(i);
                string[] data = DataRows[i].StringData;
                for (int j = 0; j < template.CellTemplates.Count; j++)
                {
                    TextCell cell = template.CellTemplates[j];
                    Rectangle bounds = CellBounds(cell, rowWidth);
                    bounds.Offset(border, top);
                    if (cell.AutoHeight)
                        bounds.Height = height - cell.Bounds.Y;
                    DrawCell(g, cell, j < data.Length ? data[j] : "", bounds);
                }
            }
        }

        private void DrawCell(Graphics g, TextCell cell, string text, Rectangle bounds)
        {
            if (!cell.BackColor.IsEmpty)
            {
                using (Brush back = new SolidBrush(cell.BackColor))
                    g.FillRectangle(back, bounds);
            }
            using (Brush fore = new SolidBrush(cell.ForeColor.IsEmpty ? ForeColor : cell.ForeColor))
                g.DrawString(text, Font, fore, bounds);

            int match = string.IsNullOrEmpty(cell.SelectedText) ? -1 : text.IndexOf(cell.SelectedText, StringComparison.OrdinalIgnoreCase);
            if (match < 0)
                return;
            // The matched characters are drawn again in the highlight colors, clipped to where
            // they stand in the text.
            using (StringFormat format = new StringFormat())
            {
                format.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(match, cell.SelectedText.Length) });
                Region clip = g.Clip;
                foreach (Region region in g.MeasureCharacterRanges(text, Font, bounds, format))
                {
                    g.FillRegion(SystemBrushes.Highlight, region);
                    g.SetClip(region, System.Drawing.Drawing2D.CombineMode.Intersect);
                    g.DrawString(text, Font, SystemBrushes.HighlightText, bounds, format);
                    g.Clip = clip;
                }
            }
        }
    }
}
