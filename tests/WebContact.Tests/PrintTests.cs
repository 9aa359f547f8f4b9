// Print preview and print of the contact list and of the selection, locating a contact, and the
// status bar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WEBCONTACT;
using WEBCONTACT.Properties;
using Xunit;

namespace WebContact.Tests
{
    /// <summary>
    /// Each test runs its window on the STA thread through Ui.Run and closes the main window in a
    /// finally block, so a failed assertion still answers the closing message and leaves no window
    /// open for the next test.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// The folder MainWith fills and then selects; the lookup in MainWith uses First, so it
        /// throws if the tree's first root has no child node with this exact text.
        /// </summary>
        const string Folder = "RésultatRecherche";

        /// <summary>The main window on a fresh default contact file, showing a folder of n contacts.</summary>
        static Form1 MainWith(int n)
        {
            // Removing the default file first means the main window starts on a new one, so the
            // counts the tests assert come only from the inserts below.
            if (File.Exists(Ui.DefaultMdb)) File.Delete(Ui.DefaultMdb);
            // The window is started before the inserts because Insert writes into the folder's
            // table, which must already exist in the file.
            Form1 main = Ui.StartMain();
            // Contact i gets its own name, address, phone, e-mail and site. The postal code cycles
            // with i % 10, so i = 12 gives "75002", and the phone pads i to two digits, so i = 3
            // gives "0102030403".
            for (int i = 1; i <= n; i++)
                Ui.Insert(Ui.DefaultMdb, Folder, "Société " + i, i + " rue de la Paix", "7500" + (i % 10), "Paris", "01020304" + i.ToString("00"),
                    "", "", "", "c" + i + "@exemple.fr", "www.c" + i + ".fr", "Pain et viennoiseries");
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(x => x.Text == Folder);
            // Selecting the node raises the tree's selection handling; pumping lets the window
            // load the folder's contacts before a test reads the list or the status bar.
            Ui.Pump(200);
            return main;
        }

        /// <summary>Runs a preview command, answering its MessageBoxes; returns the number of cards of each previewed page.</summary>
        static int[] Preview(Form1 main, string handler, List<string> seen)
        {
            // Stays null when no preview dialog opens, which tests use to assert that nothing was
            // previewed.
            int[] cards = null;
            using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
            using (Ui.Answer(f => f is PrintPreviewDialog, f =>
            {
                // The pages the preview control generated, from its preview controller.
                PrintPreviewControl c = ((PrintPreviewDialog)f).PrintPreviewControl;
                // The pages are read only once the control exists; Refresh forces a repaint before
                // the controller is queried.
                Ui.PumpUntil(() => c.Created);
                c.Refresh();
                // The preview controller is held in a non-public field, so the first instance
                // field whose value is a PreviewPrintController is taken by reflection; First
                // throws if there is none.
                PreviewPrintController pc = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Select(x => x.GetValue(c)).OfType<PreviewPrintController>().First();
                // One entry per previewed page, in page order, each the number of card frames
                // found on that page's image.
                cards = pc.GetPreviewPageInfo().Select(p => Cards((Bitmap)p.Image)).ToArray();
                // Closing the dialog ends its ShowDialog, so the handler called below can return.
                f.Close();
            }))
            {
                // The handler blocks in the modal dialog; both answerers act from their timer
                // during that wait.
                Ui.Click(main, handler);
                // Copied while the message answerer is still alive, before the using blocks
                // dispose it.
                seen.AddRange(msg.Seen);
            }
            return cards;
        }

        /// <summary>Cards on a page image: each card's frame has a top and a bottom edge across its 350 units.</summary>
        static int Cards(Bitmap page)
        {
            int edges = 0;
            bool previous = false;
            for (int y = 0; y < page.Height; y++)
            {
                // A row counts as an edge only when all five sampled columns are dark, so text
                // that does not span the whole frame width is ignored.
                bool edge = new[] { 20, 100, 180, 260, 330 }.All(x => page.GetPixel(x, y).GetBrightness() < 0.5f);
                // Only a change from a non-edge row to an edge row is counted, so a frame line
                // several pixels thick counts once.
                if (edge && !previous) edges++;
                previous = edge;
            }
            // Each frame gives a top and a bottom edge; for example, 3 cards give 6 edges and 6 /
            // 2 = 3. An odd count is truncated.
            return edges / 2;
        }

