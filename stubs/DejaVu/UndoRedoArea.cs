// Stand-in for the DejaVu undo/redo framework (not served by NuGet here): our own small implementation of the
// members GSDML Composer uses. An area records, between Start(name) and Commit(), the changes made to undo-aware
// members (UndoRedo<T>, UndoRedoList<T>, UndoRedoDictionary<TKey,TValue>); one command is one undo step.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DejaVu
{
    /// <summary>One history of commands. Changes are recorded in the area whose command was started last.</summary>
    public class UndoRedoArea : IDisposable
    {
        [ThreadStatic] private static List<UndoRedoArea> recording;

        private readonly List<Command> undoStack = new List<Command>();
        private readonly List<Command> redoStack = new List<Command>();
        private readonly List<Scope> scopes = new List<Scope>();
        private Command current;

        public UndoRedoArea(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public event EventHandler<CommandDoneEventArgs> CommandDone;

        public bool IsCommandStarted => scopes.Count > 0;

        public bool CanUndo => undoStack.Count > 0;

        public bool CanRedo => redoStack.Count > 0;

        /// <summary>Captions of the commands that can be undone, the next one first.</summary>
        public IEnumerable<string> UndoCommands => undoStack.Select(c => c.Caption).Reverse().ToList();

        /// <summary>Captions of the commands that can be redone, the next one first.</summary>
        public IEnumerable<string> RedoCommands => redoStack.Select(c => c.Caption).Reverse().ToList();

        /// <summary>Opens a command (or a nested part of the open one). Disposing the scope before Commit cancels it.</summary>
        public IDisposable Start(string commandCaption)
        {
            if (scopes.Count == 0)
            {
                current = new Command(commandCaption);
                Recording.Add(this);
            }
            var scope = new Scope(this, current.Changes.Count);
            scopes.Add(scope);
            return scope;
        }

        /// <summary>Closes the innermost open scope; closing the outermost one adds the command to the history.</summary>
        public void Commit()
        {
            Scope scope = Innermost();
            Close(scope);
            if (scopes.Count > 0)
                return;
            Command done = current;
            current = null;
            if (done.Changes.Count > 0)
            {
                undoStack.Add(done);
                redoStack.Clear();
            }
            OnCommandDone(CommandDoneType.Commit);
        }

        /// <summary>Rolls back the changes of the innermost open scope; nothing enters the history.</summary>
        public void Cancel()
        {
            Scope scope = Innermost();
            List<Change> changes = current.Changes;
            for (int i = changes.Count - 1; i >= scope.FirstChange; i--)
                changes[i].Undo();
            Notify(changes.Skip(scope.FirstChange));
            changes.RemoveRange(scope.FirstChange, changes.Count - scope.FirstChange);
            Close(scope);
            if (scopes.Count == 0)
                current = null;
        }

        public void Undo()
        {
            if (IsCommandStarted)
                throw new InvalidOperationException("A command is still open.");
            if (!CanUndo)
                return;
            Command command = undoStack[undoStack.Count - 1];
            undoStack.RemoveAt(undoStack.Count - 1);
            for (int i = command.Changes.Count - 1; i >= 0; i--)
                command.Changes[i].Undo();
            redoStack.Add(command);
            Notify(command.Changes);
            OnCommandDone(CommandDoneType.Undo);
        }

        public void Redo()
        {
            if (IsCommandStarted)
                throw new InvalidOperationException("A command is still open.");
            if (!CanRedo)
                return;
            Command command = redoStack[redoStack.Count - 1];
            redoStack.RemoveAt(redoStack.Count - 1);
            foreach (Change change in command.Changes)
                change.Redo();
            undoStack.Add(command);
            Notify(command.Changes);
            OnCommandDone(CommandDoneType.Redo);
        }

        public void ClearHistory()
        {
            undoStack.Clear();
            redoStack.Clear();
        }

        public void Dispose()
        {
            while (IsCommandStarted)
                Cancel();
            ClearHistory();
            CommandDone = null;
        }

        /// <summary>Called by the undo-aware members after a change: recorded when a command is open, else kept unrecorded.</summary>
        internal static void Record(object member, Action undo, Action redo, Action notify)
        {
            List<UndoRedoArea> areas = Recording;
            if (areas.Count > 0)
                areas[areas.Count - 1].current.Changes.Add(new Change(member, undo, redo, notify));
            notify?.Invoke();
        }

        /// <summary>True when a change made now is recorded (the members skip their snapshots otherwise).</summary>
        internal static bool IsRecording => Recording.Count > 0;

        private static List<UndoRedoArea> Recording => recording ?? (recording = new List<UndoRedoArea>());

        private Scope Innermost()
        {
            if (scopes.Count == 0)
                throw new InvalidOperationException("No command is started.");
            return scopes[scopes.Count - 1];
        }

        private void Close(Scope scope)
        {
            scope.IsOpen = false;
            scopes.Remove(scope);
            if (scopes.Count == 0)
                Recording.Remove(this);
        }

        private static void Notify(IEnumerable<Change> changes)
        {
            foreach (Change change in changes.GroupBy(c => c.Member).Select(g => g.Last()).ToList())
                change.Notify?.Invoke();
        }

        private void OnCommandDone(CommandDoneType type)
        {
            CommandDone?.Invoke(this, new CommandDoneEventArgs(type));
        }

        private sealed class Command
        {
            public Command(string caption)
            {
                Caption = caption;
            }

            public string Caption { get; }

            public List<Change> Changes { get; } = new List<Change>();
        }

        private sealed class Change
        {
            public Change(object member, Action undo, Action redo, Action notify)
            {
                Member = member;
                Undo = undo;
                Redo = redo;
                Notify = notify;
            }

            public object Member { get; }
            public Action Undo { get; }
            public Action Redo { get; }
            public Action Notify { get; }
        }

        private sealed class Scope : IDisposable
        {
            private readonly UndoRedoArea area;

            public Scope(UndoRedoArea area, int firstChange)
            {
                this.area = area;
                FirstChange = firstChange;
            }

            public int FirstChange { get; }

            public bool IsOpen { get; set; } = true;

            public void Dispose()
            {
                while (IsOpen)
                    area.Cancel();
            }
        }
    }
}
