/*
 * Tests the print screen for lists and registers opened from the menu tree. Each test clears
 * Program.Global_MdiForm, logs in, reads back the shell, opens the single tree node named
 * FrmStampaListeRegistri and collects the texts shown. The first test checks the default state and
 * the message for a print with no positions chosen. The second seeds a member enrolled by delibera
 * on 03/02/2001 and finds it in the summary report. The third enters a nonexistent date and
 * expects a message and no report.
 */
using System;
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
            // Cleared before logging in, so the shell read back afterwards is the one left by this
            // login.
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            var albero = (TreeView)shell.Controls["treeViewMenu"];
            // Single fails unless exactly one node carries this name.
            TreeNode nodo = albero.Nodes.Find("FrmStampaListeRegistri", true).Single();

            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));

            Assert.Empty(testi);
            // The opened screen is found by name among the shell's MDI children.
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");
            Assert.True(Schede.Campo<DataGridView>(f, "dataGridPg").Rows.Count > 0);
            Assert.True(Schede.Campo<RadioButton>(f, "rdLista").Checked);

            // With no position selected, printing must show only this message.
            testi = Messaggi.Durante(() => Schede.Campo<Button>(f, "btnStampa").PerformClick());

            Assert.Equal(new[] { "Selezionare le posizioni giuridiche" }, testi);
            shell.Close();
        }

        [Fact]
        public void IlMovimentoAlboDiSintesiMostraLeIscrizioniDellaDelibera()
        {
            const string cf = "NRENNA80A41H501X";
            // Cleanup runs from child to parent, keyed by the fiscal code.
            Db.Valore("DELETE FROM VarGiuriIscritto WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM DatiIscritto WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('NERI', 'ANNA', 1, @p0, 'F', '1980-01-01')", cf);
            // After the cleanup only one person has this fiscal code, so MAX(IdAnagrafica) picks
            // that person.
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT MAX(IdAnagrafica), 9901, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            // The IX enrolment's delibera date, 2001-02-03, is the one the print filters on.
            Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) " +
                      "SELECT IdDatiIscritto, '2001-02-03', 'IX', 9901, '2001-01-10', '2001-02-03', 4 FROM DatiIscritto D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0", cf);
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("FrmStampaListeRegistri", true).Single();
            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");

            testi.AddRange(Messaggi.Durante(() =>
            {
                // The same date in both the from and to fields selects a single delibera.
                Schede.Campo<RadioButton>(f, "rdAlbo").Checked = true;
                Schede.Campo<CheckBox>(f, "ckLettere").Checked = true;
                Schede.Campo<ComboBox>(f, "cboModelli").SelectedValue = "11";
                Schede.Campo<CheckBox>(f, "ckProtocollazioneAutomatica").Checked = false;
                Schede.Campo<MaskedTextBox>(f, "datadeliberada").Text = "03/02/2001";
                Schede.Campo<MaskedTextBox>(f, "datadeliberaa").Text = "03/02/2001";
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }));

            Assert.Empty(testi);
            // The report is found by type name among all open forms, and Single fails if none or
            // more than one is open.
            Form rapporto = Application.OpenForms.Cast<Form>().Single(m => m.GetType().Name == "ReportViewer");
            Assert.Contains("Movimento Albo di sintesi - delibera del 03/02/2001", rapporto.Text);
            // The NuoveIscrizioni tab's first control is read as a grid that must contain
            // matricola 9901.
            TabPage nuove = Schede.Sotto<TabControl>(rapporto).Single().TabPages.Cast<TabPage>().Single(p => p.Text == "NuoveIscrizioni");
            var righe = ((DataGridView)nuove.Controls[0]).Rows.Cast<DataGridViewRow>();
            Assert.Contains(righe, r => Convert.ToInt32(r.Cells["Matricola"].Value) == 9901);
            // The report is closed separately before the shell.
            rapporto.Close();
            shell.Close();
        }

        [Fact]
        public void IlMovimentoAlboDiSintesiConUnaDataInesistenteLoDice()
        {
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("FrmStampaListeRegistri", true).Single();
            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");

            // a deliberation of 31 February: the user is told, nothing is printed
            testi.AddRange(Messaggi.Durante(() =>
            {
                Schede.Campo<RadioButton>(f, "rdAlbo").Checked = true;
                Schede.Campo<CheckBox>(f, "ckLettere").Checked = true;
                Schede.Campo<ComboBox>(f, "cboModelli").SelectedValue = "11";
                Schede.Campo<CheckBox>(f, "ckProtocollazioneAutomatica").Checked = false;
                // 31 February does not exist, so printing must stop with the date message and no
                // ReportViewer may open.
                Schede.Campo<MaskedTextBox>(f, "datadeliberada").Text = "31/02/2001";
                Schede.Campo<MaskedTextBox>(f, "datadeliberaa").Text = "31/02/2001";
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }));

            Assert.Equal(new[] { "Digitare la data delibera (stessa data nei campi dal/al)" }, testi);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), m => m.GetType().Name == "ReportViewer");
            shell.Close();
        }
    }
}
