// Stand-in for the DejaVu undo/redo framework: the event types of areas and undo-aware members.
using System;

namespace DejaVu
{
    public enum CommandDoneType
    {
        Commit,
        Undo,
        Redo
    }

    public class CommandDoneEventArgs : EventArgs
    {
        public CommandDoneEventArgs(CommandDoneType commandDoneType)
        {
            CommandDoneType = commandDoneType;
        }

        public CommandDoneType CommandDoneType { get; }
    }

    /// <summary>Raised by an undo-aware member after its content changed (by a set, an undo or a redo).</summary>
    public class MemberChangedEventArgs : EventArgs
    {
    }
}
