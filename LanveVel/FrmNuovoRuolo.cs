/*
 * Edits or deletes one TmpRuoli row picked in a grid. Modifica must run first: it rebuilds the
 * row's key from the grid cells, loads the full row into dr, keeps the key in the mId fields, and
 * fills the mostly read-only controls. Salva and Elimina each rebuild a hashtable from the
 * controls plus that key and obtain update or delete XML from NuovoRuolo. They send the XML
 * through DataInterface.ModifyTable, refresh the opening grid and dispose the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmNuovoRuolo : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Loaded row kept from Modifica; Aggiorna passes it to generaXmlUpdate alongside the
        /// edited values.
        /// </summary>
        DataRow dr;

        public FrmNuovoRuolo()
        {
            InitializeComponent();
        }

        // Chiave della riga di TmpRuoli in modifica
        private string mIdAnnoRuolo;
        private string mIdAnnoCompetenza;
        private string mIdTipoRuolo;
        private string mIdTipoTributo;
        private string mIdDatiIscritto;

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // La griglia mostra il tipo ruolo descritto (Ordinario/Suppletivo): qui torna al codice
                mIdTipoRuolo = recordDaModificare.Cells["TipoRuolo"].Value.ToString() == "Ordinario" ? "O" : "S";
                // The numeric cells go through Convert.ToInt32, so only digits reach the filter.
                // Quotes in the tribute type are doubled, so A'B becomes 'A''B'. The role type is
                // always O or S, because any grid value other than "Ordinario" maps to S.
                dr = new NuovoRuolo().query("", "TmpRuoli.AnnoRuolo = " + Convert.ToInt32(recordDaModificare.Cells["AnnoRuolo"].Value).ToString() +
                                                 " and TmpRuoli.AnnoCompetenza = " + Convert.ToInt32(recordDaModificare.Cells["AnnoCompetenza"].Value).ToString() +
                                                 " and TmpRuoli.TipoRuolo = '" + mIdTipoRuolo + "'" +
                                                 " and TmpRuoli.TipoTributo = '" + recordDaModificare.Cells["TipoTributo"].Value.ToString().Replace("'", "''") + "'" +
                                                 " and TmpRuoli.IdDatiIscritto = " + Convert.ToInt32(recordDaModificare.Cells["IdDatiIscritto"].Value).ToString());

                // The key is taken from the loaded row rather than the grid, with the tribute type
                // trimmed. mIdTipoRuolo keeps the code mapped above.
                mIdAnnoRuolo = dr["AnnoRuolo"].ToString();
                mIdAnnoCompetenza = dr["AnnoCompetenza"].ToString();
                mIdTipoTributo = dr["TipoTributo"].ToString().Trim();
                mIdDatiIscritto = dr["IdDatiIscritto"].ToString();

                CaricaComboBox carica = new CaricaComboBox();
                // The combo must be bound before SelectedValue is set below, or the stored address
                // code has no item to match.
                CodiceIndirizzo.DataSource = carica.CboTipoIndirizzo(false);
                CodiceIndirizzo.ValueMember = "getKey";
                CodiceIndirizzo.DisplayMember = "getValue";

                matricola.Text = dr["Matricola"].ToString();
                cognome.Text = dr["Cognome"].ToString().Trim();
                nome.Text = dr["Nome"].ToString().Trim();
                tiporuolo.Text = dr["TipoRuolo"].ToString();
                tipotributo.Text = mIdTipoTributo;
                annoemissione.Text = mIdAnnoRuolo;
                annocompetenza.Text = mIdAnnoCompetenza;
                // Importo is reparsed and shown with two decimals, so 12.5 displays as 12.50 with
                // the current culture's separator.
                importo.Text = Convert.ToDouble(dr["Importo"].ToString()).ToString("0.00");
                CodiceIndirizzo.SelectedValue = dr["CodiceIndirizzo"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento del ruolo" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any failure, including a missing cell or column, shows the error and returns
                // false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilt on every call so validation, update and delete all see the current control
        /// contents together with the key saved by Modifica and the access date.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
            item["mIdAnnoRuolo"] = mIdAnnoRuolo;
            item["mIdAnnoCompetenza"] = mIdAnnoCompetenza;
            item["mIdTipoRuolo"] = mIdTipoRuolo;
            item["mIdTipoTributo"] = mIdTipoTributo;
            item["mIdDatiIscritto"] = mIdDatiIscritto;
            item["dataSistema"] = Program.dataSistemaAccesso.ToShortDateString();
        }

        private bool ControlloDati()
        {
            NuovoRuolo ruolo = new NuovoRuolo();
            impostaHashTableCampi();
            // On failure, focus moves to the control whose Name matches the one reported. Only
            // direct children of the form are searched.
            if (ruolo.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        public override bool Salva()
        {
            // Returns true in every path. The form closes only after a confirmed update succeeds.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (Aggiorna())
                    {
                        AggiornaGriglia();
                        this.Dispose();
                    }
                }
            }
            return true;
        }

        private bool Aggiorna()
        {
            try
            {
                NuovoRuolo ruolo = new NuovoRuolo();
                impostaHashTableCampi();
                // A false from generaXmlUpdate shows its message, while a false from ModifyTable
                // returns false with no message here.
                if (ruolo.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TmpRuoli")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento ruolo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override bool Elimina()
        {
            // Declining returns true. A confirmed attempt returns false whether or not the delete
            // succeeded, and the form is disposed only on success.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                NuovoRuolo ruolo = new NuovoRuolo();
                impostaHashTableCampi();
                if (ruolo.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TmpRuoli"))
                    {
                        AggiornaGriglia();
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        // La griglia che ha aperto la maschera (frmGrid) si rilegge con la sezione di GridChoice
        private void AggiornaGriglia()
        {
            // An empty GridChoice skips the refresh; otherwise OpenerForm must be a frmGrid for
            // the cast.
            if (GridChoice != "")
                ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        public override void setToolBarButtons()
        {
            // Save and delete follow the user's rights for "Gestione Distinte". Close and help are
            // always enabled.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
