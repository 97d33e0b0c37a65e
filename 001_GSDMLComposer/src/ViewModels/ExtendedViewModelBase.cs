using System;
using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.Utilities.Miscellaneous.WeakEventHandling;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Extended version of UndoRedoViewModel
    /// </summary>
    public abstract class ExtendedViewModelBase : UndoRedoViewModel
    {
        /// <summary>
        /// Shared by every subclass. Holds weak references so the cache alone never keeps a view
        /// model alive.
        /// </summary>
        private static readonly List<WeakReference> ViewModelCache = new List<WeakReference>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedViewModelBase" /> class.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        public ExtendedViewModelBase(string modelName)
            : base(modelName)
        {
            // Dead entries are pruned on each construction, so the list grows only with live
            // instances.
            ViewModelCache.RemoveAll(a => !a.IsAlive);
            ViewModelCache.Add(new WeakReference(this));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedViewModelBase" /> class.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        /// <param name="undoRedoArea">The undo redo area.</param>
        public ExtendedViewModelBase(string modelName, DejaVu.UndoRedoArea undoRedoArea)
            : base(modelName, undoRedoArea)
        {
            ViewModelCache.RemoveAll(a => !a.IsAlive);
            ViewModelCache.Add(new WeakReference(this));
        }

        /// <summary>
        /// Static Event to retrieve Information/Warnings/Errors from every Viewmodel.
        /// </summary>
        public static event EventHandler<EventArgs> MessagesChanged
        {
            // Handlers are wrapped weakly; the callback given to MakeWeak detaches the wrapper
            // from the private event.
            add { OnMessageChanged += value.MakeWeak(a => OnMessageChanged -= a); }
            remove { }
        }

        public static event EventHandler<EventArgs> ViewModelAdded
        {
            add { OnViewModelAdded += value.MakeWeak(a => OnViewModelAdded -= a); }
            remove { }
        }

        /// <summary>
        /// Defaults to false, so a subclass appears in ActiveViewModels only by overriding this.
        /// </summary>
        public virtual bool IsAvailable
        {
            get { return false; }
        }


        public static IEnumerable<ExtendedViewModelBase> ActiveViewModels
        {
            // Evaluated lazily on each enumeration; collected targets and unavailable view models
            // are skipped.
            get { return ViewModelCache.Select(a => a.Target as ExtendedViewModelBase).Where(a => a != null).Where(a => a.IsAvailable); }
        }

        private static event EventHandler<EventArgs> OnMessageChanged;

        private static event EventHandler<EventArgs> OnViewModelAdded;

        protected virtual void OnMessagegsChanged()
        {
            // No subscribers leaves the event null, so it is checked before raising.
            if (OnMessageChanged != null)
            {
                OnMessageChanged(this, new EventArgs());
            }
        }
    }
}
