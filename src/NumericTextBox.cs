using System.Windows.Forms;

namespace EarnerUserControls
{
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Set in KeyDown and read in the KeyPress that follows, so the two handlers must stay
        /// paired per keystroke.
        /// </summary>
        private bool _NonNumberEntered;

        public NumericTextBox()
        {
            KeyDown += new KeyEventHandler(KeyDownHandler);
            KeyPress += new KeyPressEventHandler(KeyPressHandler);
        }

        private void KeyDownHandler(object sender, KeyEventArgs e)
        {
            _NonNumberEntered = false;

            if (e == null || e.KeyCode == Keys.Back || e.Modifiers == Keys.Control)
                return;

            // Shift with a main-row digit gives a symbol, so any Shift combination falls through
            // and is flagged.
            if (ModifierKeys != Keys.Shift)
                if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9
                    || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                    || e.KeyCode == Keys.Back)
                    return;

            _NonNumberEntered = true;
        }

        private void KeyPressHandler(object sender, KeyPressEventArgs e)
        {
            if (e == null || e.KeyChar == (char)Keys.Back)
                return;

            // Text + KeyChar only models typing at the end; caret position and selection are
            // ignored. Digits can always append, so this mainly blocks keys whose char would not
            // parse. Ctrl shortcuts (copy, paste, cut, undo) send control chars, which pass.
            if (_NonNumberEntered || e.KeyChar >= ' ' && !double.TryParse(Text + e.KeyChar, out _))
                e.Handled = true;
        }
    }
}
