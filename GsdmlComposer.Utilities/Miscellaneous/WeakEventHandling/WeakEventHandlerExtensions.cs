using System;
using System.Reflection;

namespace GsdmlComposer.Utilities.Miscellaneous.WeakEventHandling
{
    public static class WeakEventHandlerExtensions
    {
        /// <summary>
        /// Returns a handler that holds the target of <paramref name="handler"/> weakly and calls it while the target lives.
        /// Once the target has been collected, the next call hands the returned handler to <paramref name="unregister"/>.
        /// </summary>
        public static EventHandler<TArgs> MakeWeak<TArgs>(this EventHandler<TArgs> handler, Action<EventHandler<TArgs>> unregister)
            where TArgs : EventArgs
        {
            if (handler == null || handler.Target == null || handler.GetInvocationList().Length != 1)
                return handler; // static methods (and combined handlers) are held as they are
            var type = typeof(WeakHandler<,>).MakeGenericType(handler.Method.DeclaringType, typeof(TArgs));
            var weak = (IWeakHandler<TArgs>)Activator.CreateInstance(type, handler, unregister);
            return weak.Handler;
        }

        private interface IWeakHandler<TArgs> where TArgs : EventArgs
        {
            EventHandler<TArgs> Handler { get; }
        }

        private sealed class WeakHandler<TTarget, TArgs> : IWeakHandler<TArgs> where TTarget : class where TArgs : EventArgs
        {
            private delegate void OpenHandler(TTarget target, object sender, TArgs e);

            private readonly WeakReference _target;
            private readonly OpenHandler _open;
            private Action<EventHandler<TArgs>> _unregister;

            public WeakHandler(EventHandler<TArgs> handler, Action<EventHandler<TArgs>> unregister)
            {
                _target = new WeakReference(handler.Target);
                _open = (OpenHandler)Delegate.CreateDelegate(typeof(OpenHandler), null, handler.Method);
                _unregister = unregister;
                Handler = Invoke;
            }

            public EventHandler<TArgs> Handler { get; private set; }

            private void Invoke(object sender, TArgs e)
            {
                var target = (TTarget)_target.Target;
                if (target != null)
                {
                    _open(target, sender, e);
                }
                else if (_unregister != null)
                {
                    _unregister(Handler);
                    _unregister = null;
                }
            }
        }
    }
}
