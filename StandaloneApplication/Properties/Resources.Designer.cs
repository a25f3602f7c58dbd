namespace StandaloneApplication.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("StandaloneApplication.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap attention
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("attention"); }
        }

        internal static global::System.Drawing.Bitmap start_batch
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start_batch"); }
        }

        internal static global::System.Drawing.Bitmap import
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("import"); }
        }

        internal static global::System.Drawing.Bitmap Software_logo_large
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Software_logo_large"); }
        }

        internal static global::System.Drawing.Bitmap Cysavex_ID_693x152_transparant
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cysavex_ID_693x152_transparant"); }
        }
    }
}
