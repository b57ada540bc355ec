/*
 * Renames either a category or a title within a category through rainbowservice. The constructor
 * stores the original names and prefills the box. btnOK_Click then checks the input in this order:
 * empty, unchanged, already existing, and only then updates. After the dialog closes, callers read
 * IsRenamed and NewName; NewName stays empty unless a rename succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GsEditor
{
    public class RenRainBow : Form
    {
        private IContainer components;
        private Label lblTip;
        private Button btnOK;
        private TextBox txtInput;
        private Label lblInput;

        /// <summary>
        /// Supplies the duplicate lookups and performs the actual category or title update.
        /// </summary>
        private rainbowservice rainbowService = new rainbowservice();
        private string nodeType;
        private string category;
        private string title;
        
        /// <summary>
        /// Starts false and becomes true only after an update call returns, so closing the window
        /// any other way reports no rename.
        /// </summary>
        private bool isRenamed;
        
        private string newName = "";

        public bool IsRenamed
        {
            get { return isRenamed; }
            set { isRenamed = value; }
        }

        public string NewName
        {
            get { return newName; }
            set { newName = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RenRainBow));
            this.lblTip = new Label();
            this.btnOK = new Button();
            this.txtInput = new TextBox();
            this.lblInput = new Label();
            base.SuspendLayout();
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new Point(22, 54);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(0, 12);
            this.lblTip.TabIndex = 7;
            this.btnOK.Location = new Point(240, 49);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.txtInput.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtInput.Location = new Point(117, 12);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(198, 21);
            this.txtInput.TabIndex = 5;
            this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged);
            this.txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new Point(22, 16);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new Size(65, 12);
            this.lblInput.TabIndex = 4;
            this.lblInput.Text = "New Name：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(344, 84);
            base.Controls.Add(this.lblTip);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtInput);
            base.Controls.Add(this.lblInput);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "RenRainBow";
            this.Text = "ReName Rainbow";
            base.Load += new EventHandler(this.RenRainBow_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only the exact, case-sensitive string "Parent" selects category renaming; any other
        /// nodeType renames the title.
        /// </summary>
        public RenRainBow(string nodeType, string category, string title)
        {
            InitializeComponent();
            this.nodeType = nodeType;
            this.category = category;
            this.title = title;
            if (nodeType.Equals("Parent"))
                txtInput.Text = category;
            else
                txtInput.Text = title;
        }

        private void RenRainBow_Load(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only input count as empty, which clears the box and keeps
            // the dialog open.
            string input = txtInput.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                txtInput.Text = "";
                txtInput.Focus();
                return;
            }

            if (nodeType.Equals("Parent"))
            {
                // The comparison uses the trimmed input, so " Rain " against "Rain" counts as
                // unchanged and closes without calling the service.
                if (category.Equals(input))
                {
                    this.IsRenamed = false;
                    Close();
                    return;
                }
                // Matching is exact and case-sensitive: with categories ["A", "B"], input "B"
                // counts 1 and is rejected, while "b" passes.
                List<string> categorys = rainbowService.GetCategories();
                int nIsExisted = 0;
                for (int i = 0; i < categorys.Count; i++)
                {
                    if (input.Equals(categorys[i]))
                        nIsExisted++;
                }
                if (nIsExisted > 0)
                {
                    lblTip.Text = "Already existed！";
                    txtInput.Text = "";
                    txtInput.Focus();
                    return;
                }

                rainbowService.UpdaterainbowCategory(category, input);
                this.IsRenamed = true;
                NewName = input;
                Close();
            }
            else
            {
                if (title.Equals(input))
                {
                    this.IsRenamed = false;
                    Close();
                    return;
                }

                // Existence is checked only within the current category, so a title used in
                // another category is accepted.
                if (rainbowService.IsArticleExist(category, input))
                {
                    lblTip.Text = "Already existed！";
                    txtInput.Text = "";
                    txtInput.Focus();
                    return;
                }
                
                // The flags are set only after the update returns; if it throws, IsRenamed stays
                // false and the form stays open.
                rainbowService.UpdaterainbowTitle(category, title, input);
                this.IsRenamed = true;
                NewName = input;
                Close();
            }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the form the same way as the Ok button.
            if (e.KeyChar == '\r')
            {
                btnOK.PerformClick();
            }
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            
        }
    }
}
