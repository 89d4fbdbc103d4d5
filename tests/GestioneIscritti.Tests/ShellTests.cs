using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class ShellTests
    {
        [Fact]
        public void UnaSezioneDellAlberoApreLaGrigliaConLeSueRighe()
        {
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            var albero = (TreeView)shell.Controls["treeViewMenu"];
            TreeNode utenti = albero.Nodes.Find("frmGrid", true).First(n => n.Text == "Utenti");

            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(utenti)));

            Assert.Empty(testi);
            Assert.Equal("Utenti", Program.lastSelectedNode);
            Form griglia = shell.MdiChildren.Single(f => f.GetType().Name == "frmGrid");
            var righe = ((DataGridView)griglia.Controls["dataGridView1"]).Rows.Cast<DataGridViewRow>();
            Assert.Contains(righe, r => r.Cells.Cast<DataGridViewCell>().Any(c => "admin".Equals(c.Value)));
            Assert.True(shell.ToolStripPrincipale.Items["newToolStripButton"].Enabled);
            shell.Close();
        }
    }
}
