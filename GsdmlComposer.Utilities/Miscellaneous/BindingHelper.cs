using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace GsdmlComposer.Utilities.Miscellaneous
{
    /// <summary>
    /// Windows Forms data binding between a component property and a data source property, both named by lambda expressions.
    /// </summary>
    public static class BindingHelper
    {
        public static void AddBinding<T>(this IBindableComponent component, Expression<Func<T>> componentProperty,
            object dataSource, Expression<Func<object>> dataMember)
        {
            Add(component, MemberHelper.Name(componentProperty), dataSource, MemberHelper.Name(dataMember),
                true, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.OnPropertyChanged, null, null);
        }

        public static void AddBinding<TComponent, TSource>(this IBindableComponent component, Expression<Func<TComponent>> componentProperty,
            object dataSource, Expression<Func<TSource>> dataMember, ConvertEventHandler format)
        {
            Add(component, MemberHelper.Name(componentProperty), dataSource, MemberHelper.Name(dataMember),
                true, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.OnPropertyChanged, format, null);
        }

        public static void AddBinding<TComponent, TSource>(this IBindableComponent component, Expression<Func<TComponent>> componentProperty,
            object dataSource, Expression<Func<TSource>> dataMember, bool formattingEnabled, DataSourceUpdateMode dataSourceUpdateMode)
        {
            Add(component, MemberHelper.Name(componentProperty), dataSource, MemberHelper.Name(dataMember),
                formattingEnabled, ControlUpdateMode.OnPropertyChanged, dataSourceUpdateMode, null, null);
        }

        public static void AddBinding<TComponent, TSource>(this IBindableComponent component, Expression<Func<TComponent>> componentProperty,
            object dataSource, Expression<Func<TSource>> dataMember, bool formattingEnabled, ControlUpdateMode controlUpdateMode,
            DataSourceUpdateMode dataSourceUpdateMode)
        {
            Add(component, MemberHelper.Name(componentProperty), dataSource, MemberHelper.Name(dataMember),
                formattingEnabled, controlUpdateMode, dataSourceUpdateMode, null, null);
        }

        public static void AddBinding<TComponent, TSource>(this IBindableComponent component, Expression<Func<TComponent>> componentProperty,
            object dataSource, Expression<Func<TSource>> dataMember, bool formattingEnabled, DataSourceUpdateMode dataSourceUpdateMode,
            ConvertEventHandler format, ConvertEventHandler parse)
        {
            Add(component, MemberHelper.Name(componentProperty), dataSource, MemberHelper.Name(dataMember),
                formattingEnabled, ControlUpdateMode.OnPropertyChanged, dataSourceUpdateMode, format, parse);
        }

        /// <summary>Removes the data bindings of the control and of all controls it contains.</summary>
        public static void DeepClearDatabindings(this Control control)
        {
            control.DataBindings.Clear();
            foreach (Control child in control.Controls)
                DeepClearDatabindings(child);
        }

        /// <summary>Reads the bound values again into the control and all controls it contains.</summary>
        public static void DeepReadBindings(this Control control)
        {
            foreach (Binding binding in control.DataBindings)
                binding.ReadValue();
            foreach (Control child in control.Controls)
                DeepReadBindings(child);
        }

        private static void Add(IBindableComponent component, string propertyName, object dataSource, string dataMember,
            bool formattingEnabled, ControlUpdateMode controlUpdateMode, DataSourceUpdateMode dataSourceUpdateMode,
            ConvertEventHandler format, ConvertEventHandler parse)
        {
            var binding = new Binding(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode)
            {
                ControlUpdateMode = controlUpdateMode
            };
            if (format != null)
                binding.Format += format;
            if (parse != null)
                binding.Parse += parse;
            component.DataBindings.Add(binding);
            if (controlUpdateMode == ControlUpdateMode.OnPropertyChanged)
                FollowPropertyChanged(component, binding, dataSource as INotifyPropertyChanged, dataMember);
        }

        /// <summary>
        /// Reads the value again when the source reports a change of the member. Mono's Windows Forms follows only
        /// "XxxChanged" events, not INotifyPropertyChanged; on .NET this repeats what the binding does itself.
        /// </summary>
        private static void FollowPropertyChanged(IBindableComponent component, Binding binding, INotifyPropertyChanged source, string dataMember)
        {
            if (source == null)
                return;
            PropertyChangedEventHandler handler = null;
            handler = (sender, e) =>
            {
                if (binding.BindableComponent != component)
                    source.PropertyChanged -= handler; // the binding was removed
                else if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == dataMember)
                    binding.ReadValue();
            };
            source.PropertyChanged += handler;
        }
    }
}
