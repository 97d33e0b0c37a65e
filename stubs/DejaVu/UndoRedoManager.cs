// Stand-in for the DejaVu undo/redo framework: the static facade over a default UndoRedoArea.
using System;

namespace DejaVu
{
    public static class UndoRedoManager
    {
        public static UndoRedoArea DefaultArea { get; } = new UndoRedoArea("Default");

        public static IDisposable Start(string commandCaption) => DefaultArea.Start(commandCaption);

        public static void Commit() => DefaultArea.Commit();

        public static void ClearHistory() => DefaultArea.ClearHistory();
    }
}
