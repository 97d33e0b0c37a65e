using System;
using DejaVu;

// Declared in the namespace of the view models that derive from it (they import nothing to reach it).
namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Base of the view models whose changes can be undone: every change runs as a command of an UndoRedoArea.
    /// </summary>
    public abstract class UndoRedoViewModel : GsdmlComposer.Application.ViewModelBase.ViewModelBase
    {
        private bool _isActive;

        /// <summary>Creates the view model with an undo/redo history of its own.</summary>
        protected UndoRedoViewModel(string modelName)
            : this(modelName, new UndoRedoArea(modelName))
        {
        }

        /// <summary>Creates the view model sharing the undo/redo history of another one.</summary>
        protected UndoRedoViewModel(string modelName, UndoRedoArea undoRedoArea)
        {
            UndoRedoArea = undoRedoArea;
            UndoRedoArea.CommandDone += HandleCommandDone;
        }

        public UndoRedoArea UndoRedoArea { get; private set; }

        /// <summary>True while the view model reacts to a finished command (undo, redo, commit).</summary>
        protected bool Update { get; private set; }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value) return;
                _isActive = value;
                RaisePropertyChanged(() => IsActive);
            }
        }

        /// <summary>Runs the change as one undo step named <paramref name="description"/> (or as part of the open command).</summary>
        public void PerformUndoRedo(string description, Action redo)
        {
            using (UndoRedoArea.Start(description))
            {
                redo();
                UndoRedoArea.Commit();
            }
        }

        /// <summary>As <see cref="PerformUndoRedo(string, Action)"/>, for a change made by <paramref name="sender"/>.</summary>
        public void PerformUndoRedo(string description, Action redo, object sender)
        {
            PerformUndoRedo(description, redo);
        }

        /// <summary>Runs the change without an undo step of its own: inside the open command, or unrecorded when none is open.</summary>
        public void PerformUndoRedoInvisible(string description, Action redo)
        {
            if (UndoRedoArea.IsCommandStarted)
                PerformUndoRedo(description, redo);
            else
                redo();
        }

        protected virtual void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
        }

        private void HandleCommandDone(object sender, CommandDoneEventArgs e)
        {
            Update = true;
            try
            {
                OnUndoRedoCommandDone(sender, e);
            }
            finally
            {
                Update = false;
            }
        }
    }
}
