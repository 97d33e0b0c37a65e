namespace GsdmlComposer.Gui.Properties
{
    /// <summary>
    /// Strongly typed access to the images of the GUI (Resources.resx).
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
                    resourceMan = new System.Resources.ResourceManager("GsdmlComposer.Gui.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap application_form
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("application_form", resourceCulture); }
        }

        internal static System.Drawing.Bitmap application_go
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("application_go", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_left
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_left", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_right
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_up
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_up", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bug
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bug", resourceCulture); }
        }

        internal static System.Drawing.Bitmap chart_organisation
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chart_organisation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap disk
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("disk", resourceCulture); }
        }

        internal static System.Drawing.Bitmap door_in
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("door_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_page
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_page", resourceCulture); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help", resourceCulture); }
        }

        internal static System.Drawing.Bitmap image
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("image", resourceCulture); }
        }

        internal static System.Drawing.Bitmap information
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("information", resourceCulture); }
        }

        internal static System.Drawing.Bitmap page_copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_copy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap page_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap page_edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap page_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_white", resourceCulture); }
        }

        internal static System.Drawing.Bitmap page_white_wrench
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_white_wrench", resourceCulture); }
        }

        internal static System.Drawing.Bitmap saveAs
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("saveAs", resourceCulture); }
        }

        internal static System.Drawing.Bitmap slave_default
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("slave_default", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tab_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tab_delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tick
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tick", resourceCulture); }
        }

        internal static System.Drawing.Bitmap wrench_orange
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wrench_orange", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zoom_in
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zoom_out
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_out", resourceCulture); }
        }

        internal static System.Drawing.Bitmap img_always_visible_w70_h96
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("img_always_visible_w70_h96", resourceCulture); }
        }

        internal static System.Drawing.Bitmap img_dynamic_size_default
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("img_dynamic_size_default", resourceCulture); }
        }

        internal static System.Drawing.Bitmap img_pdo_icon_15_10
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("img_pdo_icon_15_10", resourceCulture); }
        }

        internal static System.Drawing.Bitmap context_menu
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("context_menu", resourceCulture); }
        }
    }
}
