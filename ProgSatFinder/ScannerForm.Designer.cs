namespace ProgSatFinder
{
    partial class ScannerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScannerForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ChannelTreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.StateTextBox1 = new System.Windows.Forms.TextBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.ScanButton1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.StateTextBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.SmallImageList = this.ChannelTreeImageList;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // ChannelTreeImageList
            // 
            this.ChannelTreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ChannelTreeImageList.ImageStream")));
            this.ChannelTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ChannelTreeImageList.Images.SetKeyName(0, "0.bmp");
            this.ChannelTreeImageList.Images.SetKeyName(1, "Vgreen.png");
            this.ChannelTreeImageList.Images.SetKeyName(2, "VRed.png");
            this.ChannelTreeImageList.Images.SetKeyName(3, "Rgreen.png");
            this.ChannelTreeImageList.Images.SetKeyName(4, "RRed.png");
            this.ChannelTreeImageList.Images.SetKeyName(5, "diskGreen.png");
            this.ChannelTreeImageList.Images.SetKeyName(6, "diskRed.png");
            // 
            // StateTextBox1
            // 
            resources.ApplyResources(this.StateTextBox1, "StateTextBox1");
            this.StateTextBox1.Name = "StateTextBox1";
            this.StateTextBox1.ReadOnly = true;
            this.StateTextBox1.TabStop = false;
            // 
            // Okbutton
            // 
            this.Okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.Okbutton, "Okbutton");
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.UseVisualStyleBackColor = true;
            // 
            // ScanButton1
            // 
            resources.ApplyResources(this.ScanButton1, "ScanButton1");
            this.ScanButton1.Name = "ScanButton1";
            this.ScanButton1.UseVisualStyleBackColor = true;
            this.ScanButton1.Click += new System.EventHandler(this.ScanButton1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScannerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ScanButton1);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScannerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.ScannerForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScannerForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TextBox StateTextBox1;
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button ScanButton1;
        private System.Windows.Forms.ImageList ChannelTreeImageList;
        private System.Windows.Forms.Timer timer1;
    }
}
