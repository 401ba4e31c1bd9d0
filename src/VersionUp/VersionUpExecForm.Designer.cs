namespace TaskJenga.VersionUp {
    /// <summary>
    /// VersionUpExecForm
    /// </summary>
    public partial class VersionUpExecForm {
        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.rocket_picture_box = new System.Windows.Forms.PictureBox();
            this.version_label = new System.Windows.Forms.Label();
            this.download_button = new System.Windows.Forms.Button();
            this.not_nortify_check_box = new System.Windows.Forms.CheckBox();
            this.close_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.rocket_picture_box)).BeginInit();
            this.SuspendLayout();
            // 
            // rocket_picture_box
            // 
            this.rocket_picture_box.Image = global::TaskJenga.Properties.Resources.rocket;
            this.rocket_picture_box.Location = new System.Drawing.Point(12, 12);
            this.rocket_picture_box.Name = "rocket_picture_box";
            this.rocket_picture_box.Size = new System.Drawing.Size(128, 128);
            this.rocket_picture_box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rocket_picture_box.TabIndex = 0;
            this.rocket_picture_box.TabStop = false;
            // 
            // version_label
            // 
            this.version_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.version_label.Location = new System.Drawing.Point(152, 12);
            this.version_label.Name = "version_label";
            this.version_label.Size = new System.Drawing.Size(300, 70);
            this.version_label.TabIndex = 1;
            this.version_label.Text = "新しいバージョンが公開されています。";
            // 
            // download_button
            // 
            this.download_button.Location = new System.Drawing.Point(155, 90);
            this.download_button.Name = "download_button";
            this.download_button.Size = new System.Drawing.Size(180, 30);
            this.download_button.TabIndex = 2;
            this.download_button.Text = "ダウンロードページを開く";
            this.download_button.UseVisualStyleBackColor = true;
            // 
            // not_nortify_check_box
            // 
            this.not_nortify_check_box.AutoSize = true;
            this.not_nortify_check_box.Location = new System.Drawing.Point(14, 155);
            this.not_nortify_check_box.Name = "not_nortify_check_box";
            this.not_nortify_check_box.TabIndex = 3;
            this.not_nortify_check_box.Text = "このバージョンを今後通知しない";
            this.not_nortify_check_box.UseVisualStyleBackColor = true;
            // 
            // close_button
            // 
            this.close_button.Location = new System.Drawing.Point(367, 150);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(85, 30);
            this.close_button.TabIndex = 4;
            this.close_button.Text = "閉じる";
            this.close_button.UseVisualStyleBackColor = true;
            // 
            // VersionUpExecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 192);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.not_nortify_check_box);
            this.Controls.Add(this.download_button);
            this.Controls.Add(this.version_label);
            this.Controls.Add(this.rocket_picture_box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionUpExecForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Version Up";
            ((System.ComponentModel.ISupportInitialize)(this.rocket_picture_box)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox rocket_picture_box;
        internal System.Windows.Forms.Label version_label;
        internal System.Windows.Forms.Button download_button;
        internal System.Windows.Forms.CheckBox not_nortify_check_box;
        internal System.Windows.Forms.Button close_button;
    }
}
