using System;
using System.Drawing;
using System.Windows.Forms;

namespace GsEditor
{
	public partial class FrmNew : Form
	{
		private System.ComponentModel.IContainer components;

		private Label lblCategory;

		private Label lblTitle;

		private ComboBox cbxCategory;

		private TextBox txtTitle;

		private Button btnOK;

		private Button btnCancel;

		private Label lblTip;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GsEditor.FrmNew));
			lblCategory = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			cbxCategory = new System.Windows.Forms.ComboBox();
			txtTitle = new System.Windows.Forms.TextBox();
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			lblTip = new System.Windows.Forms.Label();
			SuspendLayout();
			lblCategory.AutoSize = true;
			lblCategory.Location = new System.Drawing.Point(28, 34);
			lblCategory.Name = "lblCategory";
			lblCategory.Size = new System.Drawing.Size(41, 12);
			lblCategory.TabIndex = 0;
			lblCategory.Text = "Type：";
			lblTitle.AutoSize = true;
			lblTitle.Location = new System.Drawing.Point(28, 75);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(47, 12);
			lblTitle.TabIndex = 1;
			lblTitle.Text = "Title：";
			cbxCategory.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cbxCategory.FormattingEnabled = true;
			cbxCategory.Location = new System.Drawing.Point(99, 31);
			cbxCategory.Name = "cbxCategory";
			cbxCategory.Size = new System.Drawing.Size(268, 23);
			cbxCategory.TabIndex = 2;
			txtTitle.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtTitle.Location = new System.Drawing.Point(99, 72);
			txtTitle.Name = "txtTitle";
			txtTitle.Size = new System.Drawing.Size(268, 21);
			txtTitle.TabIndex = 3;
			btnOK.Location = new System.Drawing.Point(211, 114);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 4;
			btnOK.Text = "Ok";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(292, 114);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			lblTip.AutoSize = true;
			lblTip.Location = new System.Drawing.Point(28, 119);
			lblTip.Name = "lblTip";
			lblTip.Size = new System.Drawing.Size(0, 12);
			lblTip.TabIndex = 6;
			AcceptButton = btnOK;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(394, 168);
			Controls.Add(lblTip);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(txtTitle);
			Controls.Add(cbxCategory);
			Controls.Add(lblTitle);
			Controls.Add(lblCategory);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmNew";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "New";
			Load += new System.EventHandler(FrmNew_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
