using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace GsdmlComposer.Utilities.Localization
{
    /// <summary>Texts of the program, read from UI.resx (English) and UI.de.resx (German) for the current UI culture.</summary>
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class UI
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal UI()
        {}

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("GsdmlComposer.Utilities.Localization.UI", typeof(UI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Text: "Change synchronous window length"</summary>
        public static string ViewModel_SynchronousWindowLength
        {
            get { return ResourceManager.GetString("ViewModel_SynchronousWindowLength", resourceCulture); }
        }
    }
}
