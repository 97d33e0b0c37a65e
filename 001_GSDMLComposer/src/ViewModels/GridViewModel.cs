/*
 * Drives a two-axis grid: row items of any type and column items of type T become header labels.
 * Only the slice that fits the GridPanel, starting at the current scroll positions, is placed in
 * the two flow panels. Replacing a list or a cell size rebuilds and disposes labels, then resizes
 * the grid, refills the headers and resets the scroll bar ranges. A clicked cell is mapped back to
 * items by adding the scroll offsets, and the selected row then picks an object entity and the
 * nearest transmit PDO mapping above it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.CustomControls.BaseControls;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// T is a reference type, so an unselected column is default(T), which is null.
    /// </summary>
    internal class GridViewModel<T>: ViewModelBase where T : class
    {
        #region Fields

        // View
        private readonly GridPanel _gridPanel;

        /// <summary>
        /// Column header panel; it holds only the labels in view, so its child indexes line up with
        /// visible grid columns.
        /// </summary>
        private readonly MyFlowLayoutPanel _horizontalAddresses;

        private readonly MyFlowLayoutPanel _verticalAddresses;

        private readonly VScrollBar _verticalScrollBar;

        private readonly HScrollBar _horizontalScrollBar;

        private readonly ObjectLinkingControl _objectLinkingControl;

        // Models

        private PdoMapping _selectedTransmitPdoMapping;

        private IObjectEntity _selectedTransmitPdo;

        private IObjectEntity _selectedReceivePdo;

        // View Models
        private object _verticalItem;

        private T _horizontalItem;

        /// <summary>
        /// An unset list reads as an empty list through the VerticalItems getter.
        /// </summary>
        private IList<object> _verticalItems;

        private IList<T> _horizontalItems;

        /// <summary>
        /// One label per item, created when a list or cell size changes and kept while scrolling;
        /// only a window of them is attached to a panel at a time.
        /// </summary>
        private IList<Control> _verticalControls;

        private IList<Control> _horizontalControls;

        /// <summary>
        /// Index of the first item shown on each axis; the list setters write these fields
        /// directly, so no redraw runs against labels that are about to be replaced.
        /// </summary>
        private int _horizontalPos;

        private int _verticalPos;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the grid logic for the given linking control and wires its grid, address lists and scroll bars.
        /// </summary>
        internal GridViewModel(ObjectLinkingControl control)
        {
            _objectLinkingControl = control;
            _gridPanel = control.gridPanel1;
            _horizontalAddresses = control.flpHorizontal;
            _verticalAddresses = control.flpVertical;
            _verticalScrollBar = control.vScrollBar1;
            _horizontalScrollBar = control.hScrollBar1;

            // Clicks update highlight and selection, size and visibility changes refit the grid,
            // and the scroll bars move the visible window.
            _gridPanel.CurrentGridCellChanged += GridCellClickEvent;
            _gridPanel.SizeChanged += ControlStateChanged;
            _gridPanel.VisibleChanged += OnVisibleStateChanged;
            _verticalScrollBar.Scroll += OnVerticalSroll;
            _horizontalScrollBar.Scroll += OnHorizontalScroll;
        }

        #endregion

        #region UI Logic Functions

        private void SelectionChanged(GridPanel.CellPosition cellPosition)
        {
            // Cell rows and columns count from the first visible item, so the scroll offset is
            // added: with VerticalPos 5, a click on row 2 selects VerticalItems[7]. An invalid
            // position clears both selections.
            VerticalItem = cellPosition.IsValid ? VerticalItems[cellPosition.Row + VerticalPos] : null;
            HorizontalItem = cellPosition.IsValid ? HorizontalItems[cellPosition.Column + HorizontalPos] : default(T);
        }

        private void HighLight(GridPanel.CellPosition cellPosition)
        {
            // The header panels hold only visible labels, so the raw cell index, without the
            // scroll offset, is the right label index.
            _horizontalAddresses.HighlightedIndex = cellPosition.Column;
            _verticalAddresses.HighlightedIndex = cellPosition.Row;
        }
        #endregion

        #region View model

        public PdoMapping SelectedTransmitPdoMapping
        {
            get { return _selectedTransmitPdoMapping; }
            set 
            {
                if (_selectedTransmitPdoMapping == value) return;

                _selectedTransmitPdoMapping = value;

                RaisePropertyChanged(() => SelectedTransmitPdoMapping);
            }
        }

        public IObjectEntity SelectedTransmitPdo
        {
            get { return _selectedTransmitPdo; }
            set
            {
                if (_selectedTransmitPdo == value) return;
                // The mapping search reads VerticalItem rather than this value; the VerticalItem
                // setter assigns its field before reaching here.
                _selectedTransmitPdo = value;

                // Find a TPDO mapping to find it the pdo is mapped or not
                FindTransmitPdo();
                
                RaisePropertyChanged(() => SelectedTransmitPdo);
            }
        }

        public IObjectEntity SelectedReceivePdo
        {
            get { return _selectedReceivePdo;}
            set
            {
                if (_selectedReceivePdo == value) return;
                _selectedReceivePdo = value;

                RaisePropertyChanged(() => SelectedReceivePdo);
            }
        }

        private void FindTransmitPdo()
        {
            // Walks upward to the nearest TransmitPdoMapping at or above the selected row: if rows
            // 3 and 9 are mappings and row 7 is selected, row 3 is chosen. A row not in the list,
            // or one with no mapping above it, gives null.
            int start = VerticalItems.IndexOf(VerticalItem);
            if (start == -1) SelectedTransmitPdoMapping = 
                null;
            while (start >= 0)
            {
                if (VerticalItems[start] is TransmitPdoMapping)
                {
                    SelectedTransmitPdoMapping =
                        (PdoMapping)VerticalItems[start];
                    return;
                }
                start--;
            }
            SelectedTransmitPdoMapping = null;
        }

        public object VerticalItem
        {
            get { return _verticalItem; }
            set
            {
                // Reselecting the same row returns here, so there is no notification and no
                // repeated mapping search.
                if (_verticalItem == value) return;

                _verticalItem = value;
                // This runs before the notification, so VerticalItem listeners already see the
                // matching entity and mapping.
                FindSelectedObjects();

                RaisePropertyChanged(() => VerticalItem);
            }
        }

        private void FindSelectedObjects()
        {
            // Rows that are not IObjectEntity give null; if the entity was already null, the
            // setter returns early and the mapping is left as it was.
            SelectedTransmitPdo = VerticalItem as IObjectEntity;
        }

        public T HorizontalItem
        {
            get { return _horizontalItem; }
            set
            {
                // There is no equality check here, so every assignment raises a notification.
                _horizontalItem = value;

                RaisePropertyChanged(() => HorizontalItem);
            }
        }
        public IList<object> VerticalItems
        {
            // Never returns null: an unset list reads as a new empty list on each call.
            get { return (_verticalItems) ?? Enumerable.Empty<object>().ToList(); }
            set
            {
                if (_verticalItems != null && value != null)
                {
                    // A list with the same items in the same order keeps the current labels and
                    // scroll position.
                    if (_verticalItems.SequenceEqual(value)) return;
                }

                _verticalItems = value;
                // Position and scroll bar return to the start before the labels are rebuilt, so a
                // new list shows from its first item.
                _verticalPos = 0;
                _verticalScrollBar.Value = _verticalScrollBar.Minimum;

                UpdateVerticalControls();
            }
        }

        private void UpdateVerticalControls()
        {
            // Each row label is fixed at GridHeight tall so that it lines up with a grid row.
            VerticalControls = (VerticalItems ?? Enumerable.Empty<object>())
                .Select(item => new ExtendedLabel { DisplayItem = item, Width = _verticalAddresses.Width, Margin = new Padding(0), Padding = new Padding(0), Height = GridHeight, TextOrientation = Orientation.Horizontal, AutoSize = true, MinimumSize = new System.Drawing.Size(0, GridHeight), MaximumSize = new System.Drawing.Size(0, GridHeight) })
                .Cast<Control>()
                .ToList();
        }

        public IList<T> HorizontalItems
        {
            get { return _horizontalItems; }
            set
            {
                if (_horizontalItems != null && value != null)
                {
                    if (_horizontalItems.SequenceEqual(value)) return;
                }

                _horizontalItems = value;
                _horizontalPos = 0;
                _horizontalScrollBar.Value = _horizontalScrollBar.Minimum;

                UpdateHorizontalControls();
            }
        }

        private void UpdateHorizontalControls()
        {
            // Column labels are fixed at GridWidth wide and show vertical text.
            HorizontalControls = (HorizontalItems ?? Enumerable.Empty<T>())
                .Select(item => new ExtendedLabel {DisplayItem = item, Width = GridWidth, Margin = new Padding(0), Padding = new Padding(0), MinimumSize = new System.Drawing.Size(GridWidth, 0), MaximumSize = new System.Drawing.Size(GridWidth, 0), TextOrientation = Orientation.Vertical, AutoSize = true})
                .Cast<Control>()
                .ToList();
        }

        private IList<Control> VerticalControls
        {
            get { return _verticalControls; }
            set
            {
                // Controls.Clear in the redraw only detaches labels, so the old ones are disposed
                // here before they are replaced.
                if (_verticalControls != null) DisposeControls(VerticalControls);

                _verticalControls = value;

                // Grid size first, then the header window, then the scroll ranges, all computed
                // from the new label count.
                RedrawControls();
                RedrawVerticalControls();

                UpdateScrollbars();
            }
        }

        private IList<Control> HorizontalControls
        {
            get { return _horizontalControls; }
            set
            {
                if (HorizontalControls != null) DisposeControls(HorizontalControls);

                _horizontalControls = value;

                RedrawControls();
                RedrawHorizontalControls();

                UpdateScrollbars();
            }
        }

        private static void DisposeControls(IEnumerable<Control> controls)
        {
            foreach (Control control in controls) control.Dispose();
        }

        private int MaxPossibleVerticalPos
        {
            // Highest useful first-row index: with 20 rows and room for 8, this is 12; it is zero
            // when everything fits.
            get { return VerticalCount - MaxNumberOfVisibleVerticalControls; }
        }

        private int MaxPossibleHorizontalPos
        {
            get { return HorizontalCount - MaxNumberOfVisibleHorizontalControls; }
        }

        /// <summary>
        /// A position change refits the grid and refills only that axis's header panel; scroll bar
        /// ranges stay unchanged.
        /// </summary>
        private int HorizontalPos { get { return _horizontalPos; } set { _horizontalPos = value; RedrawControls(); RedrawHorizontalControls(); } }

        private int VerticalPos { get { return _verticalPos; } set { _verticalPos = value; RedrawControls(); RedrawVerticalControls(); } }

        private void RedrawHorizontalControls()
        {
            if (HorizontalControls == null) return;
            // Layout is suspended while the panel is emptied and refilled, then resumed with one
            // layout pass.
            SuspendAndClear(_horizontalAddresses);
            // With 30 labels, position 25 and room for 12, VisibleColumns is min(5, 12) = 5, so
            // labels 25 to 29 are added.
            foreach (Control control in HorizontalControls.Skip(HorizontalPos).Take(VisibleColumns))
            {
                _horizontalAddresses.Controls.Add(control);
            }
            ResumeAfterChange(_horizontalAddresses);
        }

        private void RedrawVerticalControls()
        {
            if (VerticalControls == null) return;
            SuspendAndClear(_verticalAddresses);
            foreach (Control control in VerticalControls.Skip(VerticalPos).Take(VisibleRows))
            {
                _verticalAddresses.Controls.Add(control);
            }
            ResumeAfterChange(_verticalAddresses);
        }

        private void RedrawControls()
        {
            _gridPanel.VisibleColumns = VisibleColumns;
            _gridPanel.VisibleRows = VisibleRows;
        }

        private void UpdateScrollbars()
        {
            _verticalScrollBar.Maximum = MaxPossibleVerticalPos;
            _horizontalScrollBar.Maximum = MaxPossibleHorizontalPos;
        }

        private void ChangeAll()
        {
            // Recomputes everything that depends on the panel size without rebuilding any labels.
            RedrawControls();
            RedrawHorizontalControls();
            RedrawVerticalControls();
            UpdateScrollbars();
        }

        private static void SuspendAndClear(Control control)
        {
            control.SuspendLayout();
            control.Controls.Clear();
        }

        private static void ResumeAfterChange(Control control)
        {
            control.ResumeLayout(true);
        }

        #endregion

        #region Layout Calculations

        /// <summary>
        /// Columns left after HorizontalPos, capped by how many fit, so the last page can show
        /// fewer.
        /// </summary>
        private int VisibleColumns { get { return Math.Min(HorizontalCount - HorizontalPos, MaxNumberOfVisibleHorizontalControls); } }

        private int VisibleRows { get { return Math.Min(VerticalCount - VerticalPos, MaxNumberOfVisibleVerticalControls); } }

        /// <summary>
        /// Column labels have a fixed width, so changing the cell width rebuilds them, which also
        /// refreshes the grid and the scroll bars.
        /// </summary>
        public int GridWidth { get { return _gridPanel.GridWidth; } set { _gridPanel.GridWidth = value; UpdateHorizontalControls(); } }

        public int GridHeight { get { return _gridPanel.GridHeight; } set { _gridPanel.GridHeight = value; UpdateVerticalControls(); } }

        private int HorizontalCount { get { return HorizontalItems == null ? 0 : HorizontalItems.Count; } }

        private int VerticalCount { get { return VerticalItems == null ? 0 : VerticalItems.Count; } }

        public Padding GridMargin { get { return _gridPanel.GridMargin; } set { _gridPanel.GridMargin = value; } }

        /// <summary>
        /// Columns that fit inside the margins, capped by the item count: width 500, margins 10 and
        /// 10 and GridWidth 40 give 480 / 40 = 12.
        /// </summary>
        private int MaxNumberOfVisibleHorizontalControls { get { return Math.Min(HorizontalCount, (int)(Width - GridMargin.Left - GridMargin.Right) / GridWidth); }}

        private int MaxNumberOfVisibleVerticalControls { get { return Math.Min(VerticalCount, (int)(Height - GridMargin.Top - GridMargin.Bottom) / GridHeight); } }

        private int Width { get { return _gridPanel.Width; } }

        private int Height { get { return _gridPanel.Height;  } }

        #endregion

        #region " Event Handling "

        private void ControlStateChanged(object sender, EventArgs e)
        {
            ChangeAll();
        }

        private void GridCellClickEvent(object sender, GridPanel.CellEventArgs e)
        {
            HighLight(e.Position);
            SelectionChanged(e.Position);
        }

        private void OnVisibleStateChanged(object sender, EventArgs e)
        {
            ChangeAll();
        }

        private void OnVerticalSroll(object sender, ScrollEventArgs e)
        {
            // The bar's new value becomes the first visible row index as it is.
            VerticalPos = e.NewValue;
        }

        private void OnHorizontalScroll(object sender, ScrollEventArgs e)
        {
            HorizontalPos = e.NewValue;
        }

        #endregion
    }
}
