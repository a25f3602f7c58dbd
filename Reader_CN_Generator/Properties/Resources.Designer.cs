namespace Reader_CN_Generator.Properties
{
    /// <summary>
    /// Typed access to Resources.resx. Its images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Reader_CN_Generator.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap start_batch
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start_batch"); }
        }
    }
}
