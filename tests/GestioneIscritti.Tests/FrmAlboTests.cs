/*
 * Tests the member screen and its read-only inquiry clone on one member with matricola 990701,
 * whose rows Iscritto rebuilds at the start of each test. Apri logs in, optionally opens a grid
 * section from the menu tree, and creates the screen by class name. It then loads the screen with
 * a one-cell row holding the member's IdDatiIscritto, returning every text shown while it opens
 * and loads. The tests edit controls, trigger private handlers by reflection and save with every
 * prompt answered Yes. Each one checks both the exact prompt sequence and the resulting database
 * rows, then closes the main window.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // The member screen (FrmAlbo) and its read-only clone (FrmInquiryAlbo), opened on a member as the grid
    // opens them: Modalita "modifica", shown in the shell, Modifica of the grid row (first cell the id).
    public class FrmAlboTests
    {
        /// <summary>
        /// Every query below selects the member's rows by this number.
        /// </summary>
        const int Matricola = 990701;

        internal static object Esegui(string sql, params object[] valori)
        {
            // The values are referred to in the SQL as @p0, @p1 and @p2, in the order they are
            // passed.
            return Db.Valore(sql, valori);
        }

        // A member enrolled (IX) on 15/03/2005, with no other rows; the look-up tables the screen lists.
        internal static void Iscritto()
        {
            // Inserts a look-up row only when the table is empty, so an existing catalogue is kept
            // while the screen still has at least one entry to list.
            Esegui("IF NOT EXISTS (SELECT * FROM TipoAttivita) INSERT INTO TipoAttivita (CodiceAttivita, Descrizione) VALUES ('71.12.10', 'Attività degli studi di geometri')");
            Esegui("IF NOT EXISTS (SELECT * FROM TipoMotivoSanzione) INSERT INTO TipoMotivoSanzione (IdMotivoSanzione, Descrizione) VALUES (1, 'Mancata formazione continua')");
            // Deletes run from child to parent: variations, then member data, then the person
            // found by fiscal code.
            Esegui("DELETE FROM VarGiuriIscritto WHERE Matricola = @p0", Matricola);
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = @p0", Matricola);
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP75C10H501X'");
            // The inserts then run from parent to child. Each one is an INSERT ... SELECT, so the
            // generated IdAnagrafica and IdDatiIscritto are picked up without being read back.
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('VERDI', 'GIUSEPPE', 1, 'VRDGPP75C10H501X', 'M', '1975-03-10')");
            // These values come back in the first test as the matricola, diploma year and checked
            // base-60 radio button. SeGeometraLaureato 'S' shows up in the inquiry's checked radio
            // button.
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica, AnnoDiploma, VotoDiploma, BaseVotoDiploma, SeGeometraLaureato, EsenzioneEsameAbilitazione) " +
                   "SELECT IdAnagrafica, @p0, 'IX', 1994, 52, 60, 'S', 'N' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP75C10H501X'", Matricola);
            // A single IX variation, so the measures grid is expected to hold exactly one row.
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) " +
                   "SELECT IdDatiIscritto, '2005-03-15', 'IX', @p0, '2005-01-20', '2005-03-15', 12 FROM DatiIscritto WHERE Matricola = @p0", Matricola);
        }

        // What frmGrid does on the selected row (apriInModifica / functionStrip): the form is shown in the
        // shell, the grid of the section being the active child (the opener Salva refreshes), then loaded
        // with the row. A section of null: no grid open (the inquiry is opened from the grid's menu).
        // The opener grid is "Utenti": "Gestione Albo" opens its search dialog on load, which a test
        // under Mono cannot close.
        internal static childForm Apri(string classe, string sezione, out List<string> testi)
        {
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            mdiForm shell = Program.Global_MdiForm;
            // Among all tree nodes named "frmGrid", takes the first whose text is the section, and
            // opening it must show no message.
            if (sezione != null)
            {
                var albero = (TreeView)shell.Controls["treeViewMenu"];
                TreeNode nodo = albero.Nodes.Find("frmGrid", true).First(n => n.Text == sezione);
                Assert.Empty(Messaggi.Durante(() => shell.apriNodo(nodo)));
            }
            Type tipo = typeof(childForm).Assembly.GetType("LanveVel." + classe);
            Assert.True(tipo != null, classe + " is not in the build");
            var form = (childForm)Activator.CreateInstance(tipo);
            // With AllowUserToAddRows left on, the added row goes in before the placeholder for
            // new rows, so Rows[0] is still the member's row.
            var griglia = new DataGridView();
            griglia.Columns.Add("IdDatiIscritto", "IdDatiIscritto");
            griglia.Rows.Add(Esegui("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0", Matricola));
            // GridChoice is the section in lower case, or empty when no grid was opened.
            form.GridChoice = sezione == null ? "" : sezione.ToLower();
            form.Modalita = "modifica";
            bool caricato = false;
            // Because of &&, Modifica runs only if ShowNewForm returned true. Texts from both
            // calls are collected and joined with " | " in the failure message.
            testi = Messaggi.Durante(() => caricato = shell.ShowNewForm(form) && form.Modifica(griglia.Rows[0]));
            Assert.True(caricato, string.Join(" | ", testi));
            return form;
        }

        internal static Control C(Form form, string nome)
        {
            // Single throws unless exactly one control in the whole tree has this name.
            return form.Controls.Find(nome, true).Single();
        }

        [Fact]
        public void SchedaIscrittoMostraIDatiESalvaUnaModifica()
        {
            Iscritto();
            List<string> testi;
            childForm form = Apri("FrmAlbo", "Utenti", out testi);

            Assert.Empty(testi);
            Assert.Equal("VERDI", C(form, "cognome").Text);
            Assert.Equal("990701", C(form, "matricola").Text.Trim());
            Assert.Equal("1994", C(form, "annodiploma").Text.Trim());
            Assert.True(((RadioButton)C(form, "basevoto60")).Checked);
            Assert.Equal("IX", ((ComboBox)C(form, "cboposizionegiuridica")).SelectedValue.ToString().Trim());
            Assert.Equal(1, ((DataGridView)C(form, "dataGridprovvedimenti")).Rows.Count);

            // Only one field is changed. The decorrenza check below shows that the save leaves the
            // enrolment date as Iscritto wrote it.
            C(form, "entedipendente").Text = "COMUNE DI PROVA";
            testi = Maschere.Rispondi(() => form.Salva());

            Assert.Equal(new[] { "Conferma salvataggio finale?" }, testi);
            Assert.Equal("COMUNE DI PROVA", Esegui("SELECT EnteDipendente FROM DatiIscritto WHERE Matricola = @p0", Matricola));
            Assert.Equal("2005-03-15", Esegui("SELECT DataDecorrenza FROM VarGiuriIscritto WHERE Matricola = @p0 AND TipoPosizioneGiuridica = 'IX'", Matricola));
            Assert.True(form.IsDisposed);
            Program.Global_MdiForm.Close();
        }

        // A degree mark below 66: controlloDati stops the save with its message, nothing is written.
        [Fact]
        public void VotoLaureaSottoIlMinimoNonSiSalva()
        {
            Iscritto();
            List<string> testi;
            childForm form = Apri("FrmAlbo", "Utenti", out testi);

            // A mark of 50 is below the minimum of 66. The changed employer lets the DBNull check
            // show that nothing was written, since Iscritto never sets that column.
            C(form, "votolaurea").Text = "50";
            C(form, "entedipendente").Text = "NON SALVATO";
            testi = Maschere.Rispondi(() => form.Salva());

            Assert.Equal(new[] { "Voto Laurea sotto il minimo (66)" }, testi);
            Assert.Equal(DBNull.Value, Esegui("SELECT EnteDipendente FROM DatiIscritto WHERE Matricola = @p0", Matricola));
            Program.Global_MdiForm.Close();
        }

        internal static void Clic(Form form, string gestore, object mittente)
        {
            // Calls a private handler by exact name with the given sender. The grid handlers get
            // their grid as the sender.
            form.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { mittente, EventArgs.Empty });
        }

        // Exemptions 2010 and 2011: the 2010 one opened with a double click, the grid then sorted by year
        // descending (as a click on its header does), the decree number changed: the 2010 row takes it.
        [Fact]
        public void LEsoneroApertoSiSalvaConLaGrigliaRiordinata()
        {
            // Iscritto does not clear Esoneri, so the member's exemptions are removed here first.
            Esegui("DELETE FROM Esoneri WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0)", Matricola);
            Iscritto();
            // Each year gets a delibera on 1 February, decree number year minus 2009 (1 for 2010,
            // 2 for 2011) and motive 8.
            foreach (int anno in new[] { 2010, 2011 })
                Esegui("INSERT INTO Esoneri (AnnoEsonero, IdDatiIscritto, DataDelibera, NumeroDelibera, IdMotivoEsonero) " +
                       "SELECT @p1, IdDatiIscritto, @p2, @p3, 8 FROM DatiIscritto WHERE Matricola = @p0", Matricola, anno, anno + "-02-01", anno - 2009);
            List<string> testi;
            childForm form = Apri("FrmAlbo", "Utenti", out testi);
            var esoneri = (DataGridView)C(form, "dataGridesoneri");
            // The current cell and the selected row both point at row 0 before the double click;
            // the assertion after it confirms that this row is 2010.
            esoneri.CurrentCell = esoneri.Rows[0].Cells["AnnoEsonero"];
            esoneri.Rows[0].Selected = true;
            Clic(form, "dataGridesoneri__DoubleClick", esoneri);
            Assert.Equal("2010", C(form, "annoesonero").Text.Trim());

            // Sorting descending moves 2011 to row 0 after 2010 was opened. The checks below
            // require the save to update 2010 to decree 5 and leave 2011 at 2.
            esoneri.Sort(esoneri.Columns["AnnoEsonero"], System.ComponentModel.ListSortDirection.Descending);
            C(form, "numerodeliberaesonero").Text = "5";
            // The exemption panel is saved first, then the whole screen, giving two prompts in
            // that order.
            testi = Maschere.Rispondi(() => { Clic(form, "saveToolStripEsoneri_Click", null); form.Salva(); });

            Assert.Equal(new[] { "Conferma il salvataggio della scheda?", "Conferma salvataggio finale?" }, testi);
            Assert.Equal(5, Convert.ToInt32(Esegui("SELECT E.NumeroDelibera FROM Esoneri E INNER JOIN DatiIscritto D ON D.IdDatiIscritto = E.IdDatiIscritto WHERE D.Matricola = @p0 AND E.AnnoEsonero = 2010", Matricola)));
            Assert.Equal(2, Convert.ToInt32(Esegui("SELECT E.NumeroDelibera FROM Esoneri E INNER JOIN DatiIscritto D ON D.IdDatiIscritto = E.IdDatiIscritto WHERE D.Matricola = @p0 AND E.AnnoEsonero = 2011", Matricola)));
            Program.Global_MdiForm.Close();
        }

        // A request (AS) closed by the enrolment of 15/03/2005; the enrolment's delibera moved to 20/03/2005 in
        // the measures panel: the request is revoked on the new decorrenza.
        [Fact]
        public void LaRichiestaSiRevocaAllaNuovaDecorrenzaDellIscrizione()
        {
            Iscritto();
            // A request from 20/01 to 15/03/2005, ending on the enrolment date.
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, DataTermine, TipoPosizioneGiuridica, Matricola, DataRichiesta) " +
                   "SELECT IdDatiIscritto, '2005-01-20', '2005-03-15', 'AS', @p0, '2005-01-20' FROM DatiIscritto WHERE Matricola = @p0", Matricola);
            List<string> testi;
            childForm form = Apri("FrmAlbo", "Utenti", out testi);
            var provvedimenti = (DataGridView)C(form, "dataGridprovvedimenti");
            // Single fails unless exactly one measure row has type IX once trimmed.
            DataGridViewRow iscrizione = provvedimenti.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() == "IX");
            provvedimenti.CurrentCell = iscrizione.Cells["Matricola"];
            iscrizione.Selected = true;
            form.GetType().GetMethod("dataGridprovvedimenti_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { provvedimenti, EventArgs.Empty });

            // Moving the delibera date to 20/03/2005 must move the request's end date to match
            // once both saves are confirmed.
            C(form, "datadelibera").Text = "20/03/2005";
            testi = Maschere.Rispondi(() => { form.GetType().GetMethod("savetoolStripprovvedimenti_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); form.Salva(); });

            Assert.Equal(new[] { "Conferma il salvataggio del provvedimento?", "Conferma salvataggio finale?" }, testi);
            Assert.Equal("2005-03-20", Esegui("SELECT DataTermine FROM VarGiuriIscritto WHERE Matricola = @p0 AND TipoPosizioneGiuridica = 'AS'", Matricola));
            Program.Global_MdiForm.Close();
        }

        [Fact]
        public void InterrogazioneMostraIDatiDellIscrittoInSolaLettura()
        {
            Iscritto();
            List<string> testi;
            // A null section opens no grid and leaves GridChoice empty.
            childForm form = Apri("FrmInquiryAlbo", null, out testi);

            Assert.Empty(testi);
            // The title joins matricola, surname and name; the birth date inserted as 1975-03-10
            // is shown as day/month/year.
            Assert.Equal("Interrogazione Dati Albo 990701-VERDI GIUSEPPE", form.Text);
            Assert.Equal("VRDGPP75C10H501X", C(form, "codicefiscale").Text);
            Assert.Equal("10/03/1975", C(form, "datanascita").Text);
            Assert.True(((RadioButton)C(form, "segeometralaureatosi")).Checked);
            Assert.True(((TextBox)C(form, "cognome")).ReadOnly);
            Assert.Equal(1, ((DataGridView)C(form, "dataGridprovvedimenti")).Rows.Count);
            Program.Global_MdiForm.Close();
        }
    }
}
