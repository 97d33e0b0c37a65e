using System;
using System.ComponentModel;
using System.Linq.Expressions;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Application.ViewModelBase
{
    /// <summary>
    /// Base class of the view models: tells bound controls which property changed.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the property named by the expression, e.g. RaisePropertyChanged(() => Name).
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var handler = PropertyChanged;
            if (handler == null) return;
            handler(this, new PropertyChangedEventArgs(MemberHelper.Name(property)));
        }
    }
}
