namespace TaskJenga.TaskCard
{
    partial class kanryo_form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.kanryo_picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.kanryo_picture)).BeginInit();
            this.SuspendLayout();
            // 
            // kanryo_picture
            // 
            this.kanryo_picture.BackColor = System.Drawing.Color.Transparent;
            this.kanryo_picture.Image = global::TaskJenga.Properties.Resources.kanryo;
            this.kanryo_picture.Location = new System.Drawing.Point(0, 0);
            this.kanryo_picture.Name = "kanryo_picture";
            this.kanryo_picture.Size = new System.Drawing.Size(400, 400);
            this.kanryo_picture.TabIndex = 0;
            this.kanryo_picture.TabStop = false;
            // 
            // kanryo_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.kanryo_picture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "kanryo_form";
            this.Text = "kanryo_form";
            ((System.ComponentModel.ISupportInitialize)(this.kanryo_picture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox kanryo_picture;
    }
}
