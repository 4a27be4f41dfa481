namespace FenneRel
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.SaveMenuItem = new System.Windows.Forms.MenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ColorsTabPage = new System.Windows.Forms.TabPage();
            this.myColorList1 = new FenneRel.MyColorList();
            this.EnvironmentTabPage = new System.Windows.Forms.TabPage();
            this.myEnvironment1 = new FenneRel.MyEnvironment();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.ColorsTabPage.SuspendLayout();
            this.EnvironmentTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.SaveMenuItem);
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Text = "Save";
            this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ColorsTabPage);
            this.tabControl1.Controls.Add(this.EnvironmentTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 268);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // ColorsTabPage
            // 
            this.ColorsTabPage.Controls.Add(this.myColorList1);
            this.ColorsTabPage.Location = new System.Drawing.Point(0, 0);
            this.ColorsTabPage.Name = "ColorsTabPage";
            this.ColorsTabPage.Size = new System.Drawing.Size(240, 245);
            this.ColorsTabPage.Text = "Colors";
            // 
            // myColorList1
            // 
            this.myColorList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myColorList1.Location = new System.Drawing.Point(0, 0);
            this.myColorList1.Name = "myColorList1";
            this.myColorList1.Size = new System.Drawing.Size(240, 245);
            this.myColorList1.TabIndex = 0;
            // 
            // EnvironmentTabPage
            // 
            this.EnvironmentTabPage.Controls.Add(this.myEnvironment1);
            this.EnvironmentTabPage.Location = new System.Drawing.Point(0, 0);
            this.EnvironmentTabPage.Name = "EnvironmentTabPage";
            this.EnvironmentTabPage.Size = new System.Drawing.Size(240, 245);
            this.EnvironmentTabPage.Text = "Environment";
            // 
            // myEnvironment1
            // 
            this.myEnvironment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myEnvironment1.Location = new System.Drawing.Point(0, 0);
            this.myEnvironment1.Name = "myEnvironment1";
            this.myEnvironment1.Size = new System.Drawing.Size(240, 245);
            this.myEnvironment1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tabControl1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "FenneRel";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.ColorsTabPage.ResumeLayout(false);
            this.EnvironmentTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem SaveMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ColorsTabPage;
        private System.Windows.Forms.TabPage EnvironmentTabPage;
        private FenneRel.MyColorList myColorList1;
        private FenneRel.MyEnvironment myEnvironment1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
