using System;
using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.Utilities.Miscellaneous.WeakEventHandling;
using Xunit;

namespace GsdmlComposer.Tests
{
    public class UtilitiesBindingTests
    {
        public class Vm : INotifyPropertyChanged
        {
            private string _name = "one";
            public event PropertyChangedEventHandler PropertyChanged;
            public string Name
            {
                get { return _name; }
                set { _name = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name))); }
            }
            public byte NodeId { get; set; } = 5;
            public bool IsActive { get; set; }
        }

        [Fact]
        public void BindsControlAndSourceMembersNamedByLambdas()
        {
            var vm = new Vm();
            using (var panel = new Panel { BindingContext = new BindingContext() })
            {
                var text = new TextBox();
                var label = new Label();
                panel.Controls.Add(text);
                panel.Controls.Add(label);
                panel.CreateControl();
                text.AddBinding(() => text.Text, vm, () => vm.Name);
                BindingHelper.AddBinding<string, byte>(label, () => label.Text, vm, () => vm.NodeId, (s, e) => e.Value = "#" + e.Value);
                panel.AddBinding(() => panel.Enabled, vm, () => vm.IsActive, false, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.Never);

                Assert.Equal("one", text.Text);
                Assert.Equal("#5", label.Text);
                Assert.False(panel.Enabled);
                vm.Name = "two";
                Assert.Equal("two", text.Text);
                text.Text = "three";
                Assert.Equal("three", vm.Name);

                BindingHelper.DeepClearDatabindings(panel);
                Assert.Equal(0, panel.DataBindings.Count + text.DataBindings.Count + label.DataBindings.Count);
            }
        }

        private class Listener
        {
            public int Calls;
            public void OnEvent(object sender, EventArgs e) { Calls++; }
        }

        [Fact]
        public void WeakHandlerCallsTheLiveTarget()
        {
            EventHandler<EventArgs> evt = null;
            var listener = new Listener();
            evt += new EventHandler<EventArgs>(listener.OnEvent).MakeWeak(h => evt -= h);
            evt(this, EventArgs.Empty);
            Assert.Equal(1, listener.Calls);
        }
    }
}
