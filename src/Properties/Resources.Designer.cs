namespace PT41.Properties
{
    /// <summary>
    /// Typový přístup k obrázkům v Properties/Resources.resx (prázdné zástupné obrázky).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("PT41.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap master
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("master"); }
        }

        internal static global::System.Drawing.Bitmap chyba
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("chyba"); }
        }

        internal static global::System.Drawing.Bitmap ok
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ok"); }
        }

        internal static global::System.Drawing.Bitmap na
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("na"); }
        }

        internal static global::System.Drawing.Bitmap spojeni_chyba
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("spojeni_chyba"); }
        }

        internal static global::System.Drawing.Bitmap spojeni_ok
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("spojeni_ok"); }
        }

        internal static global::System.Drawing.Bitmap spojeni_na
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("spojeni_na"); }
        }
    }
}
