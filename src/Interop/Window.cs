/*
 * Finds open Windows Forms windows by exact title and brings each one forward, either maximized or
 * restored to normal size.
 */
using System.Windows.Forms;

namespace BrilaLix.hyperDroid.Common.Interop
{
    public class Window
    {
        public static void BringWindowToFront(string windowName, bool fullScreen)
        {
            foreach (Form form in Application.OpenForms)
            {
                // The match is case-sensitive, and every form with this title is changed, not just
                // the first.
                if (form.Text == windowName)
                {
                    form.WindowState = fullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
                    form.Activate();
                }
            }
        }
    }
}
