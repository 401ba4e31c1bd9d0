namespace TaskJenga.SocialTab
{
	partial class SetNickNameForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetNickNameForm));
			this.nick_name_text = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.set_nickname_label = new System.Windows.Forms.Label();
			this.nickname_ok_button = new MaterialSkin.Controls.MaterialFlatButton();
			this.nickname_cancel_button = new MaterialSkin.Controls.MaterialFlatButton();
			this.man_picturebox = new System.Windows.Forms.PictureBox();
			this.explain_rich_text = new System.Windows.Forms.RichTextBox();
			this.set_nickname_timer = new System.Windows.Forms.Timer(this.components);
			this.doui_checkBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.man_picturebox)).BeginInit();
			this.SuspendLayout();
			// 
			// nick_name_text
			// 
			this.nick_name_text.Depth = 0;
			this.nick_name_text.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nick_name_text.Hint = "";
			this.nick_name_text.Location = new System.Drawing.Point(95, 56);
			this.nick_name_text.MaxLength = 10;
			this.nick_name_text.MouseState = MaterialSkin.MouseState.HOVER;
			this.nick_name_text.Name = "nick_name_text";
			this.nick_name_text.PasswordChar = '\0';
			this.nick_name_text.SelectedText = "";
			this.nick_name_text.SelectionLength = 0;
			this.nick_name_text.SelectionStart = 0;
			this.nick_name_text.Size = new System.Drawing.Size(196, 23);
			this.nick_name_text.TabIndex = 0;
			this.nick_name_text.TabStop = false;
			this.nick_name_text.UseSystemPasswordChar = false;
			// 
			// set_nickname_label
			// 
			this.set_nickname_label.AutoSize = true;
			this.set_nickname_label.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.set_nickname_label.Location = new System.Drawing.Point(96, 27);
			this.set_nickname_label.Name = "set_nickname_label";
			this.set_nickname_label.Size = new System.Drawing.Size(143, 16);
			this.set_nickname_label.TabIndex = 1;
			this.set_nickname_label.Text = "ニックネーム (10字以内)";
			// 
			// nickname_ok_button
			// 
			this.nickname_ok_button.AutoSize = true;
			this.nickname_ok_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nickname_ok_button.Depth = 0;
			this.nickname_ok_button.Enabled = false;
			this.nickname_ok_button.Icon = null;
			this.nickname_ok_button.Location = new System.Drawing.Point(299, 256);
			this.nickname_ok_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.nickname_ok_button.MouseState = MaterialSkin.MouseState.HOVER;
			this.nickname_ok_button.Name = "nickname_ok_button";
			this.nickname_ok_button.Primary = false;
			this.nickname_ok_button.Size = new System.Drawing.Size(39, 36);
			this.nickname_ok_button.TabIndex = 2;
			this.nickname_ok_button.Text = "OK";
			this.nickname_ok_button.UseVisualStyleBackColor = true;
			// 
			// nickname_cancel_button
			// 
			this.nickname_cancel_button.AutoSize = true;
			this.nickname_cancel_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nickname_cancel_button.Depth = 0;
			this.nickname_cancel_button.Icon = null;
			this.nickname_cancel_button.Location = new System.Drawing.Point(362, 256);
			this.nickname_cancel_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.nickname_cancel_button.MouseState = MaterialSkin.MouseState.HOVER;
			this.nickname_cancel_button.Name = "nickname_cancel_button";
			this.nickname_cancel_button.Primary = false;
			this.nickname_cancel_button.Size = new System.Drawing.Size(73, 36);
			this.nickname_cancel_button.TabIndex = 3;
			this.nickname_cancel_button.Text = "Cancel";
			this.nickname_cancel_button.UseVisualStyleBackColor = true;
			// 
			// man_picturebox
			// 
			this.man_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("man_picturebox.Image")));
			this.man_picturebox.Location = new System.Drawing.Point(14, 14);
			this.man_picturebox.Name = "man_picturebox";
			this.man_picturebox.Size = new System.Drawing.Size(62, 69);
			this.man_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.man_picturebox.TabIndex = 4;
			this.man_picturebox.TabStop = false;
			// 
			// explain_rich_text
			// 
			this.explain_rich_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.explain_rich_text.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.explain_rich_text.Location = new System.Drawing.Point(14, 102);
			this.explain_rich_text.Name = "explain_rich_text";
			this.explain_rich_text.ReadOnly = true;
			this.explain_rich_text.Size = new System.Drawing.Size(418, 134);
			this.explain_rich_text.TabIndex = 5;
			this.explain_rich_text.Text = resources.GetString("explain_rich_text.Text");
			// 
			// set_nickname_timer
			// 
			this.set_nickname_timer.Interval = 2800;
			// 
			// doui_checkBox
			// 
			this.doui_checkBox.AutoSize = true;
			this.doui_checkBox.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.doui_checkBox.Location = new System.Drawing.Point(95, 265);
			this.doui_checkBox.Name = "doui_checkBox";
			this.doui_checkBox.Size = new System.Drawing.Size(171, 20);
			this.doui_checkBox.TabIndex = 6;
			this.doui_checkBox.Text = "ランキング参加に同意する";
			this.doui_checkBox.UseVisualStyleBackColor = true;
			// 
			// SetNickNameForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 300);
			this.Controls.Add(this.doui_checkBox);
			this.Controls.Add(this.explain_rich_text);
			this.Controls.Add(this.man_picturebox);
			this.Controls.Add(this.nickname_cancel_button);
			this.Controls.Add(this.nickname_ok_button);
			this.Controls.Add(this.set_nickname_label);
			this.Controls.Add(this.nick_name_text);
			this.Name = "SetNickNameForm";
			((System.ComponentModel.ISupportInitialize)(this.man_picturebox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MaterialSkin.Controls.MaterialSingleLineTextField nick_name_text;
		private System.Windows.Forms.Label set_nickname_label;
		private System.Windows.Forms.PictureBox man_picturebox;
		private System.Windows.Forms.RichTextBox explain_rich_text;
		internal MaterialSkin.Controls.MaterialFlatButton nickname_ok_button;
		internal MaterialSkin.Controls.MaterialFlatButton nickname_cancel_button;
		internal System.Windows.Forms.Timer set_nickname_timer;
		internal System.Windows.Forms.CheckBox doui_checkBox;
	}
}
