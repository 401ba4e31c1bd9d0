namespace TaskJenga
{
    partial class WaitingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitingForm));
            this.start_picture_waiting = new System.Windows.Forms.PictureBox();
            this.waiting_progressbar = new MetroFramework.Controls.MetroProgressBar();
            this.waiting_text_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.start_picture_waiting)).BeginInit();
            this.SuspendLayout();
            // 
            // start_picture_waiting
            // 
            this.start_picture_waiting.BackColor = System.Drawing.Color.Transparent;
            this.start_picture_waiting.Image = ((System.Drawing.Image)(resources.GetObject("start_picture_waiting.Image")));
            this.start_picture_waiting.Location = new System.Drawing.Point(8, 20);
            this.start_picture_waiting.Name = "start_picture_waiting";
            this.start_picture_waiting.Size = new System.Drawing.Size(200, 200);
            this.start_picture_waiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.start_picture_waiting.TabIndex = 6;
            this.start_picture_waiting.TabStop = false;
            // 
            // waiting_progressbar
            // 
            this.waiting_progressbar.Location = new System.Drawing.Point(8, 234);
            this.waiting_progressbar.Name = "waiting_progressbar";
            this.waiting_progressbar.Size = new System.Drawing.Size(507, 15);
            this.waiting_progressbar.Style = MetroFramework.MetroColorStyle.Blue;
            this.waiting_progressbar.TabIndex = 7;
            // 
            // waiting_text_label
            // 
            this.waiting_text_label.BackColor = System.Drawing.Color.White;
            this.waiting_text_label.Font = new System.Drawing.Font("游ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.waiting_text_label.ForeColor = System.Drawing.Color.Black;
            this.waiting_text_label.Location = new System.Drawing.Point(220, 97);
            this.waiting_text_label.Name = "waiting_text_label";
            this.waiting_text_label.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.waiting_text_label.Size = new System.Drawing.Size(290, 93);
            this.waiting_text_label.TabIndex = 8;
            this.waiting_text_label.Text = "TaskJenga起動中…";
            // 
            // WaitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(523, 261);
            this.Controls.Add(this.waiting_text_label);
            this.Controls.Add(this.waiting_progressbar);
            this.Controls.Add(this.start_picture_waiting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitingForm";
            ((System.ComponentModel.ISupportInitialize)(this.start_picture_waiting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal MetroFramework.Controls.MetroProgressBar waiting_progressbar;
        private System.Windows.Forms.Label waiting_text_label;
        private System.Windows.Forms.PictureBox start_picture_waiting;
    }
}
