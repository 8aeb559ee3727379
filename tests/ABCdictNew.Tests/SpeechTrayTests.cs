/*
 * Drives speech keys, tray minimising, mouse sonar and clipboard pickup by calling Form1's
 * handlers by name on a fresh App. Spoken puts a shell script named espeak-ng first on PATH, so
 * SpVoiceClass.Speak starts that script, which appends each text it gets as a line that Spoken
 * returns. WindowManagerMarks writes the window-state property on the form's frame window that a
 * window manager would write when minimising. Static option flags a test turns on are turned off
 * again in finally so later tests start with the option off.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary> issue 6: speech, tray icon, mouse sonar and clipboard </summary>
    public class SpeechTrayTests
    {
        /// <summary> runs the action with a recording espeak-ng first on the PATH; returns the texts it was given </summary>
        static string[] Spoken(Action action)
        {
            // The directory is reused between runs, so the record file is deleted first and holds
            // only this action's texts.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SpeechTrayTests")).FullName;
            string said = Path.Combine(dir, "said"), script = Path.Combine(dir, "espeak-ng");
            File.Delete(said);
            // The script records only when its arguments are exactly --stdin, as Speak passes
            // them; it appends standard input and then a newline, so each Speak call gives one
            // line.
            File.WriteAllText(script, "#!/bin/sh\n[ \"$*\" = --stdin ] && cat >> '" + said + "' && echo >> '" + said + "'\n");
            // WriteAllText creates a file without execute permission, and the process start needs
            // an executable.
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH entries are joined with ':' on this platform; the script's directory comes
            // first so it is found before any installed espeak-ng.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // No record file means nothing was spoken, returned as an empty array.
            return File.Exists(said) ? File.ReadAllLines(said) : new string[0];
        }

        /// <summary>
        /// Sends the key to the key handler with the upper editor as sender.
        /// </summary>
        static void Press(App app, Keys key) => app.Call("MujKeyDownHandler", app.Get<RichTextBox>("richUp"), new KeyEventArgs(key));

        [Fact]
        public void F6SpeaksSelectionOfUpperEditor()
        {
            using (App app = new App())
            {
                RichTextBox up = app.Get<RichTextBox>("richUp");
                up.Text = "the dog is good";
                // In "the dog is good" characters 4 to 9 are "dog is", the text F6 must speak.
                up.Select(4, 6);
                Assert.Equal(new[] { "dog is" }, Spoken(() => Press(app, Keys.F6)));
            }
        }

        [Fact]
        public void F6WithoutSelectionSpeaksNothingAndSaysSo()
        {
            using (App app = new App())
            {
                app.Get<RichTextBox>("richUp").Text = "the dog";
                string[] texts = null;
                // Nothing reaches the script, and the one message box text is captured for the
                // next check.
                Assert.Empty(Spoken(() => texts = App.Answering(DialogResult.OK, () => Press(app, Keys.F6)).ToArray()));
                Assert.Equal(new[] { "Isn't selected text in upper editor" }, texts);
            }
        }

        [Fact]
        public void F7SelectsSpeaksAndLooksUpNextWord()
        {
            using (App app = new App())
            {
                app.Get<RichTextBox>("richUp").Text = "the dog is good";
                // With no selection the first F7 takes "the" and the second "dog"; Trim ignores
                // whitespace around each spoken word.
                string[] spoken = Spoken(() => { Press(app, Keys.F7); Press(app, Keys.F7); });
                Assert.Equal(new[] { "the", "dog" }, spoken.Select(s => s.Trim()));
                Assert.Equal("dog", app.Get<RichTextBox>("richEntryENG").Text);
            }
        }

        [Fact]
        public void F7TakesLastWordThenSaysThereIsNoMore()
        {
            using (App app = new App())
            {
                RichTextBox up = app.Get<RichTextBox>("richUp");
                up.Text = "the dog is good";
                // Characters 8 to 10 select "is ", so the next word is "good", the last one.
                up.Select(8, 3);
                string[] texts = null;
                // The second F7 finds no word after "good" and raises one message instead of
                // speaking.
                string[] spoken = Spoken(() => { Press(app, Keys.F7); texts = App.Answering(DialogResult.OK, () => Press(app, Keys.F7)).ToArray(); });
                Assert.Equal(new[] { "good" }, spoken.Select(s => s.Trim()));
                Assert.Equal("good", app.Get<RichTextBox>("richEntryENG").Text);
                Assert.Equal(new[] { "Isn't text for translation in upper editor" }, texts);
            }
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int n);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr w, IntPtr property, IntPtr type, int format, int mode, IntPtr[] data, int n);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary> the window manager's part (Xvfb has none): _NET_WM_STATE holds _NET_WM_STATE_HIDDEN while minimised </summary>
        static void WindowManagerMarks(Form form, bool hidden)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // The property goes on the parent returned by XQueryTree, the frame around the form's
            // window, not on the form's own window.
            XQueryTree(display, form.Handle, out IntPtr root, out IntPtr frame, out IntPtr children, out int n);
            IntPtr[] state = { XInternAtom(display, "_NET_WM_STATE_HIDDEN", false) };
            // Writes one hidden atom when hidden is true and zero elements when false.
            XChangeProperty(display, frame, XInternAtom(display, "_NET_WM_STATE", false), (IntPtr)4, 32, 0, state, hidden ? 1 : 0);
            XCloseDisplay(display);
            // Pumping 300 ms lets the property change reach the form before the caller checks it.
            App.Pump(300);
        }

        [Fact]
        public void MinimisedToTrayOnlyWithOptionAndShowTranslatorBringsBack()
        {
            using (App app = new App())
            {
                try
                {
                    app.Form.WindowState = FormWindowState.Minimized;
                    WindowManagerMarks(app.Form, true);
                    // Without the tray option a minimised form stays visible.
                    Assert.Equal((FormWindowState.Minimized, true), (app.Form.WindowState, app.Form.Visible));
                    app.Form.WindowState = FormWindowState.Normal;
                    WindowManagerMarks(app.Form, false);

                    // The menu item turns the tray option on, after which minimising hides the
                    // form.
                    app.Get<MenuItem>("minimizeAppToTray").PerformClick();
                    app.Form.WindowState = FormWindowState.Minimized;
                    WindowManagerMarks(app.Form, true);
                    Assert.False(app.Form.Visible);
                    WindowManagerMarks(app.Form, false);    // a hidden (withdrawn) window loses its state (EWMH)
                    // displayFiles brings the hidden form back to view.
                    app.Get<MenuItem>("displayFiles").PerformClick();
                    Assert.True(app.Form.Visible);
                }
                finally
                {
                    // The option is static and would otherwise make later tests hide their forms
                    // on minimise.
                    app.Get<clPomocna>("_clp").gs_bMinimAppToTray = false;  // static
                }
            }
        }

        static void MouseOver(App app, int charIndex, int dx = 1)
        {
            RichTextBox up = app.Get<RichTextBox>("richUp");
            Point p = up.GetPositionFromCharIndex(charIndex);
            // The point is moved dx pixels right and 2 down to land inside the character's glyph;
            // a dx of 300 lies past the end of the line.
            app.Call("richUp_mouseMove", up, new MouseEventArgs(MouseButtons.None, 0, p.X + dx, p.Y + 2, 0));
        }

        [Fact]
        public void MouseSonarPutsWordUnderMouseIntoEntry()
        {
            using (App app = new App())
            {
                app.Get<RichTextBox>("richUp").Text = "the dog is good";
                app.Click("MouseSonar_Click");
                Assert.True(app.Get<ToolStripButton>("toolStripButtonSonar").Checked);
                // Index 5 is the "o" of "dog", so the word under the mouse is "dog".
                MouseOver(app, 5);
                Assert.Equal("dog", app.Get<RichTextBox>("richEntryENG").Text);
            }
        }

        [Fact]
        public void MouseSonarFindsWordsAtLineStartsAndIsOffWhenSwitchedOff()
        {
            using (App app = new App())
            {
                RichTextBox entry = app.Get<RichTextBox>("richEntryENG");
                app.Get<RichTextBox>("richUp").Text = "\nthe dog\nis good";
                app.Click("MouseSonar_Click");
                // In "\nthe dog\nis good" index 2 is inside "the", index 9 is the "i" of "is", and
                // index 14 is in "good".
                MouseOver(app, 2);
                Assert.Equal("the", entry.Text);
                MouseOver(app, 9);
                Assert.Equal("is", entry.Text);
                MouseOver(app, 14, 300);    // past the end of the text
                Assert.Equal("good", entry.Text);
                // The second click turns sonar off, so the move over "dog" leaves the entry
                // unchanged.
                app.Click("MouseSonar_Click");
                MouseOver(app, 5);
                Assert.Equal("good", entry.Text);
            }
        }

        [Fact]
        public void ActivationPutsClipboardIntoEntryOnlyWithOption()
        {
            using (App app = new App())
            {
                RichTextBox entry = app.Get<RichTextBox>("richEntryENG");
                // The first click turns the clipboard option on; activation then copies the
                // clipboard text into the entry.
                app.Click("clipboardToEditToolStripMenuItem_Click");
                Clipboard.SetText("house");
                app.Click("thisActivated");
                Assert.Equal("house", entry.Text);

                // The second click turns the option off, so "cat" is not copied and the entry
                // keeps "house".
                app.Click("clipboardToEditToolStripMenuItem_Click");
                Clipboard.SetText("cat");
                app.Click("thisActivated");
                Assert.Equal("house", entry.Text);
            }
        }
    }
}
