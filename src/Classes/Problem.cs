/*
 * Shows an error text in a modal box with the error icon and one OK button.
 */
using System.Windows.Forms;

namespace FacebotGUI.Classes
{
    public static class Problem
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
