/*
 * Draws a grid of VisibleColumns by VisibleRows cells, each GridWidth by GridHeight pixels, and
 * highlights the column and row under the mouse with translucent bars. Mouse moves map the pointer
 * to a CellPosition and store it through the private CurrentGridCell setter. That setter raises
 * CurrentGridCellChanged and repaints only when the cell really changes, and OnPaint reads the
 * cell to place the bars. While GridWidth or GridHeight is zero, mouse tracking and the bars stay
 * off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
	public class GridPanel : Panel
	{
		// fields //
		public const bool DefaultDisplayMouseBars = true;
		/// <summary>
		/// Alpha value passed to Color.FromArgb in OnPaint; 128 out of 255 makes the bars about
		/// half opaque.
		/// </summary>
		public const byte DefaultMouseBarTransparency = 128;
		public static readonly Color DefaultMouseBarColor = Color.LightSteelBlue;
		public static readonly Padding DefaultGridMargin = new Padding(0, 0, 5, 5);

		private bool _displayMouseBars;
		private Color _mouseBarColor;
		private byte _mouseBarTransparency;
		private Padding _gridMargin;
		private int _visibleCols;
		private int _visibleRows;
		private CellPosition _currentCell;
		private CellEventHandler _currentGridCellChanged;

		public GridPanel()
		{
			_displayMouseBars = true;
			_mouseBarColor = DefaultMouseBarColor;
			_mouseBarTransparency = DefaultMouseBarTransparency;
			_gridMargin = DefaultGridMargin;
			_currentCell = CellPosition.Empty;

			// Frequent Invalidate calls from mouse moves would flicker without double buffering,
			// and ResizeRedraw repaints the whole client area so the gridlines follow a resize.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		[DefaultValue(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public bool DisplayMouseBars
		{
			get => _displayMouseBars;
			set => _displayMouseBars = value;
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public Color MouseBarColor
		{
			get => _mouseBarColor;
			set => _mouseBarColor = value;
		}

		[DefaultValue(DefaultMouseBarTransparency)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public byte MouseBarTransparency
		{
			get => _mouseBarTransparency;
			set => _mouseBarTransparency = value;
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public Padding GridMargin
		{
			get => _gridMargin;
			set => _gridMargin = value;
		}

		public int VisibleColumns
		{
			get => _visibleCols;
			set
			{
				_visibleCols = value;
				Invalidate();
			}
		}

		public int VisibleRows
		{
			get => _visibleRows;
			set
			{
				_visibleRows = value;
				Invalidate();
			}
		}

		public int GridWidth { get; set; }

		public int GridHeight { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public CellPosition CurrentGridCell
		{
			get => _currentCell;
			private set
			{
				// Without this check, every pixel of movement inside one cell would raise the
				// event and force a repaint.
				if (_currentCell == value) return;
				_currentCell = value;
				OnGridCellChanged(value);
				Invalidate();
			}
		}

		/// <summary>
		/// Top-left pixel of the current cell, e.g. cell (2, 3) with GridWidth 20 and GridHeight 10
		/// gives (40, 30); GridMargin is not added here.
		/// </summary>
		private Point MouseBarPosition =>
		CurrentGridCell.IsValid ?
		new Point(CurrentGridCell.Column * GridWidth, CurrentGridCell.Row * GridHeight) :
		Point.Empty;

		private bool ShouldDrawMouseBars =>
		DisplayMouseBars && CurrentGridCell.IsValid && GridHeight > 0 && GridWidth > 0;

		/// <summary>
		/// The +1 offset and -1 size keep the bar between the gridline at X and the one at X +
		/// GridWidth, so the line itself is not covered.
		/// </summary>
		private Rectangle GetColMouseBounds(int height) =>
		new Rectangle(MouseBarPosition.X + 1, GridMargin.Top, GridWidth - 1, height);

		private Rectangle GetRowMouseBounds(int width) =>
		new Rectangle(GridMargin.Left, MouseBarPosition.Y + 1, width, GridHeight - 1);

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// Guards the divisions by GridWidth and GridHeight below, and skips tracking while
			// there are no cells.
			if (GridWidth == 0 || GridHeight == 0) return;
			if (VisibleColumns == 0 || VisibleRows == 0) return;

			// With GridWidth 20 and 5 visible columns, X = 99 maps to column 4 and X = 100 falls
			// outside the grid, giving Empty.
			CurrentGridCell = (e.X >= GridWidth * VisibleColumns || e.Y >= GridHeight * VisibleRows) ?
			CellPosition.Empty : new CellPosition(e.X / GridWidth, e.Y / GridHeight);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			CurrentGridCell = CellPosition.Empty;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			var graphics = e.Graphics;
			var blackPen = Pens.Black;

			//paint border
			using (var pen = new Pen(BackColor, 0f))
			{
				e.Graphics.DrawRectangle(pen, ClientRectangle);
			}

			//paint vertical gridlines
			if (VisibleColumns != 0)
			{
				var p = 0;
				// Using <= draws VisibleColumns + 1 lines, so both outer edges are closed, e.g. 3
				// columns give lines at offsets 0, W, 2W and 3W.
				while (p <= VisibleColumns)
				{
					graphics.DrawLine(blackPen, p * GridWidth + GridMargin.Left,
					GridMargin.Top, p * GridWidth + GridMargin.Left, VisibleRows * GridHeight);
					p++;
				}
			}

			//paint the horizontal gridlines
			if (VisibleRows != 0)
			{
				var p = 0;
				while (p <= VisibleRows)
				{
					graphics.DrawLine(blackPen, GridMargin.Left, p * GridHeight + GridMargin.Top,
					VisibleColumns * GridWidth, p * GridHeight + GridMargin.Top);
					p++;
				}
			}

			//paint mouse col/row bars
			if (ShouldDrawMouseBars)
			{
				// FromArgb(alpha, color) keeps MouseBarColor's RGB and replaces its alpha with
				// MouseBarTransparency.
				using (Brush brush = new SolidBrush(Color.FromArgb(MouseBarTransparency, MouseBarColor)))
				{
					int height = VisibleRows * GridHeight;
					int width = VisibleColumns * GridWidth;

					// The column bar spans the full grid height and the row bar the full width, so
					// the cell where they cross is filled twice.
					var colBounds = GetColMouseBounds(height);
					graphics.FillRectangle(brush, colBounds);

					var rowBounds = GetRowMouseBounds(width);
					graphics.FillRectangle(brush, rowBounds);
				}
			}
		}

		/// <summary>
		/// Each pass reads the field, builds the combined delegate and stores it only if the field
		/// still holds what was read; otherwise it retries, so a concurrent add or remove is not
		/// lost.
		/// </summary>
		public event CellEventHandler CurrentGridCellChanged
		{
			add
			{
				CellEventHandler handler2;
				var currentGridCellChanged = _currentGridCellChanged;
				do
				{
					handler2 = currentGridCellChanged;
					var value2 = (CellEventHandler)Delegate.Combine(handler2, value);
					currentGridCellChanged = System.Threading.Interlocked.CompareExchange
					(ref _currentGridCellChanged, value2, handler2);
				}
				while (currentGridCellChanged != handler2);
			}
			remove
			{
				CellEventHandler handler2;
				var currentGridCellChanged = _currentGridCellChanged;
				do
				{
					handler2 = currentGridCellChanged;
					var value2 = (CellEventHandler)Delegate.Remove(handler2, value);
					currentGridCellChanged = System.Threading.Interlocked.CompareExchange
					(ref _currentGridCellChanged, value2, handler2);
				}
				while (currentGridCellChanged != handler2);
			}
		}

		private void OnGridCellChanged(CellPosition position)
		{
			// Copying to a local first means an unsubscribe between the null check and the call
			// cannot leave a null delegate to invoke.
			var changed = _currentGridCellChanged;
			changed?.Invoke(this, new CellEventArgs(position));
		}

		public delegate void CellEventHandler(object sender, CellEventArgs e);

		public struct CellPosition
		{
			public readonly int Column;
			public readonly int Row;
			/// <summary>
			/// Set to (-1, -1) by the static constructor; IsValid and IsEmpty compare against it,
			/// so (-1, -1) always means no cell.
			/// </summary>
			public static CellPosition Empty;

			public CellPosition(int column, int row)
			{
				Column = column;
				Row = row;
			}

			public bool IsValid => this != Empty;

			public bool IsEmpty() => this == Empty;

			public static bool IsEmpty(CellPosition cell) => cell == Empty;

			public static bool operator ==(CellPosition a, CellPosition b) => a.Column == b.Column && a.Row == b.Row;

			public static bool operator !=(CellPosition a, CellPosition b) => a.Column != b.Column || a.Row != b.Row;

			public bool Equals(CellPosition other) => other == this;

			public override bool Equals(object obj)
			{
				if (ReferenceEquals(null, obj)) return false;
				// An exact type check rejects any other boxed type before the unboxing cast.
				if (obj.GetType() != typeof(CellPosition)) return false;
				return Equals((CellPosition)obj);
			}

			/// <summary>
			/// Mixes both coordinates, e.g. (1, 2) gives 397 ^ 2 = 399.
			/// </summary>
			public override int GetHashCode() => Column * 397 ^ Row;

			static CellPosition()
			{
				Empty = new CellPosition(-1, -1);
			}
		}

		public class CellEventArgs : EventArgs
		{
			public readonly CellPosition Position;

			public CellEventArgs(CellPosition cellPosition)
			{
				Position = cellPosition;
			}
		}
	}
}
