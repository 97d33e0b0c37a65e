namespace GsdmlComposer.Gui.CommandLibrary
{
    /// <summary>
    /// Names of undo/redo commands.
    /// </summary>
    public static class CommandNames
    {
        public const string StateChangeData = "Change data";
    }
}
