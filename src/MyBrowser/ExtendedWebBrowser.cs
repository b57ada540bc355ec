using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyBrowser
{
    /// <summary>
    /// A WebBrowser that raises BeforeNewWindow with the new window's URL when a page asks for a
    /// new window. While a link asks for one, the status text holds its URL.
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNewWindow;

        /// <summary>
        /// A handler that sets Cancel keeps the new window from opening.
        /// </summary>
        protected override void OnNewWindow(CancelEventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs args = new WebBrowserExtendedNavigatingEventArgs(StatusText, "_blank");
            if (BeforeNewWindow != null)
            {
                BeforeNewWindow(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnNewWindow(e);
        }
    }
}
