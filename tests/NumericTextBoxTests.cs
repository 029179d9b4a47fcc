/*
 * Checks which keystrokes NumericTextBox accepts, replaying each through a subclass that calls its
 * protected key handlers in TextBox order.
 */
using System.Windows.Forms;
using Xunit;

namespace EarnerUserControls
{
    public class NumericTextBoxTests
    {
        class Box : NumericTextBox
        {
            // One keystroke as a TextBox raises it: KeyDown, then KeyPress; true when the char is taken.
            public bool Type(Keys key, char c)
            {
                OnKeyDown(new KeyEventArgs(key));
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return !e.Handled;
            }
        }

        [Fact]
        public void TakesDigitsAndRefusesLetters()
        {
            var box = new Box();
            Assert.True(box.Type(Keys.D1, '1'));
            Assert.True(box.Type(Keys.NumPad2, '2'));
            Assert.False(box.Type(Keys.A, 'a'));
            // Ctrl+V arrives as char 22 and is expected to pass.
            Assert.True(box.Type(Keys.Control | Keys.V, (char)22));
        }

        [Fact]
        public void BackspacePassesRefusalLastsOneKeyAndCharMustParse()
        {
            var box = new Box { Text = "1" };
            Assert.True(box.Type(Keys.Back, '\b'));
            // With text "1", the period is expected to be refused; the following digit 3 must
            // still pass.
            Assert.False(box.Type(Keys.OemPeriod, '.'));
            Assert.True(box.Type(Keys.D3, '3'));
            // D5 is a digit key, yet '%' is refused, so the typed char is checked too.
            Assert.False(box.Type(Keys.D5, '%'));
        }
    }
}
