namespace TaskJenga.DiaryTab
{
    partial class DiaryPassSettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaryPassSettingForm));
            this.diary_pass_textfield1 = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.diary_pass_textfield2 = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.password_ok_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.password_cancel_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.pass_setting_picturebox = new System.Windows.Forms.PictureBox();
            this.pass_setting_label = new System.Windows.Forms.Label();
            this.pass_setting_label2 = new System.Windows.Forms.Label();
            this.pass_setting_label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pass_setting_picturebox)).BeginInit();
            this.SuspendLayout();
            // 
            // diary_pass_textfield1
            // 
            this.diary_pass_textfield1.Depth = 0;
            this.diary_pass_textfield1.Hint = "";
            this.diary_pass_textfield1.Location = new System.Drawing.Point(149, 97);
            this.diary_pass_textfield1.MaxLength = 10;
            this.diary_pass_textfield1.MouseState = MaterialSkin.MouseState.HOVER;
            this.diary_pass_textfield1.Name = "diary_pass_textfield1";
            this.diary_pass_textfield1.PasswordChar = '●';
            this.diary_pass_textfield1.SelectedText = "";
            this.diary_pass_textfield1.SelectionLength = 0;
            this.diary_pass_textfield1.SelectionStart = 0;
            this.diary_pass_textfield1.Size = new System.Drawing.Size(257, 23);
            this.diary_pass_textfield1.TabIndex = 0;
            this.diary_pass_textfield1.TabStop = false;
            this.diary_pass_textfield1.UseSystemPasswordChar = false;
            // 
            // diary_pass_textfield2
            // 
            this.diary_pass_textfield2.Depth = 0;
            this.diary_pass_textfield2.Hint = "";
            this.diary_pass_textfield2.Location = new System.Drawing.Point(149, 169);
            this.diary_pass_textfield2.MaxLength = 10;
            this.diary_pass_textfield2.MouseState = MaterialSkin.MouseState.HOVER;
            this.diary_pass_textfield2.Name = "diary_pass_textfield2";
            this.diary_pass_textfield2.PasswordChar = '●';
            this.diary_pass_textfield2.SelectedText = "";
            this.diary_pass_textfield2.SelectionLength = 0;
            this.diary_pass_textfield2.SelectionStart = 0;
            this.diary_pass_textfield2.Size = new System.Drawing.Size(257, 23);
            this.diary_pass_textfield2.TabIndex = 1;
            this.diary_pass_textfield2.TabStop = false;
            this.diary_pass_textfield2.UseSystemPasswordChar = false;
            // 
            // password_ok_button
            // 
            this.password_ok_button.AutoSize = true;
            this.password_ok_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.password_ok_button.Depth = 0;
            this.password_ok_button.Icon = null;
            this.password_ok_button.Location = new System.Drawing.Point(264, 199);
            this.password_ok_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.password_ok_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.password_ok_button.Name = "password_ok_button";
            this.password_ok_button.Primary = false;
            this.password_ok_button.Size = new System.Drawing.Size(39, 36);
            this.password_ok_button.TabIndex = 2;
            this.password_ok_button.Text = "OK";
            this.password_ok_button.UseVisualStyleBackColor = true;
            // 
            // password_cancel_button
            // 
            this.password_cancel_button.AutoSize = true;
            this.password_cancel_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.password_cancel_button.Depth = 0;
            this.password_cancel_button.Icon = null;
            this.password_cancel_button.Location = new System.Drawing.Point(339, 199);
            this.password_cancel_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.password_cancel_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.password_cancel_button.Name = "password_cancel_button";
            this.password_cancel_button.Primary = false;
            this.password_cancel_button.Size = new System.Drawing.Size(73, 36);
            this.password_cancel_button.TabIndex = 3;
            this.password_cancel_button.Text = "Cancel";
            this.password_cancel_button.UseVisualStyleBackColor = true;
            // 
            // pass_setting_picturebox
            // 
            this.pass_setting_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("pass_setting_picturebox.Image")));
            this.pass_setting_picturebox.Location = new System.Drawing.Point(26, 73);
            this.pass_setting_picturebox.Name = "pass_setting_picturebox";
            this.pass_setting_picturebox.Size = new System.Drawing.Size(90, 90);
            this.pass_setting_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pass_setting_picturebox.TabIndex = 4;
            this.pass_setting_picturebox.TabStop = false;
            // 
            // pass_setting_label
            // 
            this.pass_setting_label.AutoSize = true;
            this.pass_setting_label.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pass_setting_label.Location = new System.Drawing.Point(146, 38);
            this.pass_setting_label.Name = "pass_setting_label";
            this.pass_setting_label.Size = new System.Drawing.Size(260, 17);
            this.pass_setting_label.TabIndex = 6;
            this.pass_setting_label.Text = "Diaryタブのアクセスにロックをかけます。";
            // 
            // pass_setting_label2
            // 
            this.pass_setting_label2.AutoSize = true;
            this.pass_setting_label2.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pass_setting_label2.Location = new System.Drawing.Point(146, 64);
            this.pass_setting_label2.Name = "pass_setting_label2";
            this.pass_setting_label2.Size = new System.Drawing.Size(266, 17);
            this.pass_setting_label2.TabIndex = 7;
            this.pass_setting_label2.Text = "パスワードを設定してください。(2-10文字)";
            // 
            // pass_setting_label3
            // 
            this.pass_setting_label3.AutoSize = true;
            this.pass_setting_label3.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pass_setting_label3.Location = new System.Drawing.Point(146, 145);
            this.pass_setting_label3.Name = "pass_setting_label3";
            this.pass_setting_label3.Size = new System.Drawing.Size(34, 17);
            this.pass_setting_label3.TabIndex = 8;
            this.pass_setting_label3.Text = "確認";
            // 
            // DiaryPassSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 251);
            this.Controls.Add(this.pass_setting_label3);
            this.Controls.Add(this.pass_setting_label2);
            this.Controls.Add(this.pass_setting_label);
            this.Controls.Add(this.pass_setting_picturebox);
            this.Controls.Add(this.password_cancel_button);
            this.Controls.Add(this.password_ok_button);
            this.Controls.Add(this.diary_pass_textfield2);
            this.Controls.Add(this.diary_pass_textfield1);
            this.MaximumSize = new System.Drawing.Size(449, 251);
            this.MinimumSize = new System.Drawing.Size(449, 251);
            this.Name = "DiaryPassSettingForm";
            this.Style = MetroFramework.MetroColorStyle.Silver;
            ((System.ComponentModel.ISupportInitialize)(this.pass_setting_picturebox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MaterialSkin.Controls.MaterialSingleLineTextField diary_pass_textfield1;
        private MaterialSkin.Controls.MaterialSingleLineTextField diary_pass_textfield2;
        private MaterialSkin.Controls.MaterialFlatButton password_ok_button;
        private MaterialSkin.Controls.MaterialFlatButton password_cancel_button;
        private System.Windows.Forms.PictureBox pass_setting_picturebox;
        private System.Windows.Forms.Label pass_setting_label;
        private System.Windows.Forms.Label pass_setting_label2;
        private System.Windows.Forms.Label pass_setting_label3;
    }
}
