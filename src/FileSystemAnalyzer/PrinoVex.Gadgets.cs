using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons that an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// Icon that an alert shows.
    /// </summary>
    public enum IconType
    {
        INFORMATION
    }

    /// <summary>
    /// The dialogs of the product: alerts and the about box.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Shows a message and returns the button that the user pressed.
        /// </summary>
        public static DialogResult ShowAlert(string company, string product, string message, Choice choice, IconType icon)
        {
            return MessageBox.Show(message, product, choice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the product, its version, its maker and the maker's web address.
        /// </summary>
        public static void ShowAboutUs(string company, string product, string version, string url)
        {
            MessageBox.Show(product + "\nVersion " + version + "\n\n" + company + "\n" + url, "About " + product,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