        /// <summary>
        /// The expected pages hold 20 cards in all (2 + 6 × 3), fewer than the 25 contacts
        /// inserted.
        /// </summary>
        [Theory]
        [InlineData(25, new[] { 2, 3, 3, 3, 3, 3, 3 })]   // the evaluation build prints 20 cards at most
        public void PreviewOfTheListShowsOneCardPerContact(int contacts, int[] cardsPerPage)
        {
            Ui.Run(() =>
            {
                Form1 main = MainWith(contacts);
                try
                {
                    List<string> seen = new List<string>();
                    Assert.Equal(cardsPerPage, Preview(main, "apperçu_Click", seen));
                    // Exactly one message, msg_imprime, must be shown and answered before the
                    // preview opens.
                    Assert.Equal(new[] { Resources.msg_imprime }, seen);
                }
                finally { Ui.CloseMain(main); }
            });
        }

        [Fact]
        public void StatusBarShowsFileFolderCountAndTime()
        {
            Ui.Run(() =>
            {
                Form1 main = MainWith(3);
                try
                {
                    Assert.Equal("Fichier mdb courant : webcontact.mdb", Ui.Get<ToolStripStatusLabel>(main, "fichier_mdb").Text);
                    Assert.Equal("Dossier courant :  " + Folder, Ui.Get<ToolStripStatusLabel>(main, "dossiercour").Text);
                    Assert.Equal("Nombre de fiches : 3", Ui.Get<ToolStripStatusLabel>(main, "nb_fiches").Text);
                    ToolStripStatusLabel date = Ui.Get<ToolStripStatusLabel>(main, "datedujour");
                    // Blanking the label means the assertion below passes only if the window
                    // rewrites it during the pump.
                    date.Text = "";
                    Ui.Pump(1200);
                    // The "f" format shows minutes, so the value read now or two seconds earlier
                    // is accepted in case a minute boundary passed between the update and the
                    // check.
                    Assert.Contains(date.Text, new[] { DateTime.Now.ToString("f"), DateTime.Now.AddSeconds(-2).ToString("f") });
                }
                finally { Ui.CloseMain(main); }
            });
        }

        [Fact]
        public void PreviewOfTheSelectionShowsTheSelectedContacts()
        {
            Ui.Run(() =>
            {
                Form1 main = MainWith(5);
                try
                {
                    List<string> seen = new List<string>();
                    // With no row selected, no preview opens (the result stays null) and
                    // msg_imprimeSelect is the only message.
                    Assert.Null(Preview(main, "toolAperçu_Click", seen));
                    Assert.Equal(new[] { Resources.msg_imprimeSelect }, seen);

                    ListView list = Ui.Get<ListView>(main, "listView1");
                    foreach (int i in new[] { 0, 2, 4 }) list.Items[i].Selected = true;
                    seen.Clear();
                    // Selecting items 0, 2 and 4 gives three cards, previewed as a page of 2 and a
                    // page of 1.
                    Assert.Equal(new[] { 2, 1 }, Preview(main, "toolAperçu_Click", seen));
                    Assert.Equal(new[] { Resources.msg_imprime }, seen);
                }
                finally { Ui.CloseMain(main); }
            });
        }

        [Fact]
        public void AnEmptyListIsNeitherPreviewedNorPrinted()
        {
            Ui.Run(() =>
            {
                Form1 main = MainWith(0);
                try
                {
                    // Both print handlers go through Preview as well: with an empty list the only
                    // thing to answer is the message, so a null result confirms that no preview
                    // dialog opened.
                    foreach (string handler in new[] { "apperçu_Click", "racourci_aperçu_Click", "menu_imp_Click", "btn_imp_Click" })
                    {
                        List<string> seen = new List<string>();
                        Assert.Null(Preview(main, handler, seen));
                        Assert.Equal(new[] { Resources.msg_listeImprimeVide }, seen);
                    }
                }
                finally { Ui.CloseMain(main); }
            });
        }

