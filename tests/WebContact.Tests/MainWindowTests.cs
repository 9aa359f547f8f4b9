/*
 * Opens the main window and checks what it sets up: the default contact database on disk, two
 * result folders under the tree's first node, and SQLite tables for those folders plus INTERNAL.
 * Closing must raise exactly one message, answered with OK, and leave the file deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebContact.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowCreatesTheDefaultContactFileWithItsFolders()
        {
            string mdb = Ui.DefaultMdb;
            Ui.Run(() =>
            {
                WEBCONTACT.Form1 main = Ui.StartMain();
                Assert.True(File.Exists(mdb));
                TreeView tree = Ui.Get<TreeView>(main, "treeView1");
                // Sorted so the check does not depend on the order the folders were added to the
                // tree.
                string[] folders = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s).ToArray();
                Assert.Equal(new[] { "RésultatCapture", "RésultatRecherche" }, folders);
                string[] tables = Ui.Rows(mdb, "select name from sqlite_master where type='table' order by name").Select(r => r[0]).ToArray();
                Assert.Equal(new[] { "INTERNAL", "RésultatCapture", "RésultatRecherche" }, tables);
                // Closing shows the evaluation message and deletes the file (the trial).
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    main.Close();
                    Ui.Pump(300);
                    Assert.Single(msg.Seen);
                }
                Assert.False(File.Exists(mdb));
            });
        }
    }
}
