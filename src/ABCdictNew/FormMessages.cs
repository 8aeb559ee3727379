/*
 * Shows the given text centred in a small fixed-size window.
 */
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// small window with a message
    /// </summary>
    public class FormMessages : Form
    {
        public FormMessages(string s)
        {
            Label lbMessage = new Label();
            lbMessage.Text = s;
            lbMessage.Dock = DockStyle.Fill;
            lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(lbMessage);
            ClientSize = new System.Drawing.Size(300, 60);
        }
    }
}
