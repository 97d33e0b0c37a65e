namespace GsdmlComposer.Gui.Interfaces
{
    /// <summary>
    /// A dock content with its own undo/redo history (used by the main window's undo/redo buttons).
    /// </summary>
    public interface IUndoRedoAble
    {
        DejaVu.UndoRedoArea UndoRedoArea { get; }
    }
}
