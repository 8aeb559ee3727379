/*
 * Runs the loaded dictionary pane through the App harness. Loaded builds a fresh App, resets two
 * pieces of static state, raises the activation handler and loads a dictionary file. Each Fact
 * then calls handlers by name through Click or Call, reads members by name through Get, and checks
 * the six shown pairs with AssertShows against either the foreign-sorted or the own-sorted list.
 * Message boxes are answered through App.Answering and opened forms through the Answer timer, so
 * no step waits for a user. A dictionary copied into DATABAZE is deleted again in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Pairs = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>;

namespace ABCdictNew.Tests
{
    /// <summary> issue 3: the dictionary pane, its browse buttons and the windows that feed the editors </summary>
    public class DictionaryTests
    {
        /// <summary> a dictionary loaded through the Dictionary menu, in a new session: the rows start in the foreign
        /// order and the autosave clock starts now (both static, earlier tests leave them set), and the window had its
        /// first activation (which Mono under Xvfb does not raise) </summary>
        static App Loaded(string file = "english-czech.txt")
        {
            App a = new App();
            // Without this reset, a test that ran after one that switched the translation
            // direction would start with the rows in own-language order, and AssertShows against
            // Foreign would fail.
            a.Get<clPomocna>("_clp").gs_bNaplnTxboxyCesky = false;
            // dateFC ignores its argument and stores the current time in its static dtLast, so the
            // next autosave interval is measured from this session rather than from an earlier
            // test.
            DateTimeClass.dateFC(0);
            a.Click("thisActivated");
            a.LoadDictionary(file);
            return a;
        }

        /// <summary>
        /// Each call reads the property again, so a list fetched after an action reflects that
        /// action; Own is sorted by Value, Foreign by Key.
        /// </summary>
        static Pairs Foreign(App a) => a.Get<clPomocna>("_clp").getsetListSortStrangeWords;
        static Pairs Own(App a) => a.Get<clPomocna>("_clp").getsetListSortYourWords;
        static RichTextBox Box(App a, string name) => a.Get<RichTextBox>(name);
        /// <summary>
        /// Pair i of the view sits in boxes 2i+1 and 2i+2: pair 0 is richTextBox1 and richTextBox2,
        /// pair 5 is richTextBox11 and richTextBox12, and the odd box holds the pair's Key.
        /// </summary>
        static RichTextBox Row(App a, int n) => Box(a, "richTextBox" + n);

        /// <summary> the six rows show pairs n.. of the list, and nIndexMain is n </summary>
        static void AssertShows(App a, Pairs list, int n)
        {
            // nIndexMain is the list index of the top row, which every browse step below is
            // checked against.
            Assert.Equal(n, a.Get<int>("nIndexMain"));
            // Joining key and value with "=" on both sides makes one failure show the whole pair.
            // With 90 pairs, n may be at most 84, since 84 + 5 is the last index and a larger n
            // makes list[n + i] throw.
            for (int i = 0; i < 6; i++)
                Assert.Equal(list[n + i].Key + "=" + list[n + i].Value, Row(a, 2 * i + 1).Text + "=" + Row(a, 2 * i + 2).Text);
        }

        static void AssertSorted(Pairs list, Func<KeyValuePair<string, string>, string> by)
        {
            // Neighbours are compared with the current culture ignoring case, the same order the
            // lists are expected to use for words such as kočka; the failing element's projection
            // is the message.
            for (int i = 1; i < list.Count; i++)
                Assert.True(string.Compare(by(list[i - 1]), by(list[i]), StringComparison.CurrentCultureIgnoreCase) <= 0, by(list[i]));
        }

        /// <summary> runs the action; a timer answers the first window of type T it opens </summary>
        static void Answer<T>(Action<T> answer, Action action) where T : Form
        {
            // The flag lets the answer run once even though the timer keeps ticking, and shows
            // afterwards whether any window of type T opened at all.
            bool answered = false;
            // A Windows Forms timer ticks only through the message loop, so it can act only while
            // the action sits in a modal loop such as ShowDialog or pumps messages.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // Visible filters out instances of T that are already closed or hidden but
                    // still listed.
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f == null || answered)
                        return;
                    answered = true;
                    answer(f);
                };
                t.Start();
                action();
            }
            Assert.True(answered);
        }

        /// <summary>
        /// Buttons are found by caption; First throws if no button carries it, so a changed caption
        /// fails here.
        /// </summary>
        static void Press(Form f, string button) => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();

        [Fact]
        public void LoadShowsFirstPairsSortedAndCountsThem()
        {
            // The copy must exist before Loaded creates the App, so that latin-czech.txt is
            // present at start and only its later deletion is what gets reported; overwrite
            // replaces a copy left by an interrupted run.
            string gone = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATABAZE", "latin-czech.txt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATABAZE", "english-czech.txt"), gone, true);
            try
            {
                using (App a = Loaded())
                {
                    Assert.Equal("english-czech.txt", a.Get<Label>("lbDictionary").Text);
                    // 90 pairs in the file give 90 entries in each sorted list, one per pair.
                    Assert.Equal(90, Foreign(a).Count);
                    Assert.Equal(90, Own(a).Count);
                    AssertSorted(Foreign(a), kv => kv.Key);
                    AssertSorted(Own(a), kv => kv.Value);
                    AssertShows(a, Foreign(a), 0);
                    // Duplicate keys keep both pairs, so "a" and "an" each fill two rows.
                    Assert.Equal(new[] { "a", "a", "am", "an", "an", "and" }, new[] { 1, 3, 5, 7, 9, 11 }.Select(n => Row(a, n).Text));
                    // The status shows the one-based first and last shown pair: index 0 to 5
                    // becomes "1 - 6".
                    Assert.Equal("1 - 6 of 90 items", a.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);

                    // a dictionary deleted since the start is reported, and the loaded one stays
                    File.Delete(gone);
                    // Exactly one message box must open and name the missing file; it is answered
                    // with OK.
                    Assert.Contains("latin-czech.txt", Assert.Single(App.Answering(DialogResult.OK, () => a.LoadDictionary("latin-czech.txt"))));
                    Assert.Equal("english-czech.txt", a.Get<Label>("lbDictionary").Text);
                    Assert.Equal(90, Foreign(a).Count);
                    Assert.Equal(90, Own(a).Count);
                }
            }
            finally
            {
                // File.Delete does not throw on a missing file, so this runs safely after the
                // delete in the body and still removes the copy when an assertion fails earlier.
                File.Delete(gone);
            }
        }

        [Fact]
        public void TypedWordBringsItsPairToFirstRowOrTheNearestBefore()
        {
            using (App a = Loaded())
            {
                Box(a, "richEntryENG").Text = "dog";
                // Typing in the foreign entry moves the top row to the pair whose key matches.
                AssertShows(a, Foreign(a), Foreign(a).FindIndex(kv => kv.Key == "dog"));
                // "dox" is not a key; it sorts after "dog" and before the next key, so the top row
                // stays on "dog", the nearest key before it.
                Box(a, "richEntryENG").Text = "dox";
                AssertShows(a, Foreign(a), Foreign(a).FindIndex(kv => kv.Key == "dog"));

                // The own-language entry searches by Value in the own-sorted list, and row 1 still
                // shows that pair's Key.
                Box(a, "txbEntryCZ").Text = "kočka";
                AssertShows(a, Own(a), Own(a).FindIndex(kv => kv.Value == "kočka"));
                Assert.Equal("cat", Row(a, 1).Text);
            }
        }

        [Fact]
        public void BrowseButtonsAndWheelMoveFromShownRowWithinBounds()
        {
            using (App a = Loaded())
            {
                // Trace from 0 over 90 pairs: UpOne and PageUp clamp at 0, DowOne gives 1,
                // PageDown adds six to 7, PageUp gives 1 and then clamps to 0, TotalDown gives 84
                // (90 - 6), DowOne stays at 84, UpOne gives 83, PageDown clamps 89 to 84, and
                // TotalUp returns to 0.
                var steps = new[]
                {
                    ("btnUpOne_Click", 0), ("btnPageUp_Click", 0), ("btnDowOne_Click", 1), ("btnPageDown_Click", 7),
                    ("btnPageUp_Click", 1), ("btnPageUp_Click", 0), ("btnTotalDown_Click", 84), ("btnDowOne_Click", 84),
                    ("btnUpOne_Click", 83), ("btnPageDown_Click", 84), ("btnTotalUp_Click", 0),
                };
                foreach (var (handler, first) in steps)
                {
                    a.Click(handler);
                    AssertShows(a, Foreign(a), first);
                }

                // A wheel delta of 120 is one notch up and -120 one notch down.
                MouseEventArgs up = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120), down = new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120);
                // At 0 a notch up stays at 0; after PageDown to 6 a notch up gives 5, two notches
                // down give 7, and at 84 a notch down stays, so one notch moves one row within the
                // same bounds as the buttons.
                a.Call("OnMouseWheel", up);
                AssertShows(a, Foreign(a), 0);
                a.Click("btnPageDown_Click");
                a.Call("OnMouseWheel", up);
                AssertShows(a, Foreign(a), 5);
                a.Call("OnMouseWheel", down);
                a.Call("OnMouseWheel", down);
                AssertShows(a, Foreign(a), 7);
                a.Click("btnTotalDown_Click");
                a.Call("OnMouseWheel", down);
                AssertShows(a, Foreign(a), 84);
            }
        }

        [Fact]
        public void FullFindsEveryPairContainingTheText()
        {
            using (App a = Loaded())
            {
                // Upper-case "EA" still matches "bread" and "eat", so the full-text search ignores
                // case, and "teacher" comes twice because two pairs have it as key.
                Box(a, "richEntryENG").Text = "EA";
                a.Click("btnFultxtCizi_Click");
                Pairs full = a.Get<clPomocna>("_clp").getsetListFull;
                Assert.Equal(new[] { "bread", "eat", "please", "read", "speak", "teacher", "teacher", "to eat", "to read", "to speak" }, full.Select(kv => kv.Key));
                FormFulltxt window = Application.OpenForms.OfType<FormFulltxt>().Single();
                // The result window lists each found pair as "key - value" in the same order as
                // getsetListFull.
                Assert.Equal(full.Select(kv => kv.Key + " - " + kv.Value), window.Controls.OfType<ListBox>().Single().Items.Cast<string>());
                window.Close();

                // Searching the own column matches on Value but yields the whole pairs, checked
                // here through their keys.
                Box(a, "txbEntryCZ").Text = "ml";
                a.Click("btnFultxtNas_Click");
                Assert.Equal(new[] { "milk", "speak", "to speak" }, a.Get<clPomocna>("_clp").getsetListFull.Select(kv => kv.Key));
                Application.OpenForms.OfType<FormFulltxt>().Single().Close();

                Box(a, "richEntryENG").Text = "";
                // An empty entry gives one message box and opens no result window.
                Assert.Equal(new[] { "No chars in left editbox" }, App.Answering(DialogResult.OK, () => a.Click("btnFultxtCizi_Click")));
                Assert.Empty(Application.OpenForms.OfType<FormFulltxt>());
            }
        }

        [Fact]
        public void PairFromNewWordDialogLandsSortedInBothListsAndCancelAddsNothing()
        {
            using (App a = Loaded())
            {
                // Fills the first two text boxes of the dialog in control order, foreign then own,
                // and presses the named button; the dialog is opened by btnOK_Click.
                Action<string, string, string> add = (foreign, own, button) => Answer<FormVlozItems>(f =>
                {
                    TextBox[] boxes = f.Controls.OfType<TextBox>().ToArray();
                    boxes[0].Text = foreign;
                    boxes[1].Text = own;
                    Press(f, button);
                }, () => a.Click("btnOK_Click"));

                add("cow", "kráva", "OK");
                // After an add, the view moves to the new pair.
                Assert.Equal("cow", Row(a, 1).Text);
                // "zoo" sorts after every key and every value, so the pair must be appended at the
                // end of both lists.
                add("zoo", "zoo", "OK"); // past the last pair of both lists
                add("yak", "jak", "Cancel");
                foreach (Pairs list in new[] { Foreign(a), Own(a) })
                {
                    // 90 pairs plus cow and zoo give 92; the cancelled yak adds nothing.
                    Assert.Equal(92, list.Count);
                    Assert.Contains(new KeyValuePair<string, string>("cow", "kráva"), list);
                    Assert.Equal("zoo", list.Last().Key);
                }
                AssertSorted(Foreign(a), kv => kv.Key);
                AssertSorted(Own(a), kv => kv.Value);
            }
        }

        [Fact]
        public void LanguageKeyInsertsItsLetterIntoFocusedEditorUpperWithShift()
        {
            // Loading a German dictionary shows the German letter group.
            using (App a = Loaded("german-czech.txt"))
            {
                Assert.True(a.Get<GroupBox>("grpBxGerman").Visible);
                RichTextBox up = Box(a, "richUp");
                up.Focus();
                // Pumping lets the focus change be processed before the handlers ask which editor
                // has the focus.
                App.Pump();
                Button u = a.Get<Button>("btnNemecU");
                // Each press raises the hover handler before the click, in the order a real
                // pointer gives them.
                Action press = () => { a.Click("btnNemecU_MouseHover", u); a.Click("button4_Click", u); };
                press();
                a.Set("bShiftUpiRich_G", true); // Shift held (MujKeyDownHandler misses it under Mono, see the report)
                press();
                press();
                // The first press adds ü, the press with Shift set adds Ü, and the next adds ü
                // again, so the Shift flag affects only one press.
                Assert.Equal("üÜü", up.Text);
            }
        }

        [Fact]
        public void AfterSwitchingDirectionOwnLanguageEntryDrivesRows()
        {
            // The first switch uses separate forward and back buttons; the toolbar button toggles,
            // so it serves both ways.
            foreach (var (handler, back) in new[] { ("btnProhodSmerPrekladu_Click", "btnChangeTranslationOur_Click"), ("toolStripBtnPrepnoutSmerPrekladu_Click", "toolStripBtnPrepnoutSmerPrekladu_Click") })
                using (App a = Loaded())
                {
                    a.Click(handler);
                    a.Click("btnTotalUp_Click");
                    // After the switch the rows follow the own-sorted list from index 0.
                    AssertShows(a, Own(a), 0);

                    Box(a, "richUp").Text = "pes";
                    Box(a, "richUp").Select(0, 0);
                    // With the cursor at 0, the next word "pes" goes into the own entry, the
                    // foreign entry is cleared, the rows jump to its pair and its translation
                    // fills the lower editor.
                    a.Click("btnNextWord_Click");
                    Assert.Equal("pes", Box(a, "txbEntryCZ").Text);
                    Assert.Equal("", Box(a, "richEntryENG").Text);
                    AssertShows(a, Own(a), Own(a).FindIndex(kv => kv.Value == "pes"));
                    Assert.Equal("dog", Box(a, "richDolni").Text);

                    a.Click(back);
                    a.Click("btnTotalUp_Click");
                    // Switching back returns the rows to the foreign-sorted list.
                    AssertShows(a, Foreign(a), 0);
                }
        }

        [Fact]
        public void SymbolPickReachesRecordedEditorOnceOnActivation()
        {
            using (App a = Loaded())
            {
                RichTextBox up = Box(a, "richUp");
                up.Focus();
                App.Pump();
                ToolStripButton symbols = a.Get<ToolStripButton>("toolStripBtSymbolsDialog");
                // The hover handler records which editor has the focus, since the click moves
                // focus to the toolbar.
                a.Click("fcKteryRichMaFocus", symbols); // its MouseHover
                a.Click("toolStripBtSymbolsDialog_Click", symbols);
                // Pressing the symbol closes FormSymbols; the symbol is inserted only when the
                // main window is activated again.
                Press(Application.OpenForms.OfType<FormSymbols>().Single(), "€");
                App.Pump();
                Assert.Empty(Application.OpenForms.OfType<FormSymbols>());
                a.Click("thisActivated");
                // A second activation must not insert the symbol again, so the editor holds one
                // "€".
                a.Click("thisActivated");
                Assert.Equal("€", up.Text);
            }
        }

        [Fact]
        public void DictionaryRowClickReplacesWordsOfLastNextWord()
        {
            using (App a = Loaded())
            {
                Box(a, "richUp").Text = "man, cat";
                Box(a, "richUp").Select(0, 0);
                RichTextBox lower = Box(a, "richDolni");

                // The first next word "man" fills row 1, and the lower editor gets row 2's
                // translation with the comma kept after it.
                a.Click("btnNextWord_Click");
                Assert.Equal("man", Row(a, 1).Text);
                Assert.Equal(Row(a, 2).Text + ",", lower.Text);
                // Clicking a right-hand row replaces the word that the last next word wrote with
                // that row's text.
                a.Click("rightRichesOnDictionary_Click", Row(a, 4));
                string man = Row(a, 4).Text;
                Assert.Equal(man + ",", lower.Text);

                // The second next word "cat" appends its translation, and the left-row click then
                // replaces only that latest word with "cat", leaving the first one.
                a.Click("btnNextWord_Click");
                Assert.Equal(man + ", kočka", lower.Text);
                a.Click("leftRichesOnDictionary_Click", Row(a, 1));
                Assert.Equal(man + ", cat", lower.Text);
            }
        }

        [Fact]
        public void TranslateRowWordPickedInFormSlovnikGoesIntoItsRowBoxOnActivation()
        {
            using (App a = Loaded())
            {
                Box(a, "richUp").Text = "man";
                Box(a, "richUp").Select(0, 0);
                a.Click("toolStripBtnTranslateRow_Click");
                a.Click("translateRowF5ToolStripMenuItem_Click");
                // Translate Row makes one input and one output box for the single word "man".
                TextBox input = a.Get<ArrayList>("textboxyVstupArr").Cast<TextBox>().Single();
                TextBox output = a.Get<ArrayList>("textboxyVystupArr").Cast<TextBox>().Single();
                input.Focus();
                App.Pump();

                string[] offered = null;
                Answer<FormSlovnik>(f =>
                {
                    ListBox translations = f.Controls.OfType<ListBox>().Single();
                    offered = translations.Items.Cast<string>().ToArray();
                    translations.SelectedIndex = 1;
                    Press(f, "OK");
                }, () => a.Click("textBoxHorni_Click", input));
                input.Focus(); // Windows gives the focus back when the dialog closes; Mono under Xvfb does not
                App.Pump();
                // The picked word reaches the output box on the activation that follows the
                // dialog.
                a.Click("thisActivated");

                Assert.Equal(new[] { "člověk", "muž" }, offered.OrderBy(s => s));
                Assert.Equal(offered[1], output.Text);
            }
        }

        [Fact]
        public void TrayShowDictionaryListsPairsAndOpensAnewAfterClose()
        {
            using (App a = Loaded())
            {
                MenuItem show = a.Get<MenuItem>("displayDictionary");
                // The tray item opens the dictionary window listing every foreign-sorted pair as
                // "key - value".
                show.PerformClick();
                FormDictionary first = Application.OpenForms.OfType<FormDictionary>().Single();
                try
                {
                    Assert.Equal("Dictionary english-czech.txt", first.Text);
                    Assert.Equal(Foreign(a).Select(kv => kv.Key + " - " + kv.Value), first.Controls.OfType<ListBox>().Single().Items.Cast<string>());
                    // A second click while it is open reuses the same window.
                    show.PerformClick();
                    Assert.Same(first, Application.OpenForms.OfType<FormDictionary>().Single());
                    first.Close();
                    App.Pump();
                    // After the close, a click opens a new visible window without any message box.
                    Assert.Empty(App.Answering(DialogResult.OK, show.PerformClick)); // its errors end in a message box
                    FormDictionary second = Application.OpenForms.OfType<FormDictionary>().Single();
                    Assert.NotSame(first, second);
                    Assert.True(second.Visible);
                }
                finally
                {
                    // Closing every FormDictionary in finally keeps a failed assertion from
                    // leaving a window open for later tests.
                    foreach (Form f in Application.OpenForms.OfType<FormDictionary>().ToList())
                        f.Close();
                }
            }
        }
    }
}
