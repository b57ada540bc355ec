namespace GsEditor.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("GsEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Search
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Search"); }
        }

        internal static global::System.Drawing.Bitmap save
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("save"); }
        }
    }
}
