using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.Helper
{
    /// <summary>
    /// This <see cref="Component"/> manages a set of dockable Panels to a parent control.
    /// </summary>
    internal class PanelManager : Component, IDisposable
    {
        private readonly Dictionary<object, Panel> _pmPanelDictionary;
        private Control _pmParent = null;
        private Panel _pmActive;

        public PanelManager(Control parent, IContainer container)
        {
            _pmPanelDictionary = new Dictionary<object, Panel>();
            _pmParent = null;
            container.Add(this);
            _pmParent = parent;
        }

        private void SetupPanel(Panel p)
        {
            p.Dock = DockStyle.Fill;
            p.Visible = true;
        }

        /// <summary>
        /// Sets the panel for an index.
        /// Newly created or replaced Panels are automatically docked to fill the whole parent area.
        /// </summary>
        public Panel this[object index]
        {
            get
            {
                if (_pmPanelDictionary.ContainsKey(index))
                    return _pmPanelDictionary[index];
                else
                    return null;
            }
            set
            {
                if(value!=null)
                {
                _pmPanelDictionary[index] = value;
                SetupPanel(value);
                if (!_pmParent.Controls.Contains(value))
                {
                    _pmParent.Controls.Add(value);
                }
                }
            }
    }

        /// <summary>
        /// Sets the visibility of a panel to false.
        /// </summary>
        /// <param name="index">The panel which should be hidden.</param>
        public void HidePanel(string index)
        {
            if (_pmPanelDictionary.ContainsKey((string)index))
            {
                this[index].Visible = false;
            }
        }

        /// <summary>
        /// The visibility of the panel will set to true. Other visible panels will send to back.
        /// </summary>
        /// <param name="index">The panel which should become visible at the top of other panels.</param>
        public void ShowPanel(object index)
        {
            if (_pmPanelDictionary.ContainsKey(index))
            {
                this[index].Visible = true;
                if (_pmActive == this[index])
                    return;

                // Starts the Suspend-Handling...
                _pmParent.SuspendLayout();

                // Cleanup members which are no longer active...
                if (_pmActive != null)
                {
                    _pmActive.SuspendLayout();
                    _pmActive.SendToBack();
                }

                // Set new active member...
                _pmActive = this[index];

                // Reads the bindings of the child controls...
                BindingHelper.DeepReadBindings(_pmActive);

                // Bring new active member to front...
                _pmActive.BringToFront();

                // Ends the Suspend-Handling...
                _pmActive.ResumeLayout(false);
                _pmParent.ResumeLayout(false);
            }
        }


        void IDisposable.Dispose()
        {
            _pmPanelDictionary.Clear();
        }
    }
}
