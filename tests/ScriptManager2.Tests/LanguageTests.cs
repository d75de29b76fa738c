/*
 * Drives the main window through its language menu and its About dialog, then checks the captions
 * the user would see. The language test switches languages through one shared menu handler and
 * closes the window. It restores the thread's UI culture, starts a second window that keeps the
 * saved settings and checks that German came back. The About test catches the dialog while it is
 * open, reads its labels and cancels it.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Finds a tool strip item by its field name and returns its caption, so assertions compare
        /// the visible text rather than any internal state.
        /// </summary>
        static string Text(MainForm aForm, string aItem)
        {
            return Reach.Get<ToolStripItem>(aForm, aItem).Text;
        }

        [Fact]
        public void ChosenLanguageReTextsTheWindowAndComesBackAtTheNextStart()
        {
            // The UI culture is saved here and put back in finally, so a language picked through
            // the menu cannot carry over into later tests on this thread.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (MainForm form = TheProgram.Start())
                {
                    // Every language item goes to the same handler, and the menu item passed as
                    // sender decides which language is applied.
                    Reach.Click(form, "systemToolStripMenuItem_Click", Reach.Get<ToolStripMenuItem>(form, "frenchToolStripMenuItem"));
                    Assert.Equal(new[] { "&Fichier", "L&ecteur", "Explorateur local", "Destination de l'export" },
                        new[] { Text(form, "fileToolStripMenuItem1"), Text(form, "playerToolStripMenuItem"), Reach.Get<Label>(form, "TitleLocalZone").Text, form.TargetScriptDialog01.Text });

                    Reach.Click(form, "systemToolStripMenuItem_Click", Reach.Get<ToolStripMenuItem>(form, "germanToolStripMenuItem"));
                    Assert.Equal("&Datei", Text(form, "fileToolStripMenuItem1"));
                    Assert.Equal(new[] { "&Englisch", "&Französisch", "&Deutsch", "&Italienisch", "S&panisch" },
                        new[] { Text(form, "englishToolStripMenuItem"), Text(form, "frenchToolStripMenuItem"), Text(form, "germanToolStripMenuItem"), Text(form, "italianToolStripMenuItem"), Text(form, "spanishToolStripMenuItem") });
                    // Picking German unchecks French, so only the current language stays checked.
                    Assert.False(Reach.Get<ToolStripMenuItem>(form, "frenchToolStripMenuItem").Checked);
                    form.Close();
                }
                // With the culture reset before the second start, German captions there can only
                // come from the kept settings and not from a culture left behind by the first
                // window.
                Thread.CurrentThread.CurrentUICulture = culture;
                using (MainForm form = TheProgram.Start(keepSettings: true))
                {
                    Assert.Equal("&Datei", Text(form, "fileToolStripMenuItem1"));
                    Assert.True(Reach.Get<ToolStripMenuItem>(form, "germanToolStripMenuItem").Checked);
                    // Going back to English also renders the language names themselves in English.
                    Reach.Click(form, "systemToolStripMenuItem_Click", Reach.Get<ToolStripMenuItem>(form, "englishToolStripMenuItem"));
                    Assert.Equal(new[] { "&German", "&Italian", "S&panish" },
                        new[] { Text(form, "germanToolStripMenuItem"), Text(form, "italianToolStripMenuItem"), Text(form, "spanishToolStripMenuItem") });
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void AboutShowsTheProductVersionAndCompany()
        {
            using (MainForm form = TheProgram.Start())
            {
                string[] shown = null;
                // The callback reads the labels while the dialog is still open and returns Cancel
                // to close it. If no dialog opens, shown stays null and the assertion below fails.
                Dialogs.Answering(dialog =>
                {
                    shown = new[] { dialog.Text, Reach.Get<Label>(dialog, "labelProductName").Text, Reach.Get<Label>(dialog, "labelVersion").Text, Reach.Get<Label>(dialog, "labelCompanyName").Text };
                    return DialogResult.Cancel;
                }, () => Reach.Click(form, "aboutIDALToolStripMenuItem_Click"));
                Assert.Equal(new[] { "About Script Manager 2.0", "Script Manager 2.0", "2.0.0.0", "IDAL" }, shown);
                // The menu caption is built from the same product name as the dialog title.
                Assert.Equal("&About Script Manager 2.0", Text(form, "aboutIDALToolStripMenuItem"));
            }
        }
    }
}
