// Stand-in web engine, not a renderer. Mono's System.Windows.Forms.WebBrowser has no engine on
// this host, so its Navigate does nothing; with MONO_BROWSER_ENGINE=webkit Mono loads this
// assembly (mono-webkit, beside the exe) and class instead. It does the navigation work without
// drawing the page: it reads file:// and http://127.0.0.1 pages (other addresses load as empty
// pages, unread), keeps the back/forward history, reports progress and raises the engine events
// in the order Mono expects, on the UI thread. Stop drops the pending load. A page's request for
// a new window (IWindow.Open) sends its URL through StatusChanged, then raises CreateNewWindow.
// Members Mono never calls throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private SynchronizationContext ui;
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private int pending;
        private string url;
        private IWindow window;
        private IDocument document;

        public bool Load(IntPtr handle, int width, int height)
        {
            ui = SynchronizationContext.Current;
            window = (IWindow)new Dom(typeof(IWindow), this).GetTransparentProxy();
            document = (IDocument)new Dom(typeof(IDocument), this).GetTransparentProxy();
            return true;
        }

        public void Shutdown() { pending++; }
        /// <summary>
        /// FocusIn, FocusOut, Activate, Deactivate and Resize do nothing in this stub, which has no
        /// view; the WebKit engine passes them on to its widget.
        /// </summary>
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { throw new NotImplementedException(); }
        public void Render(string html) { throw new NotImplementedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotImplementedException(); }
        public void ExecuteScript(string script) { throw new NotImplementedException(); }
        public bool Initialized { get { return ui != null; } }
        public IWindow Window { get { return window; } }
        public IDocument Document { get { return url == null ? null : document; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool CanGoBack { get { return current > 0; } }
        public bool CanGoForward { get { return current < history.Count - 1; } }
        public int HistoryCount { get { return history.Count; } }

        public bool Back()
        {
            bool can = CanGoBack;
            Go(-1);
            return can;
        }

        public bool Forward()
        {
            bool can = CanGoForward;
            Go(1);
            return can;
        }

        public void Home() { Go("about:blank"); }
        public void Reload() { Reload(ReloadOption.None); }

        public void Reload(ReloadOption option)
        {
            if (current >= 0)
            {
                Start(history[current], current);
            }
        }

        public void Stop() { pending++; }
        public void Go(int offset) { Go(offset, true); }

        public void Go(int offset, bool relative)
        {
            int index = relative ? current + offset : offset;
            if (index >= 0 && index < history.Count)
            {
                Start(history[index], index);
            }
        }

        public void Go(string address)
        {
            Uri uri;
            if (Uri.TryCreate(address, UriKind.Absolute, out uri) || Uri.TryCreate("http://" + address, UriKind.Absolute, out uri))
            {
                Start(uri.AbsoluteUri, -1);
            }
        }

        public void Go(string address, LoadFlags flags) { Go(address); }

        /// <summary>
        /// Loads address on a worker; index is its place in the history, -1 for a new entry after
        /// the current one. The history moves when the page commits.
        /// </summary>
        private void Start(string address, int index)
        {
            int load = ++pending;
            if (LoadStarted != null)
            {
                LoadStarted(this, new LoadStartedEventArgs(address, ""));
            }
            ThreadPool.QueueUserWorkItem(delegate
            {
                Uri uri = new Uri(address);
                string text = "";
                try
                {
                    if (uri.IsFile || uri.IsLoopback)
                    {
                        using (WebClient client = new WebClient())
                        {
                            text = client.DownloadString(uri);
                        }
                    }
                }
                catch (WebException)
                {
                }
                ui.Post(delegate { Finish(load, address, index, text.Length); }, null);
            });
        }

        private void Finish(int load, string address, int index, int length)
        {
            if (load != pending)
            {
                return;
            }
            if (index < 0)
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(address);
                index = history.Count - 1;
            }
            current = index;
            url = address;
            if (LoadCommited != null)
            {
                LoadCommited(this, new LoadCommitedEventArgs(address));
            }
            if (ProgressChanged != null)
            {
                // Progress is two made-up steps here, half and then all of the page's character
                // count, sent after the whole page has been read; an unread page reports 0 of 0. A
                // real engine reports progress while the data arrives.
                ProgressChanged(this, new Mono.WebBrowser.ProgressChangedEventArgs(length / 2, length));
                ProgressChanged(this, new Mono.WebBrowser.ProgressChangedEventArgs(length, length));
            }
            if (LoadFinished != null)
            {
                LoadFinished(this, new LoadFinishedEventArgs(address));
            }
        }

        private void Open(string address)
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, new StatusChangedEventArgs(address, 0));
            }
            if (CreateNewWindow != null)
            {
                CreateNewWindow(this, new CreateNewWindowEventArgs(false));
            }
        }

        /// <summary>
        /// The page's document and window: only the URL, the window and Open are answered.
        /// </summary>
        private class Dom : RealProxy
        {
            private readonly WebBrowser engine;

            public Dom(Type type, WebBrowser engine) : base(type)
            {
                this.engine = engine;
            }

            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                object result = null;
                switch (call.MethodName)
                {
                    case "get_Url": result = engine.url; break;
                    case "get_Window": result = engine.window; break;
                    case "Open": engine.Open((string)call.Args[0]); break;
                    case "GetHashCode": result = GetHashCode(); break;
                    case "Equals": result = ReferenceEquals(call.Args[0], GetTransparentProxy()); break;
                    default:
                        // Adding or removing a DOM event handler is accepted and ignored, so page
                        // events never fire here, unlike in a real DOM.
                        if (!call.MethodName.StartsWith("add_") && !call.MethodName.StartsWith("remove_"))
                        {
                            return new ReturnMessage(new NotImplementedException(call.MethodName), call);
                        }
                        break;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
