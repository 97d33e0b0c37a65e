/*
 * Switches which view fills a host panel, keeping the views in a collection keyed by arbitrary
 * objects. Show looks up a view by key and adds its control to the panel the first time it
 * appears. It then shows the new view, hides the previous one, remembers it as current and
 * announces a new Caption. A key with no registered view yields a placeholder with an empty
 * caption, a null control and no-op show and hide.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DejaVu;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.Utilities.Localization;
using System.Windows.Forms.VisualStyles;
using System.CodeDom;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class ViewManager : ViewModelBase
    {
        private readonly Panel _basePanel;
        private IView _currentView;
        private ViewCollection _views;

        public ViewManager(Panel basePanel)
        {
            Views = new ViewCollection();
            _basePanel = basePanel;
        }

        public string Caption
        {
            // Empty until Show has been called at least once.
            get { return _currentView != null ? _currentView.Caption : string.Empty; }
        }

        public ViewCollection Views
        {
            get => _views;
            private set => _views = value;
        }

        public void Show(object key)
        {
            var view = Views[key];
            // Adds the control only once, so showing the same key again does not add it to the
            // panel twice.
            if (!_basePanel.Controls.Contains(view.Control))
                _basePanel.Controls.Add(view.Control);
            // Showing the view that is already current does not call its Show again.
            if (_currentView != view)
                view.Show();
            // The previous view is hidden only when its control differs, so two keys that share
            // one control do not hide what was just shown.
            if (_currentView != null && _currentView.Control != view.Control)
            {
                _currentView.Hide();
            }
            _currentView = view;
            RaisePropertyChanged(() => Caption);
        }

        public void AddView(object key, IView view)
        {
            Views[key] = view;
        }
    }

    public class ViewCollection
    {
        private readonly Dummy _dummy;
        private readonly Dictionary<object, IView> _views;

        internal ViewCollection()
        {
            _dummy = new Dummy();
            _views = new Dictionary<object, IView>();
        }

        public IView this[object key]
        {
            get
            {
                IView view;
                // An unknown key returns the shared placeholder instead of throwing.
                return _views.TryGetValue(key, out view) ? view : _dummy;
            }
            // Assigning to an existing key replaces the earlier view.
            set { _views[key] = value; }
        }

        private class Dummy : IView
        {
            public string Caption
            {
                get { return string.Empty; }
            }

            public Control Control
            {
                get { return null; }
            }

            public void Show()
            {
            }

            public void Hide()
            {
            }
        }
    }

}
