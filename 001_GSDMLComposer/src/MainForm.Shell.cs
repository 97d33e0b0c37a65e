namespace GsdmlComposer.Gui
{
    using System;
    using System.Diagnostics;

    public partial class MainForm
    {
        /// <summary>
        /// Hands a file or a web address to the system, which opens it with its program.
        /// Mono's shell execute does not reach the desktop opener on Linux, so there it is called by name (xdg-open).
        /// </summary>
        private static void shellStart(string fileOrAddress)
        {
            if (Type.GetType("Mono.Runtime") != null && Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + fileOrAddress + "\"");
            else
                Process.Start(fileOrAddress);
        }
    }
}
