/*
 * An empty window with the caption "Translation" and nothing else.
 */
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// translation window
    /// </summary>
    public class FormTranslation : Form
    {
        public FormTranslation()
        {
            Text = "Translation";
        }
    }
}
