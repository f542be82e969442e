namespace ProgSatFinder
{
    partial class AboutForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.CloseButton1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.progressBar1.Visible = false;
            this.CloseButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.CloseButton1, "CloseButton1");
            this.CloseButton1.Name = "CloseButton1";
            this.CloseButton1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.CloseButton1;
            this.CancelButton = this.CloseButton1;
            this.Controls.Add(this.CloseButton1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button CloseButton1;
    }
}
