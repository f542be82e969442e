namespace ProgSatFinder
{
    partial class CalculatorForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculatorForm));
            this.SiteGroupBox1 = new System.Windows.Forms.GroupBox();
            this.CountryLabel1 = new System.Windows.Forms.Label();
            this.CountryComboBox1 = new System.Windows.Forms.ComboBox();
            this.CityLabel1 = new System.Windows.Forms.Label();
            this.CityComboBox1 = new System.Windows.Forms.ComboBox();
            this.LatitideLabel1 = new System.Windows.Forms.Label();
            this.LatitideTextBox1 = new System.Windows.Forms.TextBox();
            this.LongitudeLabel1 = new System.Windows.Forms.Label();
            this.LongitudeTextBox1 = new System.Windows.Forms.TextBox();
            this.SatelliteGroupBox1 = new System.Windows.Forms.GroupBox();
            this.SatelliteComboBox1 = new System.Windows.Forms.ComboBox();
            this.ResultGroupBox1 = new System.Windows.Forms.GroupBox();
            this.AzimuthLabel1 = new System.Windows.Forms.Label();
            this.ElevationLabel1 = new System.Windows.Forms.Label();
            this.SkewLabel1 = new System.Windows.Forms.Label();
            this.OKButton1 = new System.Windows.Forms.Button();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.SiteGroupBox1.SuspendLayout();
            this.SatelliteGroupBox1.SuspendLayout();
            this.ResultGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SiteGroupBox1
            // 
            this.SiteGroupBox1.Controls.Add(this.CountryLabel1);
            this.SiteGroupBox1.Controls.Add(this.CountryComboBox1);
            this.SiteGroupBox1.Controls.Add(this.CityLabel1);
            this.SiteGroupBox1.Controls.Add(this.CityComboBox1);
            this.SiteGroupBox1.Controls.Add(this.LatitideLabel1);
            this.SiteGroupBox1.Controls.Add(this.LatitideTextBox1);
            this.SiteGroupBox1.Controls.Add(this.LongitudeLabel1);
            this.SiteGroupBox1.Controls.Add(this.LongitudeTextBox1);
            resources.ApplyResources(this.SiteGroupBox1, "SiteGroupBox1");
            this.SiteGroupBox1.Name = "SiteGroupBox1";
            this.SiteGroupBox1.TabStop = false;
            // 
            // CountryLabel1
            // 
            resources.ApplyResources(this.CountryLabel1, "CountryLabel1");
            this.CountryLabel1.Name = "CountryLabel1";
            // 
            // CountryComboBox1
            // 
            this.CountryComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CountryComboBox1, "CountryComboBox1");
            this.CountryComboBox1.Name = "CountryComboBox1";
            this.CountryComboBox1.SelectedIndexChanged += new System.EventHandler(this.CountryComboBox1_SelectedIndexChanged);
            // 
            // CityLabel1
            // 
            resources.ApplyResources(this.CityLabel1, "CityLabel1");
            this.CityLabel1.Name = "CityLabel1";
            // 
            // CityComboBox1
            // 
            this.CityComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CityComboBox1, "CityComboBox1");
            this.CityComboBox1.Name = "CityComboBox1";
            this.CityComboBox1.SelectedIndexChanged += new System.EventHandler(this.CityComboBox1_SelectedIndexChanged);
            // 
            // LatitideLabel1
            // 
            resources.ApplyResources(this.LatitideLabel1, "LatitideLabel1");
            this.LatitideLabel1.Name = "LatitideLabel1";
            // 
            // LatitideTextBox1
            // 
            resources.ApplyResources(this.LatitideTextBox1, "LatitideTextBox1");
            this.LatitideTextBox1.Name = "LatitideTextBox1";
            this.LatitideTextBox1.TextChanged += new System.EventHandler(this.Calculate);
            // 
            // LongitudeLabel1
            // 
            resources.ApplyResources(this.LongitudeLabel1, "LongitudeLabel1");
            this.LongitudeLabel1.Name = "LongitudeLabel1";
            // 
            // LongitudeTextBox1
            // 
            resources.ApplyResources(this.LongitudeTextBox1, "LongitudeTextBox1");
            this.LongitudeTextBox1.Name = "LongitudeTextBox1";
            this.LongitudeTextBox1.TextChanged += new System.EventHandler(this.Calculate);
            // 
            // SatelliteGroupBox1
            // 
            this.SatelliteGroupBox1.Controls.Add(this.SatelliteComboBox1);
            resources.ApplyResources(this.SatelliteGroupBox1, "SatelliteGroupBox1");
            this.SatelliteGroupBox1.Name = "SatelliteGroupBox1";
            this.SatelliteGroupBox1.TabStop = false;
            // 
            // SatelliteComboBox1
            // 
            this.SatelliteComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.SatelliteComboBox1, "SatelliteComboBox1");
            this.SatelliteComboBox1.Name = "SatelliteComboBox1";
            this.SatelliteComboBox1.SelectedIndexChanged += new System.EventHandler(this.Calculate);
            // 
            // ResultGroupBox1
            // 
            this.ResultGroupBox1.Controls.Add(this.AzimuthLabel1);
            this.ResultGroupBox1.Controls.Add(this.ElevationLabel1);
            this.ResultGroupBox1.Controls.Add(this.SkewLabel1);
            resources.ApplyResources(this.ResultGroupBox1, "ResultGroupBox1");
            this.ResultGroupBox1.Name = "ResultGroupBox1";
            this.ResultGroupBox1.TabStop = false;
            // 
            // AzimuthLabel1
            // 
            resources.ApplyResources(this.AzimuthLabel1, "AzimuthLabel1");
            this.AzimuthLabel1.Name = "AzimuthLabel1";
            // 
            // ElevationLabel1
            // 
            resources.ApplyResources(this.ElevationLabel1, "ElevationLabel1");
            this.ElevationLabel1.Name = "ElevationLabel1";
            // 
            // SkewLabel1
            // 
            resources.ApplyResources(this.SkewLabel1, "SkewLabel1");
            this.SkewLabel1.Name = "SkewLabel1";
            // 
            // OKButton1
            // 
            this.OKButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.OKButton1, "OKButton1");
            this.OKButton1.Name = "OKButton1";
            this.OKButton1.UseVisualStyleBackColor = true;
            this.OKButton1.Click += new System.EventHandler(this.OKButton1_Click);
            // 
            // CancelButton1
            // 
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.UseVisualStyleBackColor = true;
            // 
            // CalculatorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.OKButton1;
            this.CancelButton = this.CancelButton1;
            this.Controls.Add(this.CancelButton1);
            this.Controls.Add(this.OKButton1);
            this.Controls.Add(this.ResultGroupBox1);
            this.Controls.Add(this.SatelliteGroupBox1);
            this.Controls.Add(this.SiteGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalculatorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CalculatorForm_Load);
            this.SiteGroupBox1.ResumeLayout(false);
            this.SiteGroupBox1.PerformLayout();
            this.SatelliteGroupBox1.ResumeLayout(false);
            this.ResultGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox SiteGroupBox1;
        private System.Windows.Forms.Label CountryLabel1;
        private System.Windows.Forms.ComboBox CountryComboBox1;
        private System.Windows.Forms.Label CityLabel1;
        private System.Windows.Forms.ComboBox CityComboBox1;
        private System.Windows.Forms.Label LatitideLabel1;
        private System.Windows.Forms.TextBox LatitideTextBox1;
        private System.Windows.Forms.Label LongitudeLabel1;
        private System.Windows.Forms.TextBox LongitudeTextBox1;
        private System.Windows.Forms.GroupBox SatelliteGroupBox1;
        private System.Windows.Forms.ComboBox SatelliteComboBox1;
        private System.Windows.Forms.GroupBox ResultGroupBox1;
        private System.Windows.Forms.Label AzimuthLabel1;
        private System.Windows.Forms.Label ElevationLabel1;
        private System.Windows.Forms.Label SkewLabel1;
        private System.Windows.Forms.Button OKButton1;
        private System.Windows.Forms.Button CancelButton1;
    }
}
