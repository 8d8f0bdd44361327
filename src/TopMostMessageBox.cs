using System.Windows.Forms;
using System.Drawing;

public static class TopMostMessageBox
{
    public static DialogResult Show(string message)
    {
        return Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    public static DialogResult Show(string message, string title)
    {
        return Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
    {
        return Show(message, title, buttons, MessageBoxIcon.None);
    }

    /// <summary>
    /// Blocks until the dialog closes and returns the button pressed; the host form lives only for
    /// this call.
    /// </summary>
    public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        // Create a host form that is a TopMost window which will be the 
        // parent of the MessageBox.
        Form topmostForm = new Form();
        // We do not want anyone to see our Host Form so we make it tiny 
        // and place it outside the visible screen area
        topmostForm.Size = new Size(1, 1);
        // Manual start position makes the form use the Location set below instead of a default
        // one.
        topmostForm.StartPosition = FormStartPosition.Manual;
        Rectangle rect = SystemInformation.VirtualScreen;
        topmostForm.Location = new Point(rect.Bottom + 10, rect.Right + 10);
        topmostForm.Show();
        // Make sure this is the topmost form and focus on the MessageBox
        topmostForm.Focus();
        topmostForm.BringToFront();
        // A dialog owned by a topmost window also stays above other windows.
        topmostForm.TopMost = true;
        // Show the MessageBox with the Form as the Parent
        DialogResult result = MessageBox.Show(topmostForm, message, title, buttons, icon);
        // After the MessageBox is closed, the Host form has no use so we  
        // dispose of it
        topmostForm.Dispose();
        return result;
    }
}
