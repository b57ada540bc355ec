/*
 * Runs a side-panel file browser with drive roots and favourite folders in two trees, and a list
 * of the selected folder's files filtered by extension. Favourites and the filter string are read
 * from set.ge at construction, from the sections "exp" and "filter". Selecting a node in either
 * tree rebuilds that node's subfolders and refills the file list. Activating a file raises LFile
 * with its full path. Removing a favourite relies on oldname staying index-aligned with the
 * favourite root's children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using GsEditor.窗体设计;
using System.Collections.Specialized;
namespace GsEditor.窗体控制
{
	public partial class explorer : Form 
	{
		/// <summary>
		/// Settings file beside the executable; iniSet reads it, and this class writes to it only
		/// through DeleteKey when a favourite is removed.
		/// </summary>
		private IniFiles useini=new IniFiles(AppDomain.CurrentDomain.BaseDirectory+"set.ge");
		/// <summary>
		/// Parallel to the children of the favourites root: entry i names the key of child node i,
		/// so 移除ToolStripMenuItem_Click can map a node index to its key. Every node added there
		/// adds its entry, an empty one for the startup folder, which has no key.
		/// </summary>
		private ArrayList oldname=new ArrayList();
		/// <summary>
		/// Extensions, each with its leading dot, that AddFiles lets through; rebuilt from filter
		/// whenever the filter string changes.
		/// </summary>
		private ArrayList filters=new ArrayList();
		/// <summary>
		/// Number of files shown by the last AddFiles call.
		/// </summary>
		private int iFiles;
		/// <summary>
		/// Number of subfolders found by the last AddDirectories or AddDirByToolTips call.
		/// </summary>
		private int iDirectories;
		/// <summary>
		/// Extensions joined by '|', kept so fm_FormClosed can tell whether the dialog changed
		/// them.
		/// </summary>
		private string filter;
		public delegate void LoadFile(string fname);
		/// <summary>
		/// Raised with a file's full path when a list item is activated.
		/// </summary>
		public event LoadFile LFile;
		public delegate void StartUrl(string url);
		public event StartUrl startUrl;
		public explorer()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Runs after InitializeComponent because it adds nodes to tv_often, which that call
			// creates.
			iniSet();
		}
		
		void AddDirectories(TreeNode tnSubNode)
		{
			this.tv_floder.BeginUpdate();
			this.iDirectories = 0;
			try
			{
				DirectoryInfo d;
				
				// Drive nodes use images 0 to 3 and folders use 11 and 12, so a value below 11
				// means a drive: "C:" needs the backslash to mean the drive root, while
				// "C:\Windows" is used as is.
				if(tnSubNode.SelectedImageIndex<11)
				{
					d=new DirectoryInfo(tnSubNode.FullPath+"\\");
				}
				else
				{
					d=new DirectoryInfo(tnSubNode.FullPath);
				}	
				DirectoryInfo[] directories = d.GetDirectories();
				// Children are cleared only after GetDirectories succeeds, so an unreadable folder
				// keeps its old children; each selection rebuilds them, loading the tree one level
				// at a time.
				tnSubNode.Nodes.Clear();
				foreach(DirectoryInfo currentDirectory in directories)
				{
					this.iDirectories++;
					TreeNode newNode = new TreeNode(currentDirectory.Name);
					newNode.ImageIndex=11;
					newNode.SelectedImageIndex=12;
				    tnSubNode.Nodes.Add(newNode);

				}
			}
			catch
			{
			}
			this.tv_floder.EndUpdate();
		}
		void iniSet()
		{
			// Root of the favourites tree; its image 15 keeps it out of the removal menu, which
			// needs 14.
			TreeNode tn=new TreeNode("MyFavorite");
			tn.ImageIndex=15;
			tn.SelectedImageIndex=15;
			this.tv_often.Nodes.Add(tn);
			StringCollection sc=new StringCollection();
			useini.ReadSection("exp",sc);
			// With no saved favourites, the application folder is shown as the only one; its
			// empty entry in oldname names no key, so removing it deletes none.
			if(sc.Count==0)
			{
				DirectoryInfo dd=new DirectoryInfo(Application.StartupPath);
				TreeNode tn1 = new TreeNode(dd.Name);
				tn1.ToolTipText=dd.FullName;
				tn1.ImageIndex=13;
				tn1.SelectedImageIndex=14;
				tn.Nodes.Add(tn1);
				oldname.Add("");
			}
			else
			{
				foreach(string str in sc)
				{
					try
					{
					// Each key in "exp" names a favourite and its value is the folder path; for
					// example, key "proj" with value "D:\work\game" shows as "proj(game)", with
					// the full path as its tooltip.
					string strpath=this.useini.ReadString("exp",str,"");
					DirectoryInfo dd=new DirectoryInfo(strpath);
					TreeNode tn1 = new TreeNode(str+"("+dd.Name+")");
					tn1.ToolTipText=dd.FullName;
					tn1.ImageIndex=13;
					tn1.SelectedImageIndex=14;
					tn.Nodes.Add(tn1);
					oldname.Add(str);
					}
					catch
					{
						// A failing entry adds neither a node nor an oldname entry, so the two
						// stay aligned.
						MessageBox.Show("FilePath："+str+"Error！","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}
			}
			tn.Expand();
			// Without a saved filter, .txt, .gs and .ctl are shown.
			filter=useini.ReadString("filter","ListView","");
			if(string.IsNullOrEmpty(filter))
			{
				this.filters.Add(".txt");
				this.filters.Add(".gs");
				this.filters.Add(".ctl");
				filter=".txt|.gs|.ctl|";
			}
			else
			{
				string[] ss;
				// Splitting a string that ends with '|' also yields an empty entry: ".txt|.gs|"
				// gives ".txt", ".gs" and "", and the empty one matches files with no extension.
				ss=filter.Split('|');
				foreach(string s in ss)
				{
				    filters.Add(s);
				}
			}
			 
		}
		
		private void AddFiles(string strPath)
		{
			this.lv_file.BeginUpdate();
			this.lv_file.Items.Clear();
			this.iFiles = 0;
			try
			{
				// Appending the backslash turns a drive path "C:" into its root "C:\".
				DirectoryInfo d = new DirectoryInfo(strPath+"\\");
				FileInfo[] files = d.GetFiles();
				ListViewItem li;
				foreach(FileInfo currentFile in files)
				{
				    // ArrayList.Contains compares strings exactly, so "a.GS" gives ".GS", which
				    // does not match ".gs"; an empty list or a ".*" entry shows every file.
				    if(filters.Contains(currentFile.Extension)||filters.Count==0||filters.Contains(".*"))
				    {
						this.iFiles++;
						li= new ListViewItem(currentFile.Name);
						// Tag keeps the full path that lv_file_ItemActivate passes to LFile.
						li.Tag=currentFile.FullName;
						this.lv_file.Items.Add(li);
				    }
				}
				
			}
			catch (Exception ex)
			{
		         this.lv_file.Text=ex.ToString();
			}
			
			this.lv_file.EndUpdate();
		}
		void explorer_Load(object sender, EventArgs e)
		{
			string[] drives = Environment.GetLogicalDrives();
			this.tv_floder.BeginUpdate();
			foreach (string dr in drives)
			{
				// Strips the backslash, e.g. "C:\" becomes "C:", so node FullPath values join with
				// the tree's "\" separator into real paths such as "C:\Windows". The root "/"
				// becomes "", so its children's paths start "\home".
				TreeNode  tn= new TreeNode(dr.TrimEnd('\\', '/'));
				// Only A:, C: and D: have their own icons (images 0, 1 and 2); any other drive
				// uses image 3.
				switch (dr)
				{
					case "A:\\":
						tn.SelectedImageIndex = 0;
						tn.ImageIndex = 0;
						break;
					case "C:\\":
						tn.SelectedImageIndex = 1;
						tn.ImageIndex = 1;
						break;
					case "D:\\":
						tn.SelectedImageIndex = 2;
						tn.ImageIndex = 2;
						break;
					default:
						tn.SelectedImageIndex = 3;
						tn.ImageIndex = 3;
						break;
				}
				this.tv_floder.Nodes.Add(tn);
			}
			this.tv_floder.EndUpdate();
			this.tv_floder.CollapseAll();
		}
		void lv_file_ItemActivate(object sender, EventArgs e)
		{
			
			try
			{
				// MultiSelect is off, so the first selected item is the activated one; any
				// exception, including one thrown by the handler, is shown in a message box.
				LFile(this.lv_file.SelectedItems[0].Tag.ToString().Trim());
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

        void tv_floder_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            // Children are rebuilt before Expand so the expanded node shows the fresh list; the
            // files come from the same path.
            this.AddDirectories(e.Node);
            this.tv_floder.SelectedNode.Expand();
            this.AddFiles(e.Node.FullPath);
        }

        private void 添加到常用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // oldname is passed so the dialog can see the names already in use. A drive node
            // gets its trailing backslash, as in AddDirectories, so its root is kept.
            frm_setFavName setname = new frm_setFavName(this.tv_floder.SelectedNode.FullPath + (this.tv_floder.SelectedNode.SelectedImageIndex < 11 ? "\\" : ""), oldname);

            setname.FormClosed += new FormClosedEventHandler(this.setname_FormClosed);
			setname.StartPosition=FormStartPosition.CenterParent;
            setname.ShowDialog();
        }

        void setname_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm_setFavName fc = sender as frm_setFavName;
            // Returns with nothing added when the dialog leaves favname null or blank.
            if ( fc.favname == null)
            {
                return;
            }
            // oldname gains the name with the node, keeping the index mapping used by removal.
            if (string.IsNullOrEmpty(fc.favname.Trim())==false)
            {
                oldname.Add(fc.favname);
                TreeNode tn = new TreeNode(fc.favname);
                // The tooltip holds the folder path, which tv_often_AfterSelect reads instead of
                // FullPath.
                tn.ToolTipText = fc.path;
                tn.ImageIndex = 13;
                tn.SelectedImageIndex = 14;
                this.tv_often.Nodes[0].Nodes.Add(tn);
            }
            
            
        }

        void tv_often_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.AddDirByToolTips(e.Node);
            this.tv_often.SelectedNode.Expand();
            // Favourite nodes and their children keep real paths in ToolTipText, since tree text
            // such as "proj(game)" is not a path.
            this.AddFiles(e.Node.ToolTipText);
        }
        void AddDirByToolTips(TreeNode tnSubNode)
        {
            this.tv_floder.BeginUpdate();
            this.iDirectories = 0;
            try
            {
                DirectoryInfo d = new DirectoryInfo(tnSubNode.ToolTipText);

                DirectoryInfo[] directories = d.GetDirectories();
                tnSubNode.Nodes.Clear();
                foreach (DirectoryInfo currentDirectory in directories)
                {
                    this.iDirectories++;
                    TreeNode newNode = new TreeNode(currentDirectory.Name);
                    newNode.ImageIndex = 11;
                    newNode.SelectedImageIndex = 12;
                    // Setting the child's tooltip lets selecting it work the same way, one level
                    // at a time; its images 11 and 12 keep it out of the removal menu.
                    newNode.ToolTipText = currentDirectory.FullName;
                    tnSubNode.Nodes.Add(newNode);

                }
            }
            catch
            {
            }
            this.tv_floder.EndUpdate();
        }

        private void 移除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected node's position among the root's children picks its key, so the third
            // favourite uses oldname[2]; the same index is then removed, and later entries shift
            // along with their nodes.
            string oldstr = oldname[tv_often.Nodes[0].Nodes.IndexOf(this.tv_often.SelectedNode)].ToString().Trim();
            this.useini.DeleteKey("exp", oldstr);
            oldname.RemoveAt(tv_often.Nodes[0].Nodes.IndexOf(this.tv_often.SelectedNode));
            this.tv_often.SelectedNode.Remove();
        }

        private void tv_often_MouseDown(object sender, MouseEventArgs e)
        {
            // Only favourite nodes, marked by SelectedImageIndex 14, get the removal menu;
            // otherwise the menu is detached, so right-clicks on the root or on subfolders show
            // nothing. The check uses the node already selected, not the one under the pointer.
            if (e.Button == MouseButtons.Right && this.tv_often.SelectedNode != null && this.tv_often.SelectedNode.SelectedImageIndex == 14 && this.oldname.Count > 0)
            {
                this.tv_often.ContextMenuStrip = this.cms_fav;
                this.cms_fav.Show();
                return;
            }
            this.tv_often.ContextMenuStrip = null;
        }
        void fm_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm_modifilter fm = sender as frm_modifilter;
            // The list is rebuilt only when the dialog returns a different string; the new filter
            // applies from the next AddFiles call.
            if (fm.oldfilter != this.filter)
            {
                this.filters.Clear();
                this.filter = fm.oldfilter;
                foreach (string ss in fm.oldfilter.Split('|'))
                {
                    this.filters.Add(ss);
                }
            }
        }
        private void 修改过滤后缀类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			 
            frm_modifilter fm = new frm_modifilter(this.filter,this.filters);
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.FormClosed += new FormClosedEventHandler(this.fm_FormClosed);
            // The dialog is shown modeless, so the explorer stays usable while it is open.
            fm.Show();
			
			
			 
        }

        private void tstbx_serach_KeyDown(object sender, KeyEventArgs e)
        {
            

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between the Folder and Favorite tabs empties the list until a node is
            // selected again.
            this.lv_file.Items.Clear();
        }

        private void extendedWebBrowser1_BeforeNewWindow(object sender, MyBrowser.WebBrowserExtendedNavigatingEventArgs e)
        {
            // Cancels the new window and passes its URL to startUrl subscribers instead.
            e.Cancel = true;
            startUrl(e.Url);
        }

        private void bkw_status_DoWork(object sender, DoWorkEventArgs e)
        {
            
              
           
        }

        private void bkw_status_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
            this.bkw_status.RunWorkerAsync();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            startUrl("http://forum.example");
        }
	}
}
