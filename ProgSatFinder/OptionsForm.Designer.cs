namespace ProgSatFinder
{
	partial class OptionsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox DeviceGroupBox1;
		private System.Windows.Forms.Button PropertiesButton1;
		private System.Windows.Forms.ComboBox DeviceComboBox1;
		private System.Windows.Forms.GroupBox OtherGroupBox1;
		private System.Windows.Forms.CheckBox RefreshChannelCheckBox1;
		private System.Windows.Forms.Label MsLabel1;
		private System.Windows.Forms.TextBox IntervalTextBox1;
		private System.Windows.Forms.Label IntervalLabel1;
		private System.Windows.Forms.Button OKButton1;
		private System.Windows.Forms.Button CancelButton2;
		private System.Windows.Forms.Label ModuleNameLabel;
		private System.Windows.Forms.Label VersionLabel1;
		private System.Windows.Forms.Label IterfaceLanguageLabel;
		private System.Windows.Forms.ComboBox LanguageComboBox1;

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

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
			this.DeviceGroupBox1 = new System.Windows.Forms.GroupBox();
			this.ModuleNameLabel = new System.Windows.Forms.Label();
			this.VersionLabel1 = new System.Windows.Forms.Label();
			this.PropertiesButton1 = new System.Windows.Forms.Button();
			this.DeviceComboBox1 = new System.Windows.Forms.ComboBox();
			this.OtherGroupBox1 = new System.Windows.Forms.GroupBox();
			this.LanguageComboBox1 = new System.Windows.Forms.ComboBox();
			this.IterfaceLanguageLabel = new System.Windows.Forms.Label();
			this.RefreshChannelCheckBox1 = new System.Windows.Forms.CheckBox();
			this.MsLabel1 = new System.Windows.Forms.Label();
			this.IntervalTextBox1 = new System.Windows.Forms.TextBox();
			this.IntervalLabel1 = new System.Windows.Forms.Label();
			this.OKButton1 = new System.Windows.Forms.Button();
			this.CancelButton2 = new System.Windows.Forms.Button();
			this.DeviceGroupBox1.SuspendLayout();
			this.OtherGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DeviceGroupBox1
			// 
			this.DeviceGroupBox1.Controls.Add(this.ModuleNameLabel);
			this.DeviceGroupBox1.Controls.Add(this.VersionLabel1);
			this.DeviceGroupBox1.Controls.Add(this.PropertiesButton1);
			this.DeviceGroupBox1.Controls.Add(this.DeviceComboBox1);
			resources.ApplyResources(this.DeviceGroupBox1, "DeviceGroupBox1");
			this.DeviceGroupBox1.Name = "DeviceGroupBox1";
			this.DeviceGroupBox1.TabStop = false;
			// 
			// ModuleNameLabel
			// 
			resources.ApplyResources(this.ModuleNameLabel, "ModuleNameLabel");
			this.ModuleNameLabel.Name = "ModuleNameLabel";
			// 
			// VersionLabel1
			// 
			resources.ApplyResources(this.VersionLabel1, "VersionLabel1");
			this.VersionLabel1.Name = "VersionLabel1";
			// 
			// PropertiesButton1
			// 
			resources.ApplyResources(this.PropertiesButton1, "PropertiesButton1");
			this.PropertiesButton1.Name = "PropertiesButton1";
			this.PropertiesButton1.UseVisualStyleBackColor = true;
			this.PropertiesButton1.Click += new System.EventHandler(this.PropertiesButton1_Click);
			// 
			// DeviceComboBox1
			// 
			this.DeviceComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DeviceComboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.DeviceComboBox1, "DeviceComboBox1");
			this.DeviceComboBox1.Name = "DeviceComboBox1";
			this.DeviceComboBox1.SelectedIndexChanged += new System.EventHandler(this.DeviceComboBox1_SelectedIndexChanged);
			// 
			// OtherGroupBox1
			// 
			this.OtherGroupBox1.Controls.Add(this.LanguageComboBox1);
			this.OtherGroupBox1.Controls.Add(this.IterfaceLanguageLabel);
			this.OtherGroupBox1.Controls.Add(this.RefreshChannelCheckBox1);
			this.OtherGroupBox1.Controls.Add(this.MsLabel1);
			this.OtherGroupBox1.Controls.Add(this.IntervalTextBox1);
			this.OtherGroupBox1.Controls.Add(this.IntervalLabel1);
			resources.ApplyResources(this.OtherGroupBox1, "OtherGroupBox1");
			this.OtherGroupBox1.Name = "OtherGroupBox1";
			this.OtherGroupBox1.TabStop = false;
			// 
			// LanguageComboBox1
			// 
			this.LanguageComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LanguageComboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.LanguageComboBox1, "LanguageComboBox1");
			this.LanguageComboBox1.Name = "LanguageComboBox1";
			this.LanguageComboBox1.SelectedIndexChanged += new System.EventHandler(this.LanguageComboBox1_SelectedIndexChanged);
			// 
			// IterfaceLanguageLabel
			// 
			resources.ApplyResources(this.IterfaceLanguageLabel, "IterfaceLanguageLabel");
			this.IterfaceLanguageLabel.Name = "IterfaceLanguageLabel";
			// 
			// RefreshChannelCheckBox1
			// 
			resources.ApplyResources(this.RefreshChannelCheckBox1, "RefreshChannelCheckBox1");
			this.RefreshChannelCheckBox1.Name = "RefreshChannelCheckBox1";
			this.RefreshChannelCheckBox1.UseVisualStyleBackColor = true;
			// 
			// MsLabel1
			// 
			resources.ApplyResources(this.MsLabel1, "MsLabel1");
			this.MsLabel1.Name = "MsLabel1";
			// 
			// IntervalTextBox1
			// 
			resources.ApplyResources(this.IntervalTextBox1, "IntervalTextBox1");
			this.IntervalTextBox1.Name = "IntervalTextBox1";
			// 
			// IntervalLabel1
			// 
			resources.ApplyResources(this.IntervalLabel1, "IntervalLabel1");
			this.IntervalLabel1.Name = "IntervalLabel1";
			// 
			// OKButton1
			// 
			this.OKButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.OKButton1, "OKButton1");
			this.OKButton1.Name = "OKButton1";
			this.OKButton1.UseVisualStyleBackColor = true;
			this.OKButton1.Click += new System.EventHandler(this.OKButton1_Click);
			// 
			// CancelButton2
			// 
			this.CancelButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.CancelButton2, "CancelButton2");
			this.CancelButton2.Name = "CancelButton2";
			this.CancelButton2.UseVisualStyleBackColor = true;
			// 
			// OptionsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButton2;
			this.Controls.Add(this.CancelButton2);
			this.Controls.Add(this.OKButton1);
			this.Controls.Add(this.OtherGroupBox1);
			this.Controls.Add(this.DeviceGroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.OptionsForm_Shown);
			this.DeviceGroupBox1.ResumeLayout(false);
			this.DeviceGroupBox1.PerformLayout();
			this.OtherGroupBox1.ResumeLayout(false);
			this.OtherGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
