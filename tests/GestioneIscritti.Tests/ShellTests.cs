using System.Collections.Generic;
using System.Linq;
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
    }
}
