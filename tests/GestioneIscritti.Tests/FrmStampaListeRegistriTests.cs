using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class FrmStampaListeRegistriTests
    {
        [Fact]
        public void DallAlberoSiApreConLePosizioniEChiedeDiSceglierne()
        {
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            var albero = (TreeView)shell.Controls["treeViewMenu"];
            TreeNode nodo = albero.Nodes.Find("FrmStampaListeRegistri", true).Single();

            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));

            Assert.Empty(testi);
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");
            Assert.True(Maschere.Campo<DataGridView>(f, "dataGridPg").Rows.Count > 0);
            Assert.True(Maschere.Campo<RadioButton>(f, "rdLista").Checked);

            testi = Messaggi.Durante(() => Maschere.Campo<Button>(f, "btnStampa").PerformClick());

            Assert.Equal(new[] { "Selezionare le posizioni giuridiche" }, testi);
            shell.Close();
        }
    }
}
