using System;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// Makes a control a drop target and hands its drag events to the given handlers.
    /// </summary>
    public class DragDropHandler
    {
        public DragDropHandler(Control target, DragEventHandler enter, DragEventHandler over, DragEventHandler drop, EventHandler leave)
        {
            target.AllowDrop = true;
            target.DragEnter += enter;
            target.DragOver += over;
            target.DragDrop += drop;
            target.DragLeave += leave;
        }
    }
}
