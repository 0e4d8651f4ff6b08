// Stand-in for DevComponents DotNetBar, written for this project: the form base, the message box
// and the style manager, on top of the plain Windows Forms ones.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain form.
    /// </summary>
    public class Office2007Form : Form
    {
        public bool FlattenMDIBorder { get; set; }
    }

    /// <summary>
    /// Shows a Windows Forms message box and returns the user's answer.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// The global look; changing it does nothing here.
    /// </summary>
    public static class StyleManager
    {
        public static void ChangeStyle(eStyle style, Color baseColor)
        {
        }
    }
}
