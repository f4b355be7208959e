namespace Melsatix.UserControl.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>The images of Resources.resx (blank placeholders).</summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("Melsatix.UserControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Bitmap 展开down24
        {
            get { return (Bitmap)ResourceManager.GetObject("展开down24"); }
        }

        internal static Bitmap 展开up24
        {
            get { return (Bitmap)ResourceManager.GetObject("展开up24"); }
        }
    }
}
