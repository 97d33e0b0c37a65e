using System;
using System.ComponentModel;
using System.Linq.Expressions;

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

            Expression body = property.Body;
            if (body is UnaryExpression unary) body = unary.Operand;
            handler(this, new PropertyChangedEventArgs(((MemberExpression)body).Member.Name));
        }
    }
}
