/*
 * Opens a window holding one NumericTextBox and runs the message loop until closed.
 */
using System.Windows.Forms;

namespace EarnerUserControls
{
    static class Program
    {
        static void Main()
        {
            var form = new Form();
            form.Controls.Add(new NumericTextBox());
            Application.Run(form);
        }
    }
}
