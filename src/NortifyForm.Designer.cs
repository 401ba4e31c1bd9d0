namespace TaskJenga
{
    partial class NortifyForm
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
            this.nortify_picturebox = new System.Windows.Forms.PictureBox();
            this.nortify_label = new System.Windows.Forms.Label();
            this.nortify_ok_button = new MaterialSkin.Controls.MaterialFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.nortify_picturebox)).BeginInit();
            this.SuspendLayout();
            // 
            // nortify_picturebox
            // 
            this.nortify_picturebox.Location = new System.Drawing.Point(12, 12);
            this.nortify_picturebox.Name = "nortify_picturebox";
            this.nortify_picturebox.Size = new System.Drawing.Size(100, 100);
            this.nortify_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nortify_picturebox.TabStop = false;
            // 
            // nortify_label
            // 
            this.nortify_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nortify_label.Location = new System.Drawing.Point(124, 12);
            this.nortify_label.Name = "nortify_label";
            this.nortify_label.Size = new System.Drawing.Size(236, 100);
            this.nortify_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nortify_ok_button
            // 
            this.nortify_ok_button.Location = new System.Drawing.Point(280, 120);
            this.nortify_ok_button.Name = "nortify_ok_button";
            this.nortify_ok_button.Size = new System.Drawing.Size(80, 30);
            this.nortify_ok_button.TabIndex = 0;
            this.nortify_ok_button.Text = "OK";
            // 
            // NortifyForm
            // 
            this.AcceptButton = this.nortify_ok_button;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 162);
            this.Controls.Add(this.nortify_ok_button);
            this.Controls.Add(this.nortify_label);
            this.Controls.Add(this.nortify_picturebox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NortifyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TaskJenga";
            ((System.ComponentModel.ISupportInitialize)(this.nortify_picturebox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.PictureBox nortify_picturebox;
        internal System.Windows.Forms.Label nortify_label;
        internal MaterialSkin.Controls.MaterialFlatButton nortify_ok_button;
    }
}
