/*
 * The caller reads oldfilter once the dialog closes. The filter argument only seeds oldfilter,
 * while the box is filled from the filters list, so the two can differ until OK is pressed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GsEditor.窗体设计
{
    /// <summary>
    /// Edits the explorer's extension filter, the extensions joined by "|". OK sets oldfilter to
    /// the edited text and keeps it in section "filter", key "ListView", of set.ge; Cancel leaves
    /// oldfilter as it was.
    /// </summary>
    public class frm_modifilter : Form
    {
        private TextBox txtFilter;
        private Button btnOK;
        private Button btnCancel;

        public string oldfilter;

        private void InitializeComponent()
        {
            this.txtFilter = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.txtFilter.Location = new Point(22, 12);
            this.txtFilter.Size = new Size(293, 21);
            this.btnOK.Location = new Point(159, 49);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(240, 49);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(344, 84);
            base.Controls.Add(this.txtFilter);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Text = "EditExtension";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frm_modifilter(string filter, ArrayList filters)
        {
            InitializeComponent();
            oldfilter = filter;
            // Every item in filters must be a string or the array cast throws; for example, txt
            // and cs show as txt|cs.
            txtFilter.Text = string.Join("|", (string[])filters.ToArray(typeof(string)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            oldfilter = txtFilter.Text.Trim();
            // IniFiles rewrites the whole file, adding a [filter] section at its end if there is
            // none.
            new IniFiles(AppDomain.CurrentDomain.BaseDirectory + "set.ge").WriteString("filter", "ListView", oldfilter);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
