/*
 * Shows modal message boxes through TopMostMessageBox in four variants differing by icon and
 * buttons; information, error and warning offer only OK and discard the result.
 */
using System.Windows.Forms;

public static class CMessageHandler
{
    public static void displayInfo(string sMessage, string sTitle)
    {
        TopMostMessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static void displayError(string sMessage, string sTitle)
    {
        TopMostMessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void displayWarning(string sMessage, string sTitle)
    {
        TopMostMessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Callers compare the result with DialogResult.Yes or DialogResult.No, the only two buttons
    /// this box offers.
    /// </summary>
    public static DialogResult displayQuestion(string sMessage, string sTitle)
    {
        return TopMostMessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }
}
