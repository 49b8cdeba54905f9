using System.Windows.Forms;

namespace Biblia
{
    /// <summary>
    /// The rich text box of the settings window's previews.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
    }
}
