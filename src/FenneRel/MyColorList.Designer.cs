namespace FenneRel
{
    partial class MyColorList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ColorTypeChooserComboBox = new System.Windows.Forms.ComboBox();
            this.advancedList1 = new Resco.Controls.AdvancedList.AdvancedList();
            this.ColorFilterTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ColorTypeChooserComboBox
            // 
            this.ColorTypeChooserComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorTypeChooserComboBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.ColorTypeChooserComboBox.Items.Add("SystemColors");
            this.ColorTypeChooserComboBox.Items.Add("Colors");
            this.ColorTypeChooserComboBox.Location = new System.Drawing.Point(119, 1);
            this.ColorTypeChooserComboBox.Name = "ColorTypeChooserComboBox";
            this.ColorTypeChooserComboBox.Size = new System.Drawing.Size(119, 27);
            this.ColorTypeChooserComboBox.TabIndex = 3;
            this.ColorTypeChooserComboBox.SelectedIndexChanged += new System.EventHandler(this.ColorTypeChooserComboBox_SelectedIndexChanged);
            // 
            // advancedList1
            // 
            this.advancedList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advancedList1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedList1.Location = new System.Drawing.Point(3, 30);
            this.advancedList1.Name = "advancedList1";
            this.advancedList1.Size = new System.Drawing.Size(234, 213);
            this.advancedList1.TabIndex = 4;
            this.advancedList1.TouchScrolling = true;
            this.advancedList1.TouchSensitivity = 16;
            this.advancedList1.RowAdding += new Resco.Controls.AdvancedList.RowAddingEventHandler(this.advancedList1_RowAdding);
            // 
            // ColorFilterTextBox
            // 
            this.ColorFilterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorFilterTextBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.ColorFilterTextBox.Location = new System.Drawing.Point(3, 1);
            this.ColorFilterTextBox.Name = "ColorFilterTextBox";
            this.ColorFilterTextBox.Size = new System.Drawing.Size(114, 26);
            this.ColorFilterTextBox.TabIndex = 2;
            this.ColorFilterTextBox.TextChanged += new System.EventHandler(this.ColorFilterTextBox_TextChanged);
            // 
            // MyColorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ColorTypeChooserComboBox);
            this.Controls.Add(this.advancedList1);
            this.Controls.Add(this.ColorFilterTextBox);
            this.Name = "MyColorList";
            this.Size = new System.Drawing.Size(240, 245);
            this.ResumeLayout(false);

        }

        #endregion

        public struct ColorList
        {
            public string name;
            public System.Drawing.Color color;

            public ColorList(string n, System.Drawing.Color c)
            {
                name = n;
                color = c;
            }
        }

        private System.Windows.Forms.ComboBox ColorTypeChooserComboBox;
        private Resco.Controls.AdvancedList.AdvancedList advancedList1;
        private System.Windows.Forms.TextBox ColorFilterTextBox;

        private bool ScreenVGA = false;
        private System.Collections.ArrayList MasterColorListSystem;
        private System.Collections.ArrayList MasterColorListAllColors;
        private System.Collections.ArrayList CurrentlyDisplayedList;
        private int iHeight;
        private int iFirstFieldWidth;

    }
}
