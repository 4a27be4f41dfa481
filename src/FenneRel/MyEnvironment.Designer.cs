using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;

namespace FenneRel
{
    partial class MyEnvironment
    {
        private System.ComponentModel.IContainer components = null;
        private AdvancedList advancedList1;
        private TextBox FilterTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            RowTemplate rowTemplate1 = new RowTemplate();
            TextCell nameCell = new TextCell();
            TextCell valueCell = new TextCell();
            this.advancedList1 = new AdvancedList();
            this.FilterTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // advancedList1
            // 
            this.advancedList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.advancedList1.BorderStyle = BorderStyle.FixedSingle;
            this.advancedList1.Location = new Point(3, 30);
            this.advancedList1.Name = "advancedList1";
            this.advancedList1.SelectedTemplateIndex = 1;
            this.advancedList1.Size = new Size(234, 213);
            this.advancedList1.TabIndex = 4;
            nameCell.BackColor = Color.PapayaWhip;
            nameCell.Bounds = new Rectangle(0, 0, -1, 16);
            nameCell.ForeColor = Color.Black;
            nameCell.Name = "NameField";
            valueCell.AutoHeight = true;
            valueCell.Bounds = new Rectangle(0, 16, -1, 16);
            valueCell.ForeColor = Color.Black;
            valueCell.Name = "ValueField";
            rowTemplate1.CellTemplates.Add(nameCell);
            rowTemplate1.CellTemplates.Add(valueCell);
            rowTemplate1.Height = 32;
            rowTemplate1.Name = null;
            this.advancedList1.Templates.Add(rowTemplate1);
            this.advancedList1.TouchScrolling = true;
            this.advancedList1.TouchSensitivity = 16;
            this.advancedList1.Resize += new EventHandler(this.advancedList1_Resize);
            this.advancedList1.RowAdding += new RowAddingEventHandler(this.advancedList1_RowAdding);
            // 
            // FilterTextBox
            // 
            this.FilterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.FilterTextBox.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.FilterTextBox.Location = new Point(3, 1);
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.Size = new Size(234, 26);
            this.FilterTextBox.TabIndex = 2;
            this.FilterTextBox.TextChanged += new EventHandler(this.FilterTextBox_TextChanged);
            // 
            // MyEnvironment
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.advancedList1);
            this.Controls.Add(this.FilterTextBox);
            this.Name = "MyEnvironment";
            this.Size = new Size(240, 245);
            this.ResumeLayout(false);
        }
    }
}
