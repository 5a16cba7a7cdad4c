namespace ABMUSB.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找 Resources.resx 中的图片。
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ABMUSB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap open
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("open"); }
        }

        internal static global::System.Drawing.Bitmap close
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("close"); }
        }
    }
}
