/*
 * Holds a navigation's URL and frame name, both set only by the constructor and stored unchecked,
 * alongside the Cancel flag inherited from CancelEventArgs.
 */
using System.ComponentModel;


namespace MyBrowser
{
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        private string _Url;
        /// <summary>
        /// Null or empty values are kept as given.
        /// </summary>
        private string _Frame;

        public string Url
        {
            get { return _Url; }
        }

        public string Frame
        {
            get { return _Frame; }
        }

        /// Constructor 

        public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
        {
            _Url = url;
            _Frame = frame;
        }
    }
}
