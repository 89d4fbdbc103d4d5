using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class ShellTests
    {
        // Access as admin, without a message: the main window.
        static mdiForm Accedi()
        {
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            Assert.Empty(testi);
            return Program.Global_MdiForm;
        }

        // The tree's node of the section Utenti (frmGrid).
        static TreeNode Utenti(mdiForm shell)
        {
            return ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("frmGrid", true).First(n => n.Text == "Utenti");
        }

        [Fact]
        public void UnaSezioneDellAlberoApreLaGrigliaConLeSueRighe()
        {
            mdiForm shell = Accedi();

            var testi = Messaggi.Durante(() => shell.apriNodo(Utenti(shell)));

            Assert.Empty(testi);
            Assert.Equal("Utenti", Program.lastSelectedNode);
            Form griglia = shell.MdiChildren.Single(f => f.GetType().Name == "frmGrid");
            var righe = ((DataGridView)griglia.Controls["dataGridView1"]).Rows.Cast<DataGridViewRow>();
            Assert.Contains(righe, r => r.Cells.Cast<DataGridViewCell>().Any(c => "admin".Equals(c.Value)));
            Assert.True(shell.ToolStripPrincipale.Items["newToolStripButton"].Enabled);
            shell.Close();
        }

        // A record opened from the grid (Apri) and closed (Chiudi): the grid that stays open sets the toolbar again.
        [Fact]
        public void ChiusaLaMascheraLaGrigliaRimetteLaSuaBarra()
        {
            mdiForm shell = Accedi();
            ToolStripItemCollection barra = shell.ToolStripPrincipale.Items;

            var testi = Messaggi.Durante(() =>
            {
                shell.apriNodo(Utenti(shell));
                ((DataGridView)shell.ActiveMdiChild.Controls["dataGridView1"]).Rows[0].Selected = true;
                barra["openToolStripButton"].PerformClick();
                Assert.True(barra["saveToolStripButton"].Enabled);
                barra["closeToolStripButton"].PerformClick();
                Application.DoEvents();
            });

            Assert.Empty(testi);
            Assert.Equal("frmGrid", shell.MdiChildren.Single().GetType().Name);
            Assert.True(barra["newToolStripButton"].Enabled);
            Assert.True(barra["openToolStripButton"].Enabled);
            Assert.False(barra["saveToolStripButton"].Enabled);
            shell.Close();
        }

        // The suspensions of the register are in Gestione Albo's "Sospensioni" tab: the tree no longer offers
        // FrmSospensioneRipresaAlbo, which opens without a member.
        [Fact]
        public void LAlberoNonApreLaVecchiaSospensioneRevoca()
        {
            mdiForm shell = Accedi();
            TreeView albero = (TreeView)shell.Controls["treeViewMenu"];

            Assert.Empty(albero.Nodes.Find("FrmSospensioneRipresaAlbo", true));
            Assert.Contains(albero.Nodes["ROOTAlbo"].Nodes.Cast<TreeNode>(), n => n.Text == "Gestione Albo");
            shell.Close();
        }

        // The toolbar's Stampa over a grid and the print button of its preview: the pages go through every row of
        // the grid, and the job in the printer's queue (Stampante, stubs/start) holds the grid's rows (the
        // PostScript's text without its kerning).
        [Fact]
        public void LaStampaDellaGrigliaArrivaAllaStampanteConLeRighe()
        {
            mdiForm shell = Accedi();
            string coda = "/var/tmp/gestione-iscritti-stampa/stampa.out";
            DateTime prima = File.GetLastWriteTime(coda);
            int volte = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (PrintPreviewDialog anteprima in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                {
                    if (!anteprima.Document.PrintController.IsPreview && ++volte < 25) continue; // the preview drawn first, as the user sees it
                    ToolBar barra = anteprima.Controls.OfType<ToolBar>().Single();
                    typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barra, new object[] { new ToolBarButtonClickEventArgs(barra.Buttons[0]) });
                    anteprima.Close();
                }
            };
            timer.Start();
            var testi = Messaggi.Durante(() =>
            {
                shell.apriNodo(Utenti(shell));
                shell.ToolStripPrincipale.Items["printToolStripButton"].PerformClick();
            });
            timer.Stop();
            for (int i = 0; i < 100 && File.GetLastWriteTime(coda) == prima; i++) System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(500);

            Assert.Empty(testi);
            Assert.NotEqual(prima, File.GetLastWriteTime(coda));
            string stampa = Regex.Replace(File.ReadAllText(coda), @"\)-?\d+\(", "");
            Assert.Contains("(admin)", stampa);
            Assert.Contains("(Amministr", stampa);
            var righe = (DataGridView)shell.MdiChildren.Single(f => f.GetType().Name == "frmGrid").Controls["dataGridView1"];
            Assert.Equal(righe.Rows.Count, (int)typeof(PrintDGV).GetField("_riga", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            shell.Close();
        }
    }
}
