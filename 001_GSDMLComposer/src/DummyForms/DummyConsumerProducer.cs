/*
 * A dockable window whose only content is a CanProducerConsumerControl filling its client area,
 * with the view model manager passed straight through to that control.
 */
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.DummyForms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using GsdmlComposer.Gui.CustomControls;
    using GsdmlComposer.DeviceConfiguration.Interfaces;
    using GsdmlComposer.Gui.Helper;

    public class DummyConsumerProducer : DockContent
    {
        #region Members
        private System.ComponentModel.IContainer components = null;
        private CanProducerConsumerControl canProducerConsumerControl;
        #endregion

        #region Constructor/Destructor
        internal DummyConsumerProducer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is never assigned by InitializeComponent, so the null check
        /// skips it, and the hosted control is disposed by the base class through the Controls
        /// collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill overrides the fixed location and size set here; layout is suspended until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.canProducerConsumerControl = new GsdmlComposer.Gui.CustomControls.CanProducerConsumerControl();
            this.SuspendLayout();
            // 
            // canProducerConsumerControl1
            // 
            this.canProducerConsumerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canProducerConsumerControl.Location = new System.Drawing.Point(0, 28);
            this.canProducerConsumerControl.Name = "canProducerConsumerControl1";
            this.canProducerConsumerControl.Size = new System.Drawing.Size(448, 365);
            this.canProducerConsumerControl.TabIndex = 2;
            // 
            // DummyConsumerProducer
            // 
            this.ClientSize = new System.Drawing.Size(448, 393);
            this.Controls.Add(this.canProducerConsumerControl);
            this.Name = "TestForm";
            this.Controls.SetChildIndex(this.canProducerConsumerControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Functions
        #endregion
        #region Properties

        /// <summary>
        /// Has no storage of its own: reads and writes go to the hosted control, which exists from
        /// construction on.
        /// </summary>
        public ViewModelManager ViewModelManager
        {
            get
            {
                return this.canProducerConsumerControl.ViewModelManager;
            }
            set
            {
               this.canProducerConsumerControl.ViewModelManager = value;
            }
        }

        #endregion
    }
}
