namespace Datalign.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Datalign.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap AB
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AB"); }
        }

        internal static global::System.Drawing.Bitmap BA
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BA"); }
        }

        internal static global::System.Drawing.Bitmap ABA
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ABA"); }
        }

        internal static global::System.Drawing.Bitmap Form1BG
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Form1BG"); }
        }
    }
}
