/*
 * Shows a fixed help text about the editors, menus, dictionary rows, function keys and tray icon.
 * It appears in a read-only box that scrolls and resizes with the window.
 */
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// help window: how the program is used
    /// </summary>
    public class HelpForm3 : Form
    {
        public HelpForm3()
        {
            Text = "ABC TransDict .NET - Help";
            ClientSize = new System.Drawing.Size(520, 400);
            TextBox txbHelp = new TextBox();
            // Multiline and a vertical scroll bar let the long text wrap and scroll inside the
            // window.
            txbHelp.Multiline = true;
            // Read-only keeps the text selectable and copyable but not editable.
            txbHelp.ReadOnly = true;
            txbHelp.ScrollBars = ScrollBars.Vertical;
            txbHelp.Dock = DockStyle.Fill;
            // The lines are joined with "\r\n" because a Windows TextBox breaks lines only on that
            // pair. The empty strings become blank separator lines. The key and menu descriptions
            // here are plain strings and nothing ties them to the actual handlers, so a change in
            // the key bindings needs a matching edit here.
            txbHelp.Text = string.Join("\r\n", new string[] {
                "ABC TransDict .NET - translator's editor with dictionary",
                "",
                "The upper editor holds the original text, the lower editor the translation.",
                "File menu: new, open and save the original and the translation (txt or rtf).",
                "",
                "Dictionary menu: choose a dictionary; it is loaded from the DATABAZE folder.",
                "Typing a word into the entry fields scrolls the six dictionary rows",
                "to the nearest words and their translations.",
                "",
                "Keys:",
                "F4  next word of the original into the dictionary (\"Next word\")",
                "F3  spell-check of the lower editor; choose a spell dictionary",
                "    in the toolbar's spell drop-down first",
                "F5  translate the row; switch on \"Translate row\" in the toolbar first",
                "F6  speak the selected text of the upper editor",
                "F7  next word with voice",
                "F8  speak the selected word again",
                "",
                "\"Translate ALL\" translates the whole original into the lower editor.",
                "",
                "The program has an icon in the system tray: double-click it to",
                "restore the window, its menu shows the files or the dictionary.",
            });
            Controls.Add(txbHelp);
        }
    }
}
