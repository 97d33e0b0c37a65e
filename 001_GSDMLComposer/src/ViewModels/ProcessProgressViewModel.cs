/*
 * Tracks whether a process runs and its percentage, for binding. The setters are private and raise
 * change notification only when the value actually changes. Start sets the running flag and resets
 * the percentage to 0, UpdatePercentage reports progress, and Stop clears the flag but leaves the
 * last percentage.
 */
using GsdmlComposer.Application.ViewModelBase;

namespace GsdmlComposer.Gui.ViewModels
{
    public class ProcessProgressViewModel : ViewModelBase
    {
        #region Members

        private bool _isRunning = false;
        private int _percentage = 0;

        #endregion

        #region Properties

        public bool IsRunning
        {
            get { return _isRunning; }
            private set
            {
                // The equality guard keeps repeated assignments from raising redundant
                // notifications.
                if (_isRunning == value) return;
                _isRunning = value;
                RaisePropertyChanged(() => IsRunning);
            }
        }
        public int Percentage
        {
            get { return _percentage; }
            private set
            {
                if (_percentage == value) return;
                _percentage = value;
                RaisePropertyChanged(() => Percentage);
            }
        }

        #endregion

        #region Methods

        public void UpdatePercentage(int percentage)
        {
            // The value is taken modulo 100, so 100 becomes 0 and 250 becomes 50; a negative input
            // stays negative in C#, so -5 stays -5.
            Percentage = percentage % 100;
        }
        public void Start()
        {
            IsRunning = true;
            Percentage = 0;
        }
        public void Stop()
        {
            IsRunning = false;
        }

        #endregion
    }
}
