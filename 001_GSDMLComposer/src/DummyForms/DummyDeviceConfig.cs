using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using GsdmlComposer.Gui.Helper;
using GsdmlComposer.Gui.Helper.Views;
using GsdmlComposer.Gui.Interfaces;
using GsdmlComposer.Gui.ViewModels;
using WeifenLuo.WinFormsUI.Docking;
using View = GsdmlComposer.Gui.Helper.Views.View;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Document window with the configuration pages of one device: the tree of <see cref="PredefinedTreeNodes"/> on the left,
    /// the view of the selected node (shown by a <see cref="ViewManager"/>) on the right. A control page is built when it is
    /// first selected. Edits run as commands of the device's undo history.
    /// </summary>
    public class DummyDeviceConfig : DockContent, IUndoRedoAble
    {
        private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Panel pagePanel;
        private readonly Label captionLabel;
        private readonly TreeView treeView;
        private readonly ViewManager _viewManager;
        private readonly PropertyGrid _propertyGrid;
        private readonly BindingSource _objectSource;
        private readonly RichTextBox _commentsBox;
        private readonly Dictionary<TreeNode, Func<Control>> _pageFactories = new Dictionary<TreeNode, Func<Control>>();
        private const string ValueColumn = "ParameterValue";
        private readonly List<Action> _refreshOnUndo = new List<Action>();
        private GroupItemViewModel _groupItemViewModel;

        internal DummyDeviceConfig()
        {
            pagePanel = new Panel { Dock = DockStyle.Fill, Name = "pagePanel" };
            captionLabel = new Label { Dock = DockStyle.Top, Height = 22, Name = "captionLabel", Font = new Font(Font, FontStyle.Bold) };
            treeView = new TreeView { Dock = DockStyle.Left, Width = 220, Name = "treeView", HideSelection = false };
            treeView.AfterSelect += (s, e) => ShowPage(e.Node);
            _viewManager = new ViewManager(pagePanel);
            _viewManager.PropertyChanged += (s, e) => captionLabel.Text = _viewManager.Caption;
            _propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Name = "propertyGrid" };
            _objectSource = new BindingSource(components);
            _commentsBox = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, Name = "commentsBox" };
            _refreshOnUndo.Add(_propertyGrid.Refresh);
            SuspendLayout();
            ClientSize = new Size(800, 500);
            Controls.Add(pagePanel);
            Controls.Add(captionLabel);
            Controls.Add(treeView);
            Name = "DummyDeviceConfig";
            ShowHint = DockState.Document;
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (UndoRedoArea != null)
                    UndoRedoArea.CommandDone -= OnCommandDone;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public GroupItemViewModel GroupItemViewModel
        {
            get { return _groupItemViewModel; }
            set
            {
                if (UndoRedoArea != null)
                    UndoRedoArea.CommandDone -= OnCommandDone;
                _groupItemViewModel = value;
                treeView.Nodes.Clear();
                _pageFactories.Clear();
                if (value == null)
                    return;
                UndoRedoArea.CommandDone += OnCommandDone;
                TabText = Text = value.TreeNodeText;
                IDevice device = value.DeviceConfig;
                var nodes = new PredefinedTreeNodes(device);
                DeviceParameterViewModels parameters = value.DeviceParameterViewModels;
                var propertyGrid = new PropertyGridView(_propertyGrid);
                var objectGrid = new View(CreateObjectGrid(_objectSource));
                var comments = new TextBoxView(_commentsBox);

                AddPage(nodes.DeviceInformation, () => CreateDeviceInformationPage(value.DeviceInformationViewModel));
                AddView(nodes.FileInfo, new PropertyGridDataView(propertyGrid, () => device.FileInfo, () => nodes.FileInfo.Text));
                AddView(nodes.DeviceInfo, new PropertyGridDataView(propertyGrid, () => device.DeviceInfo, () => nodes.DeviceInfo.Text));
                AddView(nodes.Comments, new CommentsView(comments, () => device.Comments, () => nodes.Comments.Text));
                AddView(nodes.MasterSettings, new PropertyGridDataView(propertyGrid, () => parameters.MasterSettingsViewModel, () => nodes.MasterSettings.Text));
                AddPage(nodes.SdoParameter, CreateSdoPage);
                AddPage(nodes.PredefinedObjects, () =>
                {
                    parameters.PredefinedObjectsViewModel.IsActive = true;
                    return new CanPredefinedObjectsControl { ViewModel = parameters.PredefinedObjectsViewModel };
                });
                AddPage(nodes.MonitoringSettings, () => CreateMonitoringPage(parameters.MonitoringViewModel));
                AddView(nodes.ReceivePdoMapping, CreatePdoView(parameters.ReceivePdoViewModel, parameters.ReceivePdoCommunicationParameterViewModel));
                AddView(nodes.TransmitPdoMapping, CreatePdoView(parameters.TransmitPdoViewModel, parameters.TransmitPdoCommunicationParameterViewModel));
                AddPage(nodes.ConnectedModules, () => new CanModuleConfigurationControl { Controls = { new CanConnectedModules { Dock = DockStyle.Fill, ViewModel = parameters.ModuleConfigurationViewModel } } });

                AddView(nodes.AllObjects, new ObjectEntitiesView(objectGrid, _objectSource, () => device.AllObjects, () => nodes.AllObjects.Text));
                AddObjectViews(objectGrid, nodes.MandatoryObjects, nodes.MandatoryObjectsMap);
                AddObjectViews(objectGrid, nodes.OptionalObjects, nodes.OptionalObjectsMap);
                AddObjectViews(objectGrid, nodes.ManufacturerObjects, nodes.ManufacturerObjectsMap);
                AddObjectViews(objectGrid, nodes.MapableObjects, nodes.MapableObjectsMap);
                AddObjectViews(objectGrid, nodes.SupportedModules, nodes.SupportedModulesObjectsMap);
                foreach (KeyValuePair<TreeNode, IDeviceInfo> info in nodes.SupportedModuleInfoMap)
                    AddView(info.Key, new PropertyGridDataView(propertyGrid, () => info.Value, () => info.Key.Text));
                foreach (KeyValuePair<TreeNode, IComments> moduleComments in nodes.SuppodtedModuleCommentsMap)
                    AddView(moduleComments.Key, new CommentsView(comments, () => moduleComments.Value, () => moduleComments.Key.Text));

                treeView.Nodes.AddRange(nodes.RootNodes);
                treeView.SelectedNode = treeView.Nodes[0];
            }
        }

        public DejaVu.UndoRedoArea UndoRedoArea
        {
            get { return _groupItemViewModel == null ? null : _groupItemViewModel.UndoRedoArea; }
        }

        /// <summary>
        /// Hands pending edits of the pages on to the device.
        /// </summary>
        internal void InitiateDataValdidationUpdate()
        {
            ValidateChildren();
        }

        private void AddView(TreeNode node, IView view)
        {
            _viewManager.AddView(node, view);
        }

        private void AddPage(TreeNode node, Func<Control> factory)
        {
            _pageFactories.Add(node, factory);
            AddView(node, new PanelView(new Panel { Dock = DockStyle.Fill, AutoScroll = true }, () => node.Text));
        }

        private void AddObjectViews(View objectGrid, TreeNode category, Dictionary<TreeNode, IObjectEntity> objects)
        {
            var categoryView = new ObjectEntitiesView(objectGrid, _objectSource, () => objects.Values, () => category.Text);
            AddView(category, categoryView);
            foreach (KeyValuePair<TreeNode, IObjectEntity> entity in objects)
                AddView(entity.Key, new ObjectEntityView(categoryView, entity.Value, () => entity.Key.Text));
        }

        private void ShowPage(TreeNode node)
        {
            Func<Control> factory;
            if (node == null)
                return;
            // the page is on the window before its control is built (Mono paints lists filled off the window wrongly)
            _viewManager.Show(node);
            if (_pageFactories.TryGetValue(node, out factory))
            {
                _pageFactories.Remove(node);
                Control control = factory();
                control.Dock = DockStyle.Fill;
                _viewManager.Views[node].Control.Controls.Add(control);
            }
        }

        // after undo and redo the pages show the values of the device again
        private void OnCommandDone(object sender, DejaVu.CommandDoneEventArgs e)
        {
            if (e.CommandDoneType == DejaVu.CommandDoneType.Commit)
                return;
            foreach (Action refresh in _refreshOnUndo)
                refresh();
        }

        /// <summary>
        /// A grid of objects whose values can be edited; an edit is one command of the device's undo history.
        /// </summary>
        private DataGridView CreateObjectGrid(BindingSource source)
        {
            var grid = new GridLineDataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, DataSource = source, BackgroundColor = SystemColors.Window
            };
            foreach (string property in new[] { "ObjectIndex", "SubIndex", "ParameterName", ValueColumn, "DefaultValue", "LowLimit", "HighLimit", "DataType", "AccessType" })
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = property, Name = property, ReadOnly = property != ValueColumn });
            grid.Columns["ObjectIndex"].DefaultCellStyle.Format = "X4";
            grid.Columns["ParameterName"].Width = 200;
            // the cells show the objects (Mono shows no values of bound interface properties); an edit of the value is one command
            grid.CellFormatting += (s, e) =>
            {
                if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].DataBoundItem is IObjectEntity entity)
                    e.Value = typeof(IObjectEntity).GetProperty(grid.Columns[e.ColumnIndex].Name).GetValue(entity, null);
            };
            grid.CellValueChanged += (s, e) =>
            {
                var entity = e.RowIndex < 0 ? null : grid.Rows[e.RowIndex].DataBoundItem as IObjectEntity;
                string text = Convert.ToString(grid.Rows[Math.Max(e.RowIndex, 0)].Cells[ValueColumn].Value);
                if (entity == null || grid.Columns[e.ColumnIndex].Name != ValueColumn || text == entity.ParameterValue)
                    return;
                _groupItemViewModel.PerformUndoRedo("Change " + entity.ParameterName, () => entity.ParameterValue = text);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            };
            _refreshOnUndo.Add(grid.Refresh);
            return grid;
        }

        private Control CreateDeviceInformationPage(DeviceInformationViewModel information)
        {
            var page = new FlowLayoutPanel { AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            page.Controls.Add(new CanDeviceIdentityControl { ViewModel = information.DeviceIdentityRecordViewModel, Width = 560 });
            foreach (object model in new object[] { information.DevCommSettingsViewModel, information.DeviceTypeViewModel, information.ManufacturerEntriesViewModel })
            {
                var grid = new PropertyGrid { SelectedObject = model, ToolbarVisible = false, HelpVisible = false, Size = new Size(560, 150) };
                _refreshOnUndo.Add(grid.Refresh);
                page.Controls.Add(grid);
            }
            return page;
        }

        private Control CreateSdoPage()
        {
            var panel = new FlowLayoutPanel { AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            SdoConfigurationViewModel sdo = _groupItemViewModel.DeviceParameterViewModels.SdoConfigurationViewModel;
            foreach (SdoParameterViewModel record in sdo.ServerSdoParameterViewModels)
                panel.Controls.Add(new SdoParameterConfigControl { ViewModel = record });
            foreach (SdoParameterViewModel record in sdo.ClientSdoParameterViewModels)
                panel.Controls.Add(new SdoParameterConfigControl { ViewModel = record });
            return panel;
        }

        private static Control CreateMonitoringPage(MonitoringViewModel monitoring)
        {
            var page = new FlowLayoutPanel { AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            ProducerHeartbeatViewModel producer = monitoring.ProducerHeartbeatViewModel;
            NodeGuardingViewModel guarding = monitoring.NodeGuardingViewModel;
            monitoring.IsActive = true;
            page.Controls.Add(new CanConsumerHeartbeatControl { ViewModel = monitoring.ConsumerHeartbeatViewModel, Size = new Size(560, 150) });
            page.Controls.Add(CreateSliderGroup(producer.Caption, producer.Enabled, producer));
            page.Controls.Add(CreateSliderGroup(guarding.Caption, guarding.Enabled, guarding.GuardTimeViewModel, guarding.LifteTimeFactorViewModel));
            return page;
        }

        private static GroupBox CreateSliderGroup(string caption, bool enabled, params SliderControlViewModelBase[] models)
        {
            var group = new GroupBox { Text = caption, Enabled = enabled, Size = new Size(560, 25 + 45 * models.Length) };
            foreach (SliderControlViewModelBase model in Enumerable.Reverse(models))
                group.Controls.Add(new SliderControl { Dock = DockStyle.Top, Height = 45, ViewModel = model });
            return group;
        }

        /// <summary>
        /// The PDOs of one direction: the list of PDOs, the mapping entries of the selected one and its communication parameters.
        /// </summary>
        private IView CreatePdoView(PdoMappingViewModel mappings, PdoCommunicationParameterViewModel communication)
        {
            var pdoSource = new BindingSource(components);
            var slotSource = new BindingSource(components);
            var list = new ListBox { Dock = DockStyle.Left, Width = 160, DataSource = pdoSource, Name = "pdoList" };
            communication.IsActive = true;
            var communicationControl = new CanPdoCommunicationParameterControl { Dock = DockStyle.Right, ParentViewModel = mappings, ViewModel = communication };
            var page = new Panel { Dock = DockStyle.Fill };
            page.Controls.Add(CreateObjectGrid(slotSource));
            page.Controls.Add(communicationControl);
            page.Controls.Add(list);
            pdoSource.CurrentChanged += (s, e) =>
            {
                var mapping = pdoSource.Current as PdoMapping;
                mappings.SelectedPdoMapping = mapping;
                communication.SelectedPdoCommunicationParameter = mapping == null ? null : mapping.PdoCommunicationParameter;
                slotSource.DataSource = mapping == null ? new List<IObjectEntity>() : mapping.Slots.ToList();
            };
            pdoSource.DataSource = mappings.PdoMappings.ToList();
            return new BindingSourceView(new PanelView(page, null), pdoSource, () => mappings.PdoMappings.ToList());
        }
    }
}
