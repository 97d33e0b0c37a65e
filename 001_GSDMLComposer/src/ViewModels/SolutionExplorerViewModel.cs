/*
 * Keeps a WinForms tree of group and device nodes in step with a SolutionViewModel, for a solution
 * explorer. Two undo/redo-aware dictionaries map each Group and each GroupItemViewModel to its
 * TreeNode. Solution events change these maps and raise a TreeContent change. Each TreeContent
 * read first detaches unmapped device nodes, then attaches mapped ones that have no parent, then
 * re-sorts nodes whose tree position differs from the model Index. Selection and label edits are
 * passed back to the solution view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DejaVu;
using DejaVu.Collections.Generic;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.ViewModels
{
    public class SolutionExplorerViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// Group-to-node map, held in an UndoRedoDictionary so changes made through
        /// PerformUndoRedoInvisible go through the solution's undo/redo mechanism.
        /// </summary>
        private UndoRedoDictionary<Group, TreeNode> _undoRedoTreeDictionaryGroupGroup;
		/// <summary>
		/// Device-to-node map. A device node's presence here decides whether it stays attached
		/// under its group when TreeContent is read.
		/// </summary>
		private UndoRedoDictionary<GroupItemViewModel, TreeNode> _undoRedoTreeDictionaryGroupItemGroupItem;
        private readonly SolutionViewModel _solutionViewModel;
        private TreeNode _selectedNode;

        public SolutionExplorerViewModel(SolutionViewModel solutionViewModel)
        {
            _solutionViewModel = solutionViewModel;
            InitializeTreeDictionary();
            // The map handlers are subscribed before the lambdas below, and multicast handlers run
            // in subscription order, so the map is already updated when the TreeContent change is
            // raised.
            _solutionViewModel.DeviceAdded += OnGroupItemAdded;
            _solutionViewModel.DeviceRemoved += OnGroupItemRemoved;
            _solutionViewModel.DeviceAdded += (s, e) => RaisePropertyChanged(() => TreeContent);
            _solutionViewModel.DeviceRemoved += (s, e) => RaisePropertyChanged(() => TreeContent);
            // the order of the devices changed (moved, undone, redone)
            _solutionViewModel.PropertyChanged += (s, e) => { if (e.PropertyName == "Devices") RaisePropertyChanged(() => TreeContent); };
        }

        private void InitializeTreeDictionary()
        {
            // Filled as plain dictionaries first and wrapped afterwards, so the initial nodes
            // become the starting contents of the undo/redo maps.
            Dictionary<Group, TreeNode> tempTreeDictionaryGroupGroup = new Dictionary<Group, TreeNode>();
            Dictionary<GroupItemViewModel, TreeNode> tempTreeDictionaryGroupItemGroupItem = new Dictionary<GroupItemViewModel, TreeNode>();
            InitializeTreeDictionary(tempTreeDictionaryGroupGroup, tempTreeDictionaryGroupItemGroupItem);
			_undoRedoTreeDictionaryGroupGroup = new UndoRedoDictionary<Group, TreeNode>(tempTreeDictionaryGroupGroup);
			_undoRedoTreeDictionaryGroupItemGroupItem = new UndoRedoDictionary<GroupItemViewModel, TreeNode>(tempTreeDictionaryGroupItemGroupItem);
        }
        private void InitializeTreeDictionary(IDictionary<Group, TreeNode> treeDictionaryGroupGroup, Dictionary<GroupItemViewModel, TreeNode> treeDictionaryGroupItemGroupItem)
        {
            if (treeDictionaryGroupItemGroupItem == null) throw new ArgumentNullException("solutionViewModel");
			
			foreach (Group @group in _solutionViewModel.Groups)
			{
				TreeNode groupTreeNode = CreateTreeNodeGroups(@group);
				treeDictionaryGroupGroup.Add(@group, groupTreeNode);
				// Devices are model objects, so each one is turned into its GroupItemViewModel,
				// which is the key used by the handlers and the selection.
				IEnumerable<GroupItemViewModel> groupItemViewModels = @group.Devices.Select(gi => gi.GetViewModel<GroupItemViewModel>());
				foreach (GroupItemViewModel groupItemViewModel in groupItemViewModels)
				{
					TreeNode deviceItemTreeNode = CreateTreeNodeChild(groupTreeNode, groupItemViewModel);
					treeDictionaryGroupItemGroupItem.Add(groupItemViewModel, deviceItemTreeNode);
				}
			}
        }

        public List<TreeNode> TreeContent
        {
            get
            {
                // The list holds only the group nodes. Device nodes hang under them and are fixed
                // up in place by the three calls that follow.
                var treeContent = new List<TreeNode>(_undoRedoTreeDictionaryGroupGroup.Values);
                // Despite its name, this detaches device nodes that are no longer in the device
                // map. RemoveOldTreeNodes then attaches new ones, and RefreshOrder runs last so
                // the sort sees the final set of children.
                AddMissingTreeNodes();
                RemoveOldTreeNodes();
                RefreshOrder();
                return treeContent;
            }
        }

        /// <summary>
        /// Refresh the Order of the nodes. Is called when <see cref="TreeContent"/> is read.
        /// </summary>
        private void RefreshOrder()
        {
            // A single mismatched group is enough: the whole root collection is re-sorted once,
            // and the break skips the rest. A node not yet in a TreeView has a null TreeView, and
            // SortNodes ignores that.
            foreach (var keyValuePair in _undoRedoTreeDictionaryGroupGroup.Where(a=> a.Value.Index != a.Key.Index))
            {
                TreeView rootView = keyValuePair.Value.TreeView;
                SortNodes(rootView);
                break;
            }

            // Each mismatched device causes its own group to be re-sorted, so a group with several
            // shifted devices is sorted more than once.
            foreach (var keyValuePair in _undoRedoTreeDictionaryGroupItemGroupItem.Where(a => a.Key.Index != a.Value.Index))
            {
                var group = keyValuePair.Key.Group;
                if (group == null) continue;
                SortNodes(group);
            }
        }

        private static IEnumerable<DataBindingTreeNode> GetChildNodesRecursively(TreeNodeCollection nodes)
        {
            // Yields only the direct children, not deeper levels. A child that is not a
            // DataBindingTreeNode comes out as null.
            for (int i = 0; i < nodes.Count; i++)
            {
                yield return nodes[i] as DataBindingTreeNode;
            }
        }

        private static IEnumerable<DataBindingTreeNode> GetChildNodesRecursively(TreeNode conTreeNode)
        {
            return GetChildNodesRecursively(conTreeNode.Nodes);
        }

        private static TreeNode CreateTreeNodeGroups(Group group)
        {
            DataBindingTreeNode groupDataBinding = new DataBindingTreeNode { AssociatedObject = group };
            // The node text follows Group.Name. DataSourceUpdateMode.Never keeps label edits from
            // writing back, so renames go through OnNodeLabelEdit instead.
            BindingHelper.AddBinding(groupDataBinding, () => groupDataBinding.Text, group, () => group.Name, false, DataSourceUpdateMode.Never);
            return groupDataBinding;
        }

        private static TreeNode CreateTreeNodeChild(GroupItemViewModel groupItemViewModel)
        {
            DataBindingTreeNode treeNode = new DataBindingTreeNode { AssociatedObject = groupItemViewModel };
            // The device text follows TreeNodeText and updates when that property changes. As with
            // groups, edits are never written back to the source.
            BindingHelper.AddBinding(treeNode, () => treeNode.Text, groupItemViewModel, () => groupItemViewModel.TreeNodeText, false, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.Never);
            return treeNode;
        }

        private static TreeNode CreateTreeNodeChild(TreeNode groupTreeNode, GroupItemViewModel groupItemViewModel)
        {
            // Overload used during initial load. The add handler calls the other overload, which
            // leaves the node unparented until RemoveOldTreeNodes attaches it.
            TreeNode deviceDataBinding = CreateTreeNodeChild(groupItemViewModel);
            groupTreeNode.Nodes.Add(deviceDataBinding);
            return deviceDataBinding;
        }

        // Casts the associated object of a node to the requested type
        private T ConvNodeToModel<T>(object casted) where T : class
        {
            // Returns null when the object is not a T, which is what GetOrderIndex relies on to
            // tell node kinds apart.
            return casted as T;
        }

        // Get all<DataBindingTreeNode>.AssociatedObject ->Cast<Group>.Index ->Return Index
        private int GetOrderIndex(DataBindingTreeNode node)
        {
            // get GroupItem
            GroupItemViewModel devItem = ConvNodeToModel<GroupItemViewModel>(node.AssociatedObject);

            // get Group
            Group group = ConvNodeToModel<Group>(node.AssociatedObject);

            // A device's Index is checked first. Any other associated object counts as position 0.
            if (devItem != null) return devItem.Index;    //use GroupItem.Index
            if (group != null) return group.Index;        //use Group.Index
            return 0;
        }

        private void SortNodes(Group group)
        {
            if (group == null) return;
            if (!_undoRedoTreeDictionaryGroupGroup.TryGetValue(group, out TreeNode node)) return;
            if (node == null)return;

            // The children are snapshotted before Clear, since clearing empties the collection
            // being read.
            IEnumerable<DataBindingTreeNode> childNodes = GetChildNodesRecursively(node).ToList();
            node.Nodes.Clear();
            // Each node is inserted at its own Index. For indices 2, 0, 1 the nodes are ordered 0,
            // 1, 2 and inserted at positions 0, 1, 2. This only lands correctly when the indices
            // run 0..n-1.
            childNodes.OrderBy(GetOrderIndex).ToList().ForEach(tn => node.Nodes.Insert(GetOrderIndex(tn), tn));
        }

        private void SortNodes(TreeView rootView)
        {
            if (rootView == null) return;
            IEnumerable<DataBindingTreeNode> childNodes = GetChildNodesRecursively(rootView.Nodes).ToList();
            rootView.Nodes.Clear();
            // Same as the group overload, applied to the root nodes and the group indices.
            childNodes.OrderBy(GetOrderIndex).ToList().ForEach(tn => rootView.Nodes.Insert(GetOrderIndex(tn), tn));
        }

        public TreeNode SelectedNode
        {
            get
            {
                return _selectedNode;
            }
            set
            {
                // Null is ignored, so clearing the tree selection leaves both the previous
                // selection and the solution's selection unchanged.
                if (value == null) return;

                // The group map is checked first. A node found in neither map is still stored, but
                // nothing is pushed to the solution.
                if (_undoRedoTreeDictionaryGroupGroup.Values.Contains(value))
                    _solutionViewModel.SelectedGroup = _undoRedoTreeDictionaryGroupGroup.First(a => a.Value == value).Key;
                else if (_undoRedoTreeDictionaryGroupItemGroupItem.Values.Contains(value))
                    _solutionViewModel.SelectedGroupItemViewModel = _undoRedoTreeDictionaryGroupItemGroupItem.First(a => a.Value == value).Key;

                _selectedNode = value;
            }
        }

        /// <summary>
        /// Removes the TreeNodes that are currently displayed in the TreeView but should not be. Is called when <see cref="TreeContent"/> is read.
        /// </summary>
        private void AddMissingTreeNodes()
        {
            // Iterates from the end of each group's children, so removing a node does not shift
            // the ones still to be checked.
            foreach (var group in _undoRedoTreeDictionaryGroupGroup.Values)
            {
                var treeView = @group.Nodes;
                for (int i = treeView.Count - 1; i >= 0; i--)
                {
                    if (!_undoRedoTreeDictionaryGroupItemGroupItem.ContainsValue(treeView[i])) group.Nodes.Remove(treeView[i]);
                }
            }
        }

        /// <summary>
        /// Adds all nodes to the TreeView that are not beeing displayed currently. Is called when <see cref="TreeContent"/> is read.
        /// </summary>
        private void RemoveOldTreeNodes()
        {
            // This is the attaching step. A device node created by OnGroupItemAdded has no parent
            // until this runs.
            foreach (var keyValuePair in _undoRedoTreeDictionaryGroupItemGroupItem)
            {
                var group = keyValuePair.Key.Group;
                var groupItemViewModel = keyValuePair.Key;
                
                // Devices without a group are skipped, and so are nodes that already have a
                // parent.
                if (group == null) continue;
                if (keyValuePair.Value.Parent != null) continue;
                
                // The node goes in at the device's Index. Any remaining misorder is handled by
                // RefreshOrder afterwards.
                _undoRedoTreeDictionaryGroupGroup[group].Nodes.Insert(groupItemViewModel.Index, keyValuePair.Value);
            }
        }

        public void OnNodeDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            var node = e.Node as DataBindingTreeNode;
            if (node == null) return;

            // Only device nodes open the configuration dialog. Double-clicking a group node does
            // nothing.
            var viewModel = node.AssociatedObject as GroupItemViewModel;
            if (viewModel == null) return;
            
            viewModel.ShowDeviceConfigDialog();
        }

        public void Dispose()
        {
            
        }

        public void OnNodeLabelEdit(NodeLabelEditEventArgs editEventArgs)
        {
            var node = editEventArgs.Node as DataBindingTreeNode;
            if (node == null)
            {
                // An edit on a node of any other type is cancelled, so its label stays unchanged.
                editEventArgs.CancelEdit = true;
                return;
            }

            var viewModel = node.AssociatedObject;

            // The rename target is chosen by comparing the current selection with the edited
            // node's object, so it relies on the edited node also being the selected one.
            if (_solutionViewModel.SelectedGroup == viewModel) _solutionViewModel.RenameGroup(editEventArgs.Label);
            if (_solutionViewModel.SelectedGroupItemViewModel == viewModel) _solutionViewModel.RenameDevice(editEventArgs.Label);
        }

        private void OnGroupItemAdded(object sender, DeviceEventArgs e)
        {
            // Only the map entry is created here. Attaching and ordering the node happen on the
            // next TreeContent read, which the later DeviceAdded handler triggers.
            _solutionViewModel.PerformUndoRedoInvisible("Add Device", () =>
                _undoRedoTreeDictionaryGroupItemGroupItem.Add(e.Device, CreateTreeNodeChild(e.Device)));
        }

        private void OnGroupAdded(object sender, GroupEventArgs e)
        {
            _solutionViewModel.PerformUndoRedoInvisible("Add Group", () => 
                _undoRedoTreeDictionaryGroupGroup.Add(e.Group, CreateTreeNodeGroups(e.Group)));
        }

        private void OnGroupItemRemoved(object sender, DeviceEventArgs e)
        {
            // Removes only the map entry. The node drops out of its group when TreeContent is next
            // read.
            _solutionViewModel.PerformUndoRedoInvisible("Delete Device", () => _undoRedoTreeDictionaryGroupItemGroupItem.Remove(e.Device));
        }

        private void OnGroupRemoved(object sender, GroupEventArgs e)
        {
            // Same pattern as device removal, but for the group map.
            _solutionViewModel.PerformUndoRedoInvisible("Delete Group", () => _undoRedoTreeDictionaryGroupGroup.Remove(e.Group));
        }

        private void OnTreeContentChanged(object sender, MemberChangedEventArgs e) => RaisePropertyChanged(() => TreeContent);

        private void OnTreeContentItemChanged(object sender, MemberChangedEventArgs e) => RaisePropertyChanged(() => TreeContent);
    }
}
