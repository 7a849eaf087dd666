namespace TF2_Statistics_Parser.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the pictures and texts in Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TF2_Statistics_Parser.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap allImages { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("allImages"); } }
        internal static System.Drawing.Bitmap attained { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("attained"); } }
        internal static System.Drawing.Bitmap general { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("general"); } }
        internal static System.Drawing.Bitmap heavy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("heavy"); } }
        internal static System.Drawing.Bitmap inprogress { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("inprogress"); } }
        internal static System.Drawing.Bitmap medic { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medic"); } }
        internal static System.Drawing.Bitmap newImages { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newImages"); } }
        internal static System.Drawing.Bitmap pyro { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pyro"); } }
        internal static System.Drawing.Bitmap star { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("star"); } }
        internal static System.Drawing.Bitmap unattained { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unattained"); } }
        internal static System.Drawing.Icon team_fortress_2 { get { return (System.Drawing.Icon)ResourceManager.GetObject("team_fortress_2"); } }
        internal static string HTMLStart { get { return ResourceManager.GetString("HTMLStart"); } }
        internal static string HTMLEnd { get { return ResourceManager.GetString("HTMLEnd"); } }
    }
}
