/*
 * Takes a name for path and checks that it is not empty and not in oldname, then saves it to
 * set.ge beside the executable. The caller reads favname after the dialog closes to learn whether
 * a name was added, and which one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GsEditor.窗体设计
{
    /// <summary>
    /// Asks a name for a favourite folder. OK keeps name = path in section "exp" of set.ge and
    /// sets favname; Cancel leaves favname null.
    /// </summary>
    public class frm_setFavName : Form
    {
        private Label lblInput;
        private TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;
        private Label lblTip;

        public string path;
        private ArrayList oldname;

        public string favname;

        private void InitializeComponent()
        {
            this.lblInput = new Label();
            this.txtInput = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblTip = new Label();
            base.SuspendLayout();
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new Point(22, 16);
            this.lblInput.Text = "Name：";
            this.txtInput.Location = new Point(80, 12);
            this.txtInput.Size = new Size(235, 21);
            this.btnOK.Location = new Point(159, 49);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(240, 49);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new Point(22, 54);
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(344, 84);
            base.Controls.Add(this.lblInput);
            base.Controls.Add(this.txtInput);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.lblTip);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Text = "AddToFavorite";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frm_setFavName(string path, ArrayList oldname)
        {
            InitializeComponent();
            this.path = path;
            this.oldname = oldname;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimmed first, so input of spaces alone counts as empty.
            string input = txtInput.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                lblTip.Text = "please input something！";
                txtInput.Focus();
                return;
            }
            if (oldname.Contains(input))
            {
                lblTip.Text = "Already existed！";
                // The box is cleared so that a different name is typed rather than edited.
                txtInput.Text = "";
                txtInput.Focus();
                return;
            }
            // An existing key's line is replaced in place; otherwise the key is appended after the
            // exp section's last entry, or a new [exp] section is added at the file's end.
            new IniFiles(AppDomain.CurrentDomain.BaseDirectory + "set.ge").WriteString("exp", input, path);
            favname = input;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
