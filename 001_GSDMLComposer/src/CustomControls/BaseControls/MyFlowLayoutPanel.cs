/*
 * Flow layout panel that marks one child control, picked by index, by painting its BackColor with
 * HighlightColor. Setting HighlightedIndex first resets the marked child to the default back
 * color, then stores the new index and paints that child; an index outside the child range marks
 * nothing, so the default -1 means no highlight. The constructor turns on double buffering and a
 * full repaint on resize.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    class MyFlowLayoutPanel : FlowLayoutPanel
    {
        private const int DEFAULT_HIGHLIGHTED_INDEX = -1;
        private Color highlightColor;
        private int highlightedIndex;

        public MyFlowLayoutPanel()
        {        
            highlightColor = Color.LightSteelBlue;
            highlightedIndex = DEFAULT_HIGHLIGHTED_INDEX;
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        
        /// <summary>
        /// Changing this color does not repaint the marked child; the new color only takes effect
        /// at the next HighlightedIndex assignment.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Color HighlightColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DEFAULT_HIGHLIGHTED_INDEX)]
        public int HighlightedIndex
        {
            get
            {
                return highlightedIndex;
            }
            set
            {
                // Must run before the field changes, because getControlByIndex reads
                // HighlightedIndex; it restores the default back color, not whatever color the
                // child had before.
                resetHighlightingIfNeeded();
                highlightedIndex = value;
                highlightCurrentControl();
            }
        }

        private void highlightCurrentControl()
        {
            if (getControlByIndex() != null)
            {
                getControlByIndex().BackColor = HighlightColor;
            }
        }

        private void resetHighlightingIfNeeded()
        {
            if (getControlByIndex() != null){
                getControlByIndex().BackColor = DefaultBackColor;
            }
        }

        private Control getControlByIndex(){
            return HighlightedIndex >= 0 && HighlightedIndex < Controls.Count ? Controls[HighlightedIndex] : null;
        }
    }
}
