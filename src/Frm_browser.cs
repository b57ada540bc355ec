/*
 * Builds a small web browser window: a toolbar panel docked at the top and an ExtendedWebBrowser
 * filling the rest. Clicks on the picture-box buttons map to home, back, forward, refresh, go,
 * stop and close. Enter in the address box or the go button navigates to the typed text. Hover and
 * disabled states swap the button images for files read from a "pic" folder under basePath. After
 * each navigation, Navigated syncs the address box and the back/forward enabled state, which in
 * turn triggers the EnabledChanged image swaps. ProgressChanged shows load progress in a thin bar
 * under the address box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MyBrowser;
using System.Drawing;

namespace GsEditor
{
    public class Frm_browser : Form
    {
        private IContainer components;

        private Panel panel2;

        private ProgressBar progressBar1;

        private TextBox textBox6;

        private PictureBox pictureBox7;

        private PictureBox pictureBox6;

        private PictureBox pictureBox5;

        private PictureBox pictureBox4;

        private PictureBox pictureBox3;

        private PictureBox pictureBox2;

        private PictureBox pictureBox1;

        private LinkLabel linkLabel2;

        /// <summary>
        /// Every navigation in the form goes through this one browser, including new-window
        /// requests that BeforeNewWindow redirects into it.
        /// </summary>
        private ExtendedWebBrowser extendedWebBrowser1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_browser));
            this.panel2 = new Panel();
            this.linkLabel2 = new LinkLabel();
            this.progressBar1 = new ProgressBar();
            this.textBox6 = new TextBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.extendedWebBrowser1 = new ExtendedWebBrowser();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.panel2.Controls.Add(this.linkLabel2);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.textBox6);
            this.panel2.Controls.Add(this.pictureBox7);
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 52);
            this.panel2.TabIndex = 37;
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(652, 18);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 37;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "气象家园";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.progressBar1.Location = new System.Drawing.Point(357, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 5);
            this.progressBar1.Step = 30;
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 51;
            this.textBox6.Font = new System.Drawing.Font("宋体", 11f);
            this.textBox6.Location = new System.Drawing.Point(357, 12);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(360, 24);
            this.textBox6.TabIndex = 35;
            this.textBox6.KeyDown += new KeyEventHandler(this.textBox6_KeyDown);
            this.pictureBox7.Image = (System.Drawing.Image)resources.GetObject("pictureBox7.Image");
            this.pictureBox7.Location = new System.Drawing.Point(299, 11);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 48;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new EventHandler(this.pictureBox7_Click);
            this.pictureBox7.MouseEnter += new EventHandler(this.pictureBox7_MouseEnter);
            this.pictureBox7.MouseLeave += new EventHandler(this.pictureBox7_MouseLeave);
            this.pictureBox6.Image = (System.Drawing.Image)resources.GetObject("pictureBox6.Image");
            this.pictureBox6.Location = new System.Drawing.Point(243, 11);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 47;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new EventHandler(this.pictureBox6_Click);
            this.pictureBox6.MouseEnter += new EventHandler(this.pictureBox6_MouseEnter);
            this.pictureBox6.MouseLeave += new EventHandler(this.pictureBox6_MouseLeave);
            this.pictureBox5.Image = (System.Drawing.Image)resources.GetObject("pictureBox5.Image");
            this.pictureBox5.Location = new System.Drawing.Point(734, 11);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 46;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new EventHandler(this.pictureBox5_Click);
            this.pictureBox5.MouseEnter += new EventHandler(this.pictureBox5_MouseEnter);
            this.pictureBox5.MouseLeave += new EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox4.Image = (System.Drawing.Image)resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new System.Drawing.Point(187, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 45;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
            this.pictureBox4.MouseEnter += new EventHandler(this.pictureBox4_MouseEnter);
            this.pictureBox4.MouseLeave += new EventHandler(this.pictureBox4_MouseLeave);
            this.pictureBox3.Image = (System.Drawing.Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new System.Drawing.Point(131, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.EnabledChanged += new EventHandler(this.pictureBox3_EnabledChanged);
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new EventHandler(this.pictureBox3_MouseEnter);
            this.pictureBox3.MouseLeave += new EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new System.Drawing.Point(75, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.EnabledChanged += new EventHandler(this.pictureBox2_EnabledChanged);
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(15, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.extendedWebBrowser1.Dock = DockStyle.Fill;
            this.extendedWebBrowser1.Location = new System.Drawing.Point(0, 52);
            this.extendedWebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.extendedWebBrowser1.Name = "extendedWebBrowser1";
            this.extendedWebBrowser1.Size = new System.Drawing.Size(778, 500);
            this.extendedWebBrowser1.TabIndex = 38;
            this.extendedWebBrowser1.BeforeNewWindow += new EventHandler<WebBrowserExtendedNavigatingEventArgs>(this.extendedWebBrowser1_BeforeNewWindow);
            this.extendedWebBrowser1.Navigated += new WebBrowserNavigatedEventHandler(this.extendedWebBrowser1_Navigated);
            this.extendedWebBrowser1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.extendedWebBrowser1_ProgressChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(778, 552);
            base.Controls.Add(this.extendedWebBrowser1);
            base.Controls.Add(this.panel2);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "Frm_browser";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "清风浏览器";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run first because extendedWebBrowser1 is null until then; an
        /// empty url leaves the window blank, and any other value is passed to Navigate unchanged.
        /// </summary>
        public Frm_browser(string url)
        {
            this.InitializeComponent();
            if (url != string.Empty)
            {
                this.extendedWebBrowser1.Navigate(url);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.extendedWebBrowser1.Navigate("http://bbs.06climate.com/");
        }

        /// <summary>
        /// Cancelling the new-window request and loading e.Url in the sender keeps pop-ups and
        /// new-window links inside this window, replacing the current page and adding to its
        /// history.
        /// </summary>
        private void extendedWebBrowser1_BeforeNewWindow(object sender, WebBrowserExtendedNavigatingEventArgs e)
        {
            e.Cancel = true;
            ((ExtendedWebBrowser)sender).Navigate(e.Url);
        }

        /// <summary>
        /// Hover images are read from disk on every enter and leave, so a missing file under
        /// basePath's pic folder makes Image.FromFile throw inside the event handler.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = System.Drawing.Image.FromFile(this.basePath + "pic//home_on.png");
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.Image = System.Drawing.Image.FromFile(this.basePath + "pic//home.png");
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.extendedWebBrowser1.GoBack();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.extendedWebBrowser1.GoForward();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            this.extendedWebBrowser1.Refresh();
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            this.extendedWebBrowser1.Stop();
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox2.Image = System.Drawing.Image.FromFile(this.basePath + "pic//pre_on.png");
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox2.Image = System.Drawing.Image.FromFile(this.basePath + "pic//pre.png");
        }

        /// <summary>
        /// Raised when Navigated assigns CanGoBack to Enabled and the value actually changes;
        /// disabled shows the greyed image and enabled the normal one, and because a disabled
        /// control gets no mouse events the greyed image stays until it is re-enabled.
        /// </summary>
        private void pictureBox2_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.pictureBox2.Enabled)
            {
                this.pictureBox2.Image = System.Drawing.Image.FromFile(this.basePath + "pic//pre_un.png");
                return;
            }
            this.pictureBox2.Image = System.Drawing.Image.FromFile(this.basePath + "pic//pre.png");
        }

        /// <summary>
        /// Mirrors the back button's handling, driven by CanGoForward from Navigated.
        /// </summary>
        private void pictureBox3_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.pictureBox3.Enabled)
            {
                this.pictureBox3.Image = System.Drawing.Image.FromFile(this.basePath + "pic//nxt_un.png");
                return;
            }
            this.pictureBox3.Image = System.Drawing.Image.FromFile(this.basePath + "pic//nxt.png");
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox3.Image = System.Drawing.Image.FromFile(this.basePath + "pic//nxt_on.png");
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox3.Image = System.Drawing.Image.FromFile(this.basePath + "pic//nxt.png");
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox4.Image = System.Drawing.Image.FromFile(this.basePath + "pic//ref_on.png");
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox4.Image = System.Drawing.Image.FromFile(this.basePath + "pic//ref.png");
        }

        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox6.Image = System.Drawing.Image.FromFile(this.basePath + "pic//stop_on.png");
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox6.Image = System.Drawing.Image.FromFile(this.basePath + "pic//stop.png");
        }

        private void pictureBox7_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox7.Image = System.Drawing.Image.FromFile(this.basePath + "pic//cls_on.png");
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox7.Image = System.Drawing.Image.FromFile(this.basePath + "pic//cls.png");
        }

        /// <summary>
        /// Runs after each navigation, including ones started by links inside the page, so the
        /// address box shows the URL actually reached, for example after a redirect, rather than
        /// what was typed.
        /// </summary>
        private void extendedWebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.textBox6.Text = this.extendedWebBrowser1.Url.ToString();
            this.pictureBox2.Enabled = this.extendedWebBrowser1.CanGoBack;
            this.pictureBox3.Enabled = this.extendedWebBrowser1.CanGoForward;
        }

        /// <summary>
        /// Each report's own progress is shown, capped at Maximum. For example, with a maximum of
        /// 10000, reports of 3000 and then 6000 give values of 3000 and then 6000. Convert.ToInt32
        /// throws for values beyond the Int32 range.
        /// </summary>
        private void extendedWebBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // Shown on every report; only the completion branch below hides it again.
            this.progressBar1.Visible = true;
            if (e.CurrentProgress > 0L && e.MaximumProgress > 0L)
            {
                this.progressBar1.Maximum = Convert.ToInt32(e.MaximumProgress);
                this.progressBar1.Value = Math.Min(Convert.ToInt32(e.CurrentProgress), this.progressBar1.Maximum);
                return;
            }
            // A report without positive progress hides the bar only once ReadyState is Complete;
            // otherwise, for example a 0-of-0 report mid-load, the bar stays visible with its last
            // value.
            if (this.extendedWebBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                this.progressBar1.Value = 0;
                this.progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Acts like Enter in the address box: empty text does nothing, and any other text is
        /// navigated to unchanged, with no scheme added.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            if (this.textBox6.Text != string.Empty)
            {
                this.extendedWebBrowser1.Navigate(this.textBox6.Text);
            }
        }

        /// <summary>
        /// Only the Enter key with non-empty text navigates; other keys pass through to the text
        /// box normally.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.textBox6.Text != string.Empty)
            {
                this.extendedWebBrowser1.Navigate(this.textBox6.Text);
            }
        }

        /// <summary>
        /// Lets other code steer an already open window; unlike the constructor and the address
        /// box, it does not skip empty input.
        /// </summary>
        public void NaviGate(string url)
        {
            this.extendedWebBrowser1.Navigate(url);
        }

        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox5.Image = System.Drawing.Image.FromFile(this.basePath + "pic//go_on.png");
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox5.Image = System.Drawing.Image.FromFile(this.basePath + "pic//go.png");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.extendedWebBrowser1.Navigate("http://bbs.06climate.com");
        }

        /// <summary>
        /// BaseDirectory is joined directly to relative names like "pic//home.png", so it is relied
        /// on to end with a separator.
        /// </summary>
        private string basePath = AppDomain.CurrentDomain.BaseDirectory;
    }
}
