namespace TaskJenga.DiaryTab
{
    partial class DiaryPassConfirmForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaryPassConfirmForm));
            this.pass_confirm_text = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.pass_confirm_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.pass_confirm_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pass_confirm_picture_box = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pass_confirm_picture_box)).BeginInit();
            this.SuspendLayout();
            // 
            // pass_confirm_text
            // 
            this.pass_confirm_text.Depth = 0;
            this.pass_confirm_text.Hint = "";
            this.pass_confirm_text.Location = new System.Drawing.Point(123, 109);
            this.pass_confirm_text.MaxLength = 10;
            this.pass_confirm_text.MouseState = MaterialSkin.MouseState.HOVER;
            this.pass_confirm_text.Name = "pass_confirm_text";
            this.pass_confirm_text.PasswordChar = '●';
            this.pass_confirm_text.SelectedText = "";
            this.pass_confirm_text.SelectionLength = 0;
            this.pass_confirm_text.SelectionStart = 0;
            this.pass_confirm_text.Size = new System.Drawing.Size(212, 23);
            this.pass_confirm_text.TabIndex = 0;
            this.pass_confirm_text.TabStop = false;
            this.pass_confirm_text.UseSystemPasswordChar = false;
            // 
            // pass_confirm_button
            // 
            this.pass_confirm_button.AutoSize = true;
            this.pass_confirm_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pass_confirm_button.Depth = 0;
            this.pass_confirm_button.Icon = null;
            this.pass_confirm_button.Location = new System.Drawing.Point(292, 146);
            this.pass_confirm_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.pass_confirm_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.pass_confirm_button.Name = "pass_confirm_button";
            this.pass_confirm_button.Primary = false;
            this.pass_confirm_button.Size = new System.Drawing.Size(39, 36);
            this.pass_confirm_button.TabIndex = 1;
            this.pass_confirm_button.Text = "OK";
            this.pass_confirm_button.UseVisualStyleBackColor = true;
            // 
            // pass_confirm_label
            // 
            this.pass_confirm_label.AutoSize = true;
            this.pass_confirm_label.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pass_confirm_label.Location = new System.Drawing.Point(121, 49);
            this.pass_confirm_label.Name = "pass_confirm_label";
            this.pass_confirm_label.Size = new System.Drawing.Size(229, 16);
            this.pass_confirm_label.TabIndex = 2;
            this.pass_confirm_label.Text = "Diaryタブにはロックがかかっています。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(123, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "パスワードを入力してください。";
            // 
            // pass_confirm_picture_box
            // 
            this.pass_confirm_picture_box.Image = ((System.Drawing.Image)(resources.GetObject("pass_confirm_picture_box.Image")));
            this.pass_confirm_picture_box.Location = new System.Drawing.Point(14, 51);
            this.pass_confirm_picture_box.Name = "pass_confirm_picture_box";
            this.pass_confirm_picture_box.Size = new System.Drawing.Size(90, 90);
            this.pass_confirm_picture_box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pass_confirm_picture_box.TabIndex = 4;
            this.pass_confirm_picture_box.TabStop = false;
            // 
            // DiaryPassConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 195);
            this.Controls.Add(this.pass_confirm_picture_box);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pass_confirm_label);
            this.Controls.Add(this.pass_confirm_button);
            this.Controls.Add(this.pass_confirm_text);
            this.Name = "DiaryPassConfirmForm";
            this.Style = MetroFramework.MetroColorStyle.Black;
            ((System.ComponentModel.ISupportInitialize)(this.pass_confirm_picture_box)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MaterialSkin.Controls.MaterialSingleLineTextField pass_confirm_text;
        private MaterialSkin.Controls.MaterialFlatButton pass_confirm_button;
        private System.Windows.Forms.Label pass_confirm_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pass_confirm_picture_box;
    }
}
