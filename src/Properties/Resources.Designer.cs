namespace inTouch.Properties
{
    /// <summary>
    /// 强类型资源类，读取 Resources.resx 中的图片。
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
                    resourceMan = new global::System.Resources.ResourceManager("inTouch.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap welroto_logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("welroto_logo"); }
        }

        internal static System.Drawing.Bitmap welrotoBrand32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("welrotoBrand32"); }
        }
    }
}
