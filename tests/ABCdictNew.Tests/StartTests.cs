/*
 * Checks that the main form starts with its image lists filled, a Dictionary menu listing
 * languages and a spell-check button listing every file of the Spell folder. It then moves Spell
 * away, checks that startup still works with only the fixed items, and moves the folder back in
 * finally so later tests find it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithResourcesAndListsDictionariesAndSpellLists()
        {
            using (App app = new App())
            {
                Assert.Equal(14, app.Get<ImageList>("imageList1").Images.Count);
                Assert.Equal(66, app.Get<ImageList>("imageListFlagsPNG").Images.Count);

                // Only the language items are read here; the dictionary files hang one level lower
                // under each of them.
                string[] languages = app.Get<ToolStripMenuItem>("toolStripMenuItemDictionary").DropDownItems
                    .OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
                Assert.Contains("english", languages);
                Assert.Contains("german", languages);
                Assert.Contains("czech", languages);

                string[] spell = app.Get<ToolStripDropDownButton>("toolStripDropDownButtonCheckSpell").DropDownItems
                    .Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                // Spell is relative to the current directory, which App sets to the test's base
                // directory; only file names are compared, as the items show no paths.
                foreach (string file in Directory.GetFiles("Spell").Select(Path.GetFileName))
                    Assert.Contains(file, spell);
            }

            // without a Spell folder it starts too, offering only the fixed items
            Directory.Move("Spell", "Spell.away");
            try
            {
                using (App app = new App())
                    Assert.Equal(new[] { "Get spell-check dictionaries from PSPad home site", "Open Spell folder", "Refresh" },
                        app.Get<ToolStripDropDownButton>("toolStripDropDownButtonCheckSpell").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
            finally
            {
                Directory.Move("Spell.away", "Spell");
            }
        }
    }
}
