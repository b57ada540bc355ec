/*
 * Hosts a RichTextBox editor with the explorer form embedded as a child docked on the left. The
 * explorer's events either load a file into the editor or open a browser at a URL. Menu items open
 * the other windows, handing them the editor or its selected text.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GsEditor.窗体控制;

namespace GsEditor
{
    /// <summary>
    /// Main window: the editor, the explorer docked on its left, and a menu that opens the other
    /// windows.
    /// </summary>
    public class FrmMain : Form
    {
        private MenuStrip menuStrip1;
        private RichTextBox editor;
        private explorer explorer1;

        /// <summary>
        /// Docking is laid out from the last added control back, so the menu and then the explorer
        /// take their edges before the editor fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.editor = new RichTextBox();
            this.explorer1 = new explorer();
            base.SuspendLayout();
            this.menuStrip1.Items.Add("Save as note", null, new EventHandler(this.saveNote_Click));
            this.menuStrip1.Items.Add("Save as rainbow", null, new EventHandler(this.saveRainbow_Click));
            this.menuStrip1.Items.Add("Browser", null, new EventHandler(this.browser_Click));
            this.menuStrip1.Items.Add("Command help", null, new EventHandler(this.commandHelp_Click));
            this.menuStrip1.Items.Add("Edit command help", null, new EventHandler(this.editCommandHelp_Click));
            this.editor.Dock = DockStyle.Fill;
            this.editor.Name = "editor";
            this.explorer1.TopLevel = false;
            this.explorer1.FormBorderStyle = FormBorderStyle.None;
            this.explorer1.Dock = DockStyle.Left;
            this.explorer1.Visible = true;
            this.explorer1.LFile += new explorer.LoadFile(this.explorer1_LFile);
            this.explorer1.startUrl += new explorer.StartUrl(this.explorer1_startUrl);
            base.ClientSize = new System.Drawing.Size(900, 600);
            base.Controls.Add(this.editor);
            base.Controls.Add(this.explorer1);
            base.Controls.Add(this.menuStrip1);
            base.MainMenuStrip = this.menuStrip1;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Editor";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FrmMain()
        {
            InitializeComponent();
        }

        private void explorer1_LFile(string fname)
        {
            // Replaces all of Text, not the RTF, so formatting and unsaved edits in the box are
            // dropped.
            editor.Text = File.ReadAllText(fname, Encoding.Default);
        }

        private void explorer1_startUrl(string url)
        {
            new Frm_browser(url).Show();
        }

        private void saveNote_Click(object sender, EventArgs e)
        {
            new FrmNew("Save", "", editor).ShowDialog(this);
        }

        private void saveRainbow_Click(object sender, EventArgs e)
        {
            new NewRainBow("Save", "", editor).ShowDialog(this);
        }

        private void browser_Click(object sender, EventArgs e)
        {
            new Frm_browser("").Show();
        }

        private void commandHelp_Click(object sender, EventArgs e)
        {
            new Frm_PopUp(editor.SelectedText).Show();
        }

        private void editCommandHelp_Click(object sender, EventArgs e)
        {
            new Frm_updateIntel().Show();
        }
    }
}
