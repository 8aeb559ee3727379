/*
 * Runs the spell checker of the lower editor. Start makes the Spell word lists available at the
 * path the handler builds, picks English.dic through the drop-down handler and puts text into
 * richDolni with the cursor at 0. F3 calls the key handler once and returns the message box texts
 * it raised. The abort and background variants must select the same word that F3 selects and
 * report Finished on the next run. Extra .dic files are written to both folder spellings and
 * deleted again in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary> issue 5: spell check of the lower editor against a list picked in the toolbar's drop-down </summary>
    public class SpellTests
    {
        /// <summary>
        /// The text has one word missing from English.dic, "frend", while "friend" occurs earlier
        /// and passes.
        /// </summary>
        const string Text = "Hello, my friend. I like the frend of my mother";
        const string Finished = "Spell check finished";

        /// <summary> English.dic picked in the drop-down, the text in the lower editor, cursor at its start </summary>
        static App Start(string text, out RichTextBox rich)
        {
            // Program's BaseDirectory ends with a separator, the test host's does not; the handler appends "Spell\\" to it
            string spell = AppDomain.CurrentDomain.BaseDirectory + "Spell";
            // Base "/x/bin" gives "/x/binSpell", a sibling of the output folder, so the lists are
            // copied there once and reused on later runs.
            if (!Directory.Exists(spell))
            {
                Directory.CreateDirectory(spell);
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Spell")))
                    File.Copy(f, Path.Combine(spell, Path.GetFileName(f)));
            }
            App app = new App();
            Pick(app, "English.dic");
            rich = app.Get<RichTextBox>("richDolni");
            rich.Text = text;
            // The cursor at 0 makes the check start from the first word.
            rich.Select(0, 0);
            return app;
        }

        /// <summary> picks the spell list in the toolbar's drop-down; no message box opens </summary>
        static void Pick(App app, string name)
        {
            ToolStripDropDownButton button = app.Get<ToolStripDropDownButton>("toolStripDropDownButtonCheckSpell");
            // Items are found by caption; First throws when the list file is not offered in the
            // drop-down.
            ToolStripItem item = button.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == name);
            // The item-clicked handler is called directly, and Assert.Empty requires that no
            // message box opens.
            Assert.Empty(App.Answering(DialogResult.OK, () =>
                app.Call("toolStripDropDownButtonCheckSpell_DropDownItemClicked", button, new ToolStripItemClickedEventArgs(item))));
        }

        static List<string> F3(App app, RichTextBox rich)
        {
            return App.Answering(DialogResult.OK, () => app.Call("MujKeyDownHandler", rich, new KeyEventArgs(Keys.F3)));
        }

        [Fact]
        public void F3SelectsFirstWordMissingFromListThenSaysFinished()
        {
            using (App app = Start(Text, out RichTextBox rich))
            {
                // The first F3 raises no message and selects "frend" at its index in the text.
                Assert.Empty(F3(app, rich));
                Assert.Equal(Text.IndexOf("frend"), rich.SelectionStart);
                Assert.Equal("frend", rich.SelectedText);

                // The next F3 continues after the selection, finds no further unknown word and
                // raises only the finished message.
                Assert.Equal(new[] { Finished }, F3(app, rich));
            }
        }

        [Fact]
        public void ShortListFillsTheRowsItHasAndWordNearTheEndShowsTheLastSix()
        {
            // the drop-down lists BaseDirectory's Spell folder, the handler reads from BaseDirectory + "Spell" (see Start)
            string[] dirs = { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Spell"), AppDomain.CurrentDomain.BaseDirectory + "Spell" };
            // Eight words let the view scroll; three words are fewer than the six rows.
            var lists = new[] { ("Eight.dic", "ad\nbe\ncat\ndog\negg\nfig\ngo\nhat"), ("Three.dic", "ad\ncat\ndog") };
            foreach (string dir in dirs)
                foreach (var (name, words) in lists)
                    File.WriteAllText(Path.Combine(Directory.CreateDirectory(dir).FullName, name), words);
            try
            {
                using (App app = new App())
                {
                    Func<string[]> rows = () => new[] { 2, 4, 6, 8, 10, 12 }.Select(n => app.Get<RichTextBox>("richTextBox" + n).Text).ToArray();

                    Pick(app, "Eight.dic");
                    app.Get<RichTextBox>("txbEntryCZ").Text = "fig";
                    // "fig" is the sixth of eight words, and only three words follow from it, so
                    // the view starts at index 2 (8 - 6) and the even rows show cat to hat.
                    Assert.Equal(new[] { "cat", "dog", "egg", "fig", "go", "hat" }, rows());
                    Pick(app, "Three.dic");
                    // With three words the rows after them are empty.
                    Assert.Equal(new[] { "ad", "cat", "dog", "", "", "" }, rows());
                }
            }
            finally
            {
                // Both folders are cleaned so the lists do not appear in later drop-downs.
                foreach (string dir in dirs)
                    foreach (var (name, words) in lists)
                        File.Delete(Path.Combine(dir, name));
            }
        }

        [Fact]
        public void IgnoreOptionsDecideWhichWordsAreChecked()
        {
            const string text = "NASA 2024 b2b http://abc.com ftp://abc.com www.abc.com";
            using (App app = Start(text, out RichTextBox rich))
            {
                // With every ignore option ticked, each word is skipped, so the check finishes at
                // once.
                Assert.Equal(new[] { Finished }, F3(app, rich));

                // a bare number is never checked; each option, unticked, lets its words be checked
                foreach (var (box, word) in new[] { ("IgnoreUpperCheck", "NASA"), ("IgnoreDigitsCheck", "b2b"), ("IgnoreHtmlCheck", "http://abc.com") })
                {
                    // Unticking one option at a time makes its word the first one checked; ticking
                    // it again keeps each round to one option.
                    app.Get<CheckBox>(box).Checked = false;
                    rich.Select(0, 0);
                    Assert.Empty(F3(app, rich));
                    Assert.Equal(word, rich.SelectedText);
                    app.Get<CheckBox>(box).Checked = true;
                }
            }
        }

        [Fact]
        public void ClickOnWordShowsSuggestionsAtItsPlaceAndPickReplacesIt()
        {
            using (App app = Start("my frend is here", out RichTextBox rich))
            {
                // The suggestion window is a separate top-most form held by the App; it is
                // disposed in finally so it does not stay open.
                FormWordCheck suggestions = app.Get<FormWordCheck>("mAutoCompleteForm_G");
                try
                {
                    // Character 4 is the "f" of "frend"; 2 pixels right and down land inside it.
                    System.Drawing.Point p = rich.GetPositionFromCharIndex(4);
                    app.Call("richDolni_MouseClick", rich, new MouseEventArgs(MouseButtons.Left, 1, p.X + 2, p.Y + 2, 0));
                    // Pumping lets the Visible change raise OnVisibleChanged, which fills the list
                    // from Form1's index.
                    App.Pump();

                    Assert.True(suggestions.Visible);
                    Assert.Equal("frend", rich.SelectedText);
                    // The window lists up to 25 words starting at nIndex_G and selects the first,
                    // so that index must be where "friend" sits in listFileWords.
                    Assert.Equal(app.Get<List<string>>("listFileWords").IndexOf("friend"), app.Get<int>("nIndex_G"));
                    ListBox list = suggestions.Controls.OfType<ListBox>().Single();
                    Assert.Equal("friend", list.SelectedItem);

                    // The click handler is private, so it is invoked by reflection; it replaces
                    // the selected "frend" and hides the window.
                    typeof(FormWordCheck).GetMethod("listBoxWords_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(suggestions, new object[] { list, EventArgs.Empty });
                    Assert.Equal("my friend is here", rich.Text);
                    Assert.False(suggestions.Visible);
                }
                finally
                {
                    suggestions.Dispose();
                }
            }
        }

        [Fact]
        public void SpellWithAbortSelectsTheWordF3SelectsThenSaysFinished()
        {
            using (App app = Start(Text, out RichTextBox rich))
            {
                F3(app, rich);
                // Records F3's selection as the expected result, then moves the cursor back to 0.
                int start = rich.SelectionStart, length = rich.SelectionLength;
                rich.Select(0, 0);

                Assert.Empty(App.Answering(DialogResult.OK, () => app.Click("btSpellWithAbort_Click")));
                Assert.Equal(new[] { start, length }, new[] { rich.SelectionStart, rich.SelectionLength });
                // The progress window must be hidden once the check stops on a word.
                Assert.False(app.Get<fmProgress>("m_fmProgress_G").Visible);

                Assert.Equal(new[] { Finished }, App.Answering(DialogResult.OK, () => app.Click("btSpellWithAbort_Click")));
            }
        }

        [Fact]
        public void SpellWithAbortStopsOnceAbortIsClicked()
        {
            // 400 repeats make a 1600-character text, long enough that the check still runs when
            // the 1 ms timer ticks.
            string text = string.Concat(Enumerable.Repeat("the ", 400)) + "wrold";
            using (App app = Start(text, out RichTextBox rich))
            using (Timer t = new Timer { Interval = 1 })
            {
                int ticks = 0;
                t.Tick += (s, e) =>
                {
                    // The timer ticks only while the check pumps messages; the first tick clicks
                    // the start button again and the second presses Abort.
                    if (++ticks == 1)
                    {
                        app.Click("btSpellWithAbort_Click");    // clicked again while the check runs: starts nothing
                        return;
                    }
                    t.Stop();
                    app.Get<fmProgress>("m_fmProgress_G").Controls.OfType<Button>().Single(b => b.Text == "Abort").PerformClick();
                };
                t.Start();

                Assert.Empty(App.Answering(DialogResult.OK, () => app.Click("btSpellWithAbort_Click")));
                // Aborting must stop the check before it reaches "wrold", the only unknown word.
                Assert.True(rich.SelectionStart < text.IndexOf("wrold"), "stopped at " + rich.SelectionStart);
                Assert.DoesNotContain(Application.OpenForms.OfType<fmProgress>(), f => f.Visible);
            }
        }

        [Fact]
        public void BackgroundCheckSelectsTheWordF3SelectsThenSaysFinished()
        {
            using (App app = Start(Text, out RichTextBox rich))
            {
                F3(app, rich);
                int start = rich.SelectionStart, length = rich.SelectionLength;
                rich.Select(0, 0);

                Assert.Empty(Background(app));
                Assert.Equal(new[] { start, length }, new[] { rich.SelectionStart, rich.SelectionLength });

                Assert.Equal(new[] { Finished }, Background(app));
            }
        }

        /// <summary> starts the background check, clicks again while it runs (that starts nothing), and pumps until
        /// its completion has run on this thread: no progress window is left </summary>
        static List<string> Background(App app)
        {
            // The completion handler sets done; it is removed in finally so it does not stay
            // attached to the worker.
            BackgroundWorker worker = app.Get<BackgroundWorker>("m_AsyncWorker_G");
            bool done = false;
            RunWorkerCompletedEventHandler h = (s, e) => done = true;
            worker.RunWorkerCompleted += h;
            try
            {
                return App.Answering(DialogResult.OK, () =>
                {
                    app.Click("bnAsync_Click");
                    app.Click("bnAsync_Click");
                    // Completion runs on this thread only while messages are pumped, so the loop
                    // pumps in 10 ms steps until done or a 10-second limit.
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (!done && DateTime.Now < end)
                        App.Pump(10);
                    Assert.True(done, "background check did not complete");
                    Assert.DoesNotContain(Application.OpenForms.OfType<fmProgress>(), f => f.Visible);
                });
            }
            finally
            {
                worker.RunWorkerCompleted -= h;
            }
        }
    }
}
