namespace WindowsApplication3.Properties
{
    /// <summary>
    /// 强类型资源类: 螺栓座公式图片 (图片为空白占位图)。
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("WindowsApplication3.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 螺栓座公式1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式6", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式7", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式9
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式9", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式10
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式10", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座公式11
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座公式11", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 螺栓座示意图
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("螺栓座示意图", resourceCulture); }
        }
    }
}
