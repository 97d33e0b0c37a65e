using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper
{
    static class MouseButton
    {
        /// <summary>
        /// Determines weather or not the provided mouse buttons are pressed in.
        /// </summary>
        /// <param name="buttons">Button to check.</param>
        /// <param name="e">Mouse state to test.</param>
        /// <returns><c>true</c> if <paramref name="buttons"/> are pressed in, otherwise <c>false</c>.</returns>
        public static bool isPressed(MouseEventArgs e, MouseButtons buttons)
        {
            // Every flag in buttons must be set, so a combined value needs all of them pressed,
            // and MouseButtons.None always yields true.
            return (e.Button & buttons) == buttons;
        }
    }
}
