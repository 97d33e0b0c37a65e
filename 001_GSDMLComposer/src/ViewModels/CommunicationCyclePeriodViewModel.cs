namespace GsdmlComposer.Gui.ViewModels
{
    using DejaVu;
    using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
    using GsdmlComposer.DeviceConfiguration.Util;
    using GsdmlComposer.Utilities.Localization;

    /// <summary>
    /// ViewModel for communication cycle.
    /// </summary>
    public class CommunicationCyclePeriodViewModel : SliderControlViewModelBase
    {
        /// <summary>
        /// The model behind this view model.
        /// </summary>
        private readonly SyncParameter model;

        public CommunicationCyclePeriodViewModel(SyncParameter model, DejaVu.UndoRedoArea undoRedoArea)
            : base("CommunicationCyclePeriodViewModel", undoRedoArea)
        {
            this.model = model;
            SetValueFactor(model.CommunicationCyclePeriodMaximum);
        }

        /// <summary>
        /// The communication cycle period of the model.
        /// </summary>
        private uint CommunicationCyclePeriod
        {
            get
            {
                return this.model.CommunicationCyclePeriod;
            }

            set
            {
                if (this.model.CommunicationCyclePeriod != value)
                {
                    this.PerformUndoRedo(
                    Main.Undo_ChangeCommunicationCyclePeriod,
                    () => this.model.CommunicationCyclePeriod = value,
                    this);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets the row header.
        /// </summary>
        /// <value>
        /// The row header.
        /// </value>
        public override string RowHeader
        {
            get { return Main.CommunicationCyclePeriod_RowHeader; }
        }

        /// <summary>
        /// Gets the row footer.
        /// </summary>
        /// <value>
        /// The row footer.
        /// </value>
        public override string RowFooter
        {
            get { return Main.CommunicationCyclePeriod_RowFooter; }
        }

        /// <summary>
        /// Gets the minimum value of the slider.
        /// </summary>
        /// <value>
        /// The minimum value of the slider.
        /// </value>
        public override int Mininmum
        {
            get { return (int)(this.model.CommunicationCyclePeriodMinimum / this.ValueFactor); }
        }

        /// <summary>
        /// Gets the maximum value of the slider.
        /// </summary>
        /// <value>
        /// The maximum value of the slider.
        /// </value>
        public override int Maximum
        {
            get { return (int)(this.model.CommunicationCyclePeriodMaximum / this.ValueFactor); }
        }

        /// <summary>
        /// Gets or sets the slider value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public override int Value
        {
            get
            {
                return (int)(this.model.CommunicationCyclePeriod / this.ValueFactor);
            }

            set
            {
                if (value == this.Value)
                {
                    return;
                }

                this.CommunicationCyclePeriod = (uint)(value * this.ValueFactor);

                this.RaisePropertyChanged(() => this.Value);
                this.RaisePropertyChanged(() => this.TextValue);

                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        /// <summary>
        /// Gets the text property for the slider.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public override string TextValue
        {
            get
            {
                return EdsValueFormatter.IntToString(this.model.CommunicationCyclePeriod);
            }

            set
            {
                if (this.TextValue == value)
                {
                    return;
                }

                uint val;
                if (EdsValueParser.TryParseUnsignedInteger32(value, out val))
                {
                    this.CommunicationCyclePeriod = val;

                    this.RaisePropertyChanged(() => this.TextValue);
                    this.RaisePropertyChanged(() => this.Value);

                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        /// <summary>
        /// Reload the view model
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                this.RaisePropertyChanged(() => this.CommunicationCyclePeriod);
                this.RaisePropertyChanged(() => this.Value);
                this.RaisePropertyChanged(() => this.TextValue);
            }
        }
    }
} 
