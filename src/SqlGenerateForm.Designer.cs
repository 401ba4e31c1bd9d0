namespace TaskJenga
{
    partial class SqlGenerateForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.generate_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // generate_label
            // 
            this.generate_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generate_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.generate_label.Name = "generate_label";
            this.generate_label.Text = "データベースを作成しています…";
            this.generate_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SqlGenerateForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.generate_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SqlGenerateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SqlGenerateForm";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label generate_label;
    }
}
