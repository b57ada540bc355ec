/*
 * A base form that is hosted inside another control rather than shown as its own window. Its
 * overridable DrawPreview outlines the given bounds by default.
 */
using System.Windows.Forms;

namespace GsEditor
{
	/// <summary>
	/// 预览窗口
	/// </summary>
	public class FormWithPreview : Form
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public FormWithPreview()
			: base()
		{
			InitializeComponent();

			TopLevel = false;
		}

		public virtual void DrawPreview(System.Drawing.Rectangle bounds, System.Drawing.Graphics graphics)
		{
			// Width and height are reduced by 1 so the right and bottom edges stay inside bounds;
			// 100×50 bounds draw a 99×49 rectangle.
			graphics.DrawRectangle(System.Drawing.Pens.DarkGray, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
		}
		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormWithPreview
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "FormWithPreview";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
