/*
 * Drives the main form through App to test translating from the upper editor richUp into the lower
 * one richDolni by F4, F5 and the toolbar, and saving and reopening translations. It also tests
 * cut and paste, zoom, autosave timing, and the prompts of New file and closing. Each test starts
 * its own App, loaded with english-czech.txt unless the test needs no dictionary, and disposes it
 * at the end. Message boxes are answered through App.Answering, and their texts are compared with
 * the expected questions.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary> issue 4: translating, files, editing and closing </summary>
    public class TranslationTests
    {
        /// <summary>
        /// With dictionary false the form starts empty, for tests that only edit, save or close.
        /// </summary>
        static App Start(bool dictionary = true)
        {
            DateTimeClass.dateFC(0);    // no autosave (and its Save As dialog) for the time before the test
            App app = new App();
            if (dictionary)
                app.LoadDictionary("english-czech.txt");
            return app;
        }

        static RichTextBox Up(App app) => app.Get<RichTextBox>("richUp");
        static RichTextBox Down(App app) => app.Get<RichTextBox>("richDolni");
        /// <summary>
        /// Sends the key straight to the form's key handler with richUp as sender, as if it were
        /// typed in the upper editor.
        /// </summary>
        static void Press(App app, Keys key) => app.Call("MujKeyDownHandler", Up(app), new KeyEventArgs(key));

        [Fact]
        public void F4WritesNextWordsTranslationKeepingPunctuation()
        {
            using (App app = Start())
            {
                Up(app).Text = "dog, good.";
                // Each F4 writes the translation of the next word: first "dog," gives "pes,", then
                // "good." gives "dobrý.", with the punctuation kept after the translated word.
                Press(app, Keys.F4);
                Press(app, Keys.F4);
                Assert.Equal("pes, dobrý.", Down(app).Text);
            }
        }

        [Fact]
        public void TranslateAllMarksKnownWordGreenAndUnknownRedUnderlined()
        {
            using (App app = Start())
            {
                Up(app).Text = "dog. dogs.";
                app.Click("btnTrans_Click");
                RichTextBox down = Down(app);
                // "dog." is found and written as "pes."; "dogs." comes out as "pes(dogs).", with
                // the source word in brackets, and that part is the one marked red.
                Assert.Equal("\nTranslation:\n pes.\n pes(dogs).\n", down.Text);
                // each word starts a line: Mono formats inserted text by the caret's format only at a line's start
                down.Select(down.Text.IndexOf("pes."), 3);
                // IndexOf("pes.") with length 3 selects just "pes"; the later selection of 9
                // characters covers "pes(dogs)".
                Assert.Equal((Color.Green, FontStyle.Regular), (down.SelectionColor, down.SelectionFont.Style));
                down.Select(down.Text.IndexOf("pes("), 9);
                Assert.Equal((Color.Red, FontStyle.Underline), (down.SelectionColor, down.SelectionFont.Style));
            }
        }

        [Fact]
        public void TranslateAllMatchesCapitalsAndGivesWordBeforeAllEntriesAlone()
        {
            using (App app = Start())
            {
                Up(app).Text = "1 Dog.";
                app.Click("btnTrans_Click");
                // "Dog" matches the lowercase entry, and "1", the word before it, appears alone in
                // brackets ahead of the translation.
                Assert.Equal("\nTranslation:\n(1) pes.\n", Down(app).Text);
            }
        }

        [Fact]
        public void TranslateRowF5BuildsRowThenWritesFirstTranslations()
        {
            using (App app = Start())
            {
                Up(app).Text = "Cat is bad. the dog is good.";
                app.Click("toolStripBtnTranslateRow_Click");
                Assert.True(app.Get<ToolStripButton>("toolStripBtnTranslateRow").Checked);
                // The first F5 only builds the row from the first sentence, one text box per word,
                // space and full stop, six in all, and writes nothing below.
                Press(app, Keys.F5);
                Assert.Equal(new[] { "kočka", " ", "je", " ", "špatný", "." },
                    app.Get<ArrayList>("textboxyVystupArr").Cast<TextBox>().Select(t => t.Text));
                Assert.Equal("", Down(app).Text);
                // The second F5 joins the boxes into richDolni with the first letter capitalised
                // ("kočka" becomes "Kočka") and a trailing space.
                Press(app, Keys.F5);
                Assert.Equal("Kočka je špatný. ", Down(app).Text);
            }
        }

        [Fact]
        public void LeavingRowModeClearsPanelAndF5ThenOnlyAsksForMode()
        {
            using (App app = Start())
            {
                Up(app).Text = "dog and cat.";
                app.Click("toolStripBtnTranslateRow_Click");
                Press(app, Keys.F5);
                app.Click("toolStripBtnTranslateRow_Click");
                Panel row = app.Get<Panel>("panelTexboxuViceSlov");
                // Leaving row mode empties and hides the panel and unchecks the button, so the
                // next F5 has no row to write.
                Assert.Equal((0, false, false), (row.Controls.Count, row.Visible, app.Get<ToolStripButton>("toolStripBtnTranslateRow").Checked));

                Assert.Equal(new[] { "Select \"Translate row\" from toolbar" }, App.Answering(DialogResult.OK, () => Press(app, Keys.F5)));
                Assert.Equal("", Down(app).Text);
            }
        }

        [Fact]
        public void TranslationSavedAsTxtRtfOrOtherTypeOpensWithSameText()
        {
            // The folder is reused by every run; each save overwrites its file.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TranslationTests")).FullName;
            using (App app = Start(false))
            {
                RichTextBox down = Down(app);
                // a file of another type, opened through "All files", is saved as text
                foreach (string file in new[] { "t.txt", "t.rtf", "t.md" })
                {
                    down.Text = "Pes je dobrý.\nAhoj";
                    // Sets the target path directly, so the save goes to this file.
                    app.Set("fileTranslationName_G", Path.Combine(dir, file));
                    app.Click("saveTranslationToolStripMenuItem_Click");
                    // After saving, the changed flag is cleared, so the saved text counts as
                    // unchanged.
                    Assert.False(app.Get<bool>("bRichDown_TextChanged_G"));
                    down.Text = "";
                    // Reads the file back into the lower editor; the text must survive for all
                    // three extensions.
                    app.Call("nacistStrem", Path.Combine(dir, file), 2);
                    // Mono's Rtf ends the last line with \par, read back as a line break
                    Assert.Equal("Pes je dobrý.\nAhoj", down.Text.TrimEnd('\n'));
                }
            }
        }

        [Fact]
        public void CutAndPasteMoveTextInFocusedEditor()
        {
            using (App app = Start(false))
            {
                RichTextBox up = Up(app);
                up.Text = "one two";
                // The focus change is processed by Pump before cut and paste look for the focused
                // editor.
                up.Focus();
                App.Pump();
                // Selecting 4 characters takes "one " with its space, leaving "two".
                up.Select(0, 4);
                app.Click("cutToolStripMenuItem_Click");
                Assert.Equal("two", up.Text);
                // The caret at 3 is the end of "two", so the paste appends "one".
                up.Select(3, 0);
                app.Click("pasteToolStripMenuItem_Click");
                Assert.Equal("twoone", up.Text.TrimEnd());  // Mono pastes the Rtf of "one " with a line break
            }
        }

        [Fact]
        public void ZoomItemZoomsBothEditorsAndNamesZoom()
        {
            using (App app = Start(false))
            {
                // The handler is called with toolStripMenuItem5 as sender, as that item's click
                // would call it; both editors then zoom to 1.5 and the button shows 150%.
                app.Call("toolStripMenuItem2_Click", app.Get<ToolStripMenuItem>("toolStripMenuItem5"), EventArgs.Empty);
                Assert.Equal((1.5f, 1.5f), (Up(app).ZoomFactor, Down(app).ZoomFactor));
                Assert.Equal("Zoom 150%", app.Get<ToolStripDropDownButton>("toolStripDropDownButtonZoom").Text);
            }
        }

        [Fact]
        public void TranslationChangesAddTimeBetweenThemAndAutosavePast120Seconds()
        {
            // The file is deleted first so that the Exists check below proves no autosave
            // happened.
            string file = Path.Combine(Path.GetTempPath(), "TranslationTests-autosave.txt");
            File.Delete(file);
            using (App app = Start(false))
            {
                Down(app).Text = "a";
                // With the counter at 0 and 300 ms of sleep, the next change adds the elapsed
                // time; the range up to 3000 allows for a slow machine.
                app.Set("nStartAutosave", 0);
                Thread.Sleep(300);
                Down(app).Text = "b";
                Assert.InRange(app.Get<int>("nStartAutosave"), 300, 3000);
                Assert.False(File.Exists(file));

                app.Set("fileTranslationName_G", file);
                // 121000 ms is past 120 seconds, so the change to "c" writes the file and resets
                // the counter to 0.
                app.Set("nStartAutosave", 121000);
                Down(app).Text = "c";
                Assert.Equal("c", File.ReadAllText(file));
                Assert.Equal(0, app.Get<int>("nStartAutosave"));
            }
        }

        [Fact]
        public void NewFileOffersToSaveChangedOriginalAndEmptiesEditor()
        {
            using (App app = Start(false))
            {
                Up(app).Text = "text";
                // The first New finds changed text and asks; answering No empties the editor
                // unsaved, so the second New has nothing to ask.
                Assert.Equal(new[] { "Save original file?" }, App.Answering(DialogResult.No, () => app.Click("newFileToolStripMenuItem_Click")));
                Assert.Equal("", Up(app).Text);
                Assert.Empty(App.Answering(DialogResult.No, () => app.Click("newFileToolStripMenuItem_Click")));
            }
        }

        [Fact]
        public void SelectedWordGoesToEntryUnlessSuppressed()
        {
            using (App app = Start(false))
            {
                RichTextBox up = Up(app), entry = app.Get<RichTextBox>("richEntryENG");
                up.Text = "the dog, is";
                // The selection (4, 4) covers "dog,", yet the entry gets "dog" without the comma.
                up.Select(4, 4);
                app.Call("richUp_SelectionChanged", up, EventArgs.Empty);   // Mono raises it only for the user's moves
                Assert.Equal("dog", entry.Text);
                // With the flag set, selecting "is" leaves the entry at "dog".
                app.Set("_bNejdiDoRichUpSelectionChanged", true);
                up.Select(9, 2);
                app.Call("richUp_SelectionChanged", up, EventArgs.Empty);
                Assert.Equal("dog", entry.Text);
            }
        }

        [Fact]
        public void ClosingAsksToSaveOnlyChangedText()
        {
            // Each editor is changed in its own App, so only that editor's question is expected;
            // answering No lets the form close and be disposed.
            foreach (string changed in new[] { "richUp", "richDolni" })
                using (App app = Start(false))
                {
                    app.Get<RichTextBox>(changed).Text = "text";
                    Assert.Equal(new[] { changed == "richUp" ? "Save original file before exit?" : "Save translation file before exit?" },
                        App.Answering(DialogResult.No, () => app.Form.Close()));
                    Assert.True(app.Form.IsDisposed);
                }
        }
    }
}