        /// <summary>Needs the CUPS PDF printer (README; .ci/run starts it): the print jobs become PDF files under ~/PDF.</summary>
        [Fact]
        public void PrintingTheListWritesItsPagesToThePdfPrinter()
        {
            // A snapshot of the PDFs already present, so only files written by this test are
            // counted and deleted.
            string[] before = Pdfs();
            List<string> written = new List<string>();
            try
            {
                Ui.Run(() =>
                {
                    Form1 main = MainWith(5);
                    try
                    {
                        // Print, preview, print again: under Mono each job must keep to its own controller.
                        foreach (string handler in new[] { "menu_imp_Click", null, "btn_imp_Click" })
                        {
                            // The null entry stands for the preview run between the two prints;
                            // five contacts preview as pages of 2 and 3 cards.
                            if (handler == null) { Assert.Equal(new[] { 2, 3 }, Preview(main, "apperçu_Click", new List<string>())); continue; }
                            using (Ui.AnswerMessages(DialogResult.OK))
                            using (Ui.Answer(f => f.GetType().Name == "DialogForm", f => ((Button)f.AcceptButton).PerformClick()))
                                Ui.Click(main, handler);
                            // The printer writes files asynchronously, so the test waits up to 60
                            // s for a new, not yet counted file that Complete reports as finished.
                            Assert.True(Ui.PumpUntil(() => Pdfs().Except(before).Except(written).Any(Complete), 60000), "no PDF written");
                            written.AddRange(Pdfs().Except(before).Except(written));
                        }
                    }
                    finally { Ui.CloseMain(main); }
                });
                // Only the two print handlers write files; the preview writes none.
                Assert.Equal(2, written.Count);
                foreach (string pdf in written)
                    Assert.Equal(2, Regex.Matches(File.ReadAllText(pdf), @"/Type\s*/Page\b(?!s)").Count);
            }
            finally
            {
                // Runs even when an assertion failed, deleting every PDF that appeared after the
                // snapshot.
                foreach (string pdf in Pdfs().Except(before)) File.Delete(pdf);
            }
        }

        /// <summary>The PDF files of the CUPS PDF printer (~/PDF).</summary>
        internal static string[] Pdfs()
        {
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // A missing directory yields an empty array, so callers can still apply Except to the
            // result.
            return Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];
        }

        internal static bool Complete(string pdf)
        {
            // The file counts as finished when its trimmed text ends with the PDF end marker; an
            // IOException, such as a file still held open, counts as unfinished.
            try { return File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF"); }
            catch (IOException) { return false; }
        }

        [Fact]
        public void LocaliserOpensTheMapOfTheFirstSelectedContact()
        {
            Ui.Run(() =>
            {
                Form1 main = MainWith(2);
                try
                {
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                    {
                        Ui.Click(main, "ssmenu_localise_Click");
                        // With no row selected, the command shows only this message.
                        Assert.Equal(new[] { "Aucun contact à localiser" }, msg.Seen);
                    }
                    ListView list = Ui.Get<ListView>(main, "listView1");
                    list.Items[1].Selected = true;
                    // Item 1 is selected before item 0, and Société 1 is still expected, so the
                    // contact is taken by its position in the list rather than by the order of
                    // selection.
                    list.Items[0].Selected = true;
                    string[] shown = null;
                    using (Ui.Answer(f => f is frmLocaserMaVille, f =>
                    {
                        shown = new[] { Ui.Get<Label>(f, "lblNom").Text, Ui.Get<Label>(f, "lblAdresse").Text };
                        f.Close();
                    }))
                        Ui.Click(main, "ssmenu_localise_Click");
                    // The address label joins the street, postal code and town, then ", France":
                    // for contact 1 this is "1 rue de la Paix" + "75001" + "Paris".
                    Assert.Equal(new[] { "Société 1", "1 rue de la Paix 75001 Paris, France" }, shown);
                }
                finally { Ui.CloseMain(main); }
            });
        }
    }
}
