/*
 * Shows one database list at a time in a read-only DataGridView inside an MDI child form, chosen
 * by the lowercased name of the navigation node selected when the form loads. AggiornaGrid sends
 * that name to a loader that fills _filterDataSet, binds it, adjusts columns and writes the row
 * count into the title. Many loaders hide the grid and call Search, whose dialog turns the typed
 * criteria into a RowFilter; that filter is kept in _textFilters and reused by the Excel export.
 * Toolbar overrides and a per-list context menu open edit forms for the selected row or produce
 * Word and Excel documents.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace LanveVel
{
    public partial class frmGrid : childForm
    {
        /// <summary>
        /// Built once in the constructor and reused by every branch that opens a child form. Its
        /// formExistInParent result decides whether the first instance of a form is closed and
        /// replaced by a second one before it is shown.
        /// </summary>
        Utilities _utilities;
        /// <summary>
        /// Holds the DataTable currently bound to the grid, despite the name. Every loader sets it,
        /// and every catch block sets it to null. That null is how the finally blocks, Search and
        /// the title update know that nothing was loaded.
        /// </summary>
        private DataTable _filterDataSet;
        /// <summary>
        /// Holds the last RowFilter expression built by searchgrid_TextChanged. EsportaInExcel
        /// applies it again, so the exported rows match what the grid shows. It is a new string for
        /// every search, and an empty string when the user leaves every field blank.
        /// </summary>
        private string _textFilters;
        /// <summary>
        /// Holds the lowercased name of the list on screen. AggiornaGrid stores it before
        /// dispatching. The entity loaders pass it to generaQueryGrid, GestioneTabelle branches on
        /// it, Search uses it to relabel Matricola, and Link and functionStrip switch on it after
        /// loading.
        /// </summary>
        private string _nomeTabella;
        /// <summary>
        /// One data-access object shared by all loaders and by the lookups in functionStrip. As its
        /// call sites show, returnData takes a column list, a FROM text, a WHERE text and an ORDER
        /// BY text in that order, and gives back a DataTable; empty strings are passed when there
        /// is no filter or order.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        private DataGridView dataGridView1;
        /// <summary>
        /// Assigned by the designer to the grid's ContextMenuStrip with no items.
        /// activatedToolStrip empties it and refills it for each list that has document or form
        /// actions.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Provvedimenti;

        public frmGrid()
        {
            InitializeComponent();

            _utilities = new Utilities(Program.Global_MdiForm);

            // Setting Dock to Fill after InitializeComponent overrides the designer's fixed size
            // and anchors, so the grid covers the whole client area. ResetDockGrid sets the same
            // value again each time Search runs.
            dataGridView1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs once when the form loads. It copies the selected node into
        /// Program.lastOpenedNodeInGrid first, because NuovoRecord and apriInModifica switch on
        /// that shared value and not on _nomeTabella. It then sets a provisional title and loads
        /// the data.
        /// </summary>
        private void frmGrid_Load(object sender, EventArgs e)
        {
            Program.lastOpenedNodeInGrid = Program.lastSelectedNode;
            // The title is the node name in upper case with every ROOT removed; a node called
            // Gestione Albo gives GESTIONE ALBO. A successful loader later rebuilds the title from
            // the same node name with the row count appended, and the search handler rewrites it
            // with the filtered count.
            this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty);
            
            showGrid();
        }

        private void showGrid()
        {
            // The node name is lowercased because every case label in AggiornaGrid is lower case;
            // a name in any other case would match none of them and load nothing. The data is
            // bound before initDataGridView sets the width, column reordering and background
            // colour.
            AggiornaGrid(Program.lastSelectedNode.ToLower());
            initDataGridView();
        }
        private void initDataGridView()
        {
            // The grid width is copied from the form width at load time only. Docking to Fill
            // keeps it in step with later resizes.
            dataGridView1.Width = this.Width;
            dataGridView1.AllowUserToOrderColumns = true;
            // A fixed colour for the area behind the rows, so an empty or filtered-down list still
            // shows a distinct background.
            dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
        }
        /// <summary>
        /// Public entry point that records the list name and runs its loader. Matching is exact and
        /// case-sensitive, so callers must pass the lowercased node text. A name with no case loads
        /// nothing: the grid keeps any previous source, and the title stays as it was.
        /// </summary>
        public void AggiornaGrid(string nomeTabella)
        {
            // Column auto-sizing is reset to None on every call. GestioneTabelle and several
            // finally blocks switch it to AllCells, and without this reset that mode would carry
            // over to the next list loaded into the same form.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Stored before dispatch because the loaders read _nomeTabella instead of receiving
            // the name as an argument. It also keys the Matricola label in Search and the link
            // type in Link.
            _nomeTabella = nomeTabella;

            switch (nomeTabella)
            {
                // Lists that offer row actions first rebuild the context menu with
                // activatedToolStrip and then load. Lists without that call keep the items already
                // in the menu; on a freshly created form that is none, because the designer adds
                // no items.
                case "gestione albo":
                    activatedToolStrip(nomeTabella);
                    GestioneAlbo();
                    break;
                case "gestione albo s.t.p.":
                    activatedToolStrip(nomeTabella);
                    GestioneAlboSocProf();
                    break;
                case "gestione registro":
                    activatedToolStrip(nomeTabella);
                    GestioneRegistro();
                    break;
                case "anagrafica esterni":
                    activatedToolStrip(nomeTabella);
                    GestioneEsterni();
                    break;
                case "anagrafica professionisti":
                    activatedToolStrip(nomeTabella);
                    GestioneProfessionisti();
                    break;
                case "s.t.p.":
                    activatedToolStrip(nomeTabella);
                    GestioneSTP();
                    break;
                case "altre anagrafiche":
                    activatedToolStrip(nomeTabella);
                    GestioneAltreAnagrafiche();
                    break;
                case "gestione versamenti diretti/rimborsi":
                    activatedToolStrip(nomeTabella);
                    GestioneRicevute();
                    break;
                // No context menu is built for the accounting summary. Its loader filters by the
                // access year and sizes every column to its content.
                case "riepilogo contabilizzazioni":
                    GestioneRiepilogoContabilizzazioni();
                    break;
                // For distinte the loader runs before the menu is rebuilt, the reverse of the
                // other lists that have a menu. Because the loader catches its own exceptions, the
                // menu is rebuilt even when the load fails.
                case "gestione distinte":
                    GestioneDistinteEsattoriali();
                    activatedToolStrip(nomeTabella);
                    break;
                case "gestione rimborsi distinte":
                    GestioneRimborsiDistinteEsattoriali();
                    break;
                case "gestione ruoli e provvedimenti":
                    activatedToolStrip(nomeTabella);
                    GestioneRuolieProvvedimenti();
                    break;
                case "emissione nuovo rav":
                    // New RAV rows load with the same column layout as roles and provvedimenti. A
                    // new record opens a preparation form, while a double-clicked row opens a
                    // different form.
                    GestioneNuovoRuolo();
                    break;
                case "elenco ruoli cancellati manualmente":
                    // This list is read from the operations log, not from a view; see
                    // GestioneElencoRuoliCancellatiManualmente.
                    GestioneElencoRuoliCancellatiManualmente();
                    break;
                //Tabelle
                case "motivazioni variazioni p.g.":
                    // All the lookup tables below share GestioneTabelle, which picks its query
                    // from _nomeTabella. Each table therefore has a matching entry in
                    // Tabelle.generaQueryGrid, and a matching edit form in NuovoRecord and
                    // apriInModifica.
                    GestioneTabelle();
                    break;
                case "parametri contribuzione":
                    GestioneTabelle();
                    break;
                case "modelli word":
                    GestioneTabelle();
                    break;
                case "parametri bollo":
                    GestioneTabelle();
                    break;
                case "parametri rateizzazione praticanti":
                    GestioneTabelle();
                    break;
                case "parametri durata praticantato":
                    GestioneTabelle();
                    break;
                case "parametri controllo professionista":
                    GestioneTabelle();
                    break;
                case "parametri spese revoca sospensioni":
                    GestioneTabelle();
                    break;
                case "parametri avvisi scadenza sospensioni":
                    GestioneTabelle();
                    break;
                case "causali versamenti":
                    GestioneTabelle();
                    break;
                case "forme di riscossione/pagamento":
                    GestioneTabelle();
                    break;
                case "tipologia dipendenze/cumuli":
                    GestioneTabelle();
                    break;
                case "tipologia attività":
                    GestioneTabelle();
                    break;
                case "tipologia indirizzi":
                    GestioneTabelle();
                    break;
                case "codifica posizioni giuridiche":
                    GestioneTabelle();
                    break;
                case "tipologia professionista":
                    GestioneTabelle();
                    break;
                case "motivazione esoneri":
                    GestioneTabelle();
                    break;
                case "motivo ritiro medaglie":
                    GestioneTabelle();
                    break;
                case "motivazioni sospensione praticante":
                    GestioneTabelle();
                    break;
                case "motivo irregolarità domanda esami":
                    GestioneTabelle();
                    break;
                case "codifica istituti esami praticanti":
                    GestioneTabelle();
                    break;
                case "posizioni esami praticanti":
                    GestioneTabelle();
                    break;
                case "motivazioni sgravi/discarichi":
                    GestioneTabelle();
                    break;
                case "esito sgravio/discarico":
                    GestioneTabelle();
                    break;
                case "motivazione sanzioni":
                    GestioneTabelle();
                    break;
                case "tributi esattoriali":
                    GestioneTabelle();
                    break;
                case "collegi":
                    GestioneTabelle();
                    break;
                case "codici catastali":
                    // Codici catastali is the only lookup table that gets a context menu.
                    // GestioneTabelle also leaves its column auto-sizing at None and centres four
                    // of its columns.
                    activatedToolStrip(nomeTabella);
                    GestioneTabelle();
                    break;
                case "gestione esercizi":
                    // The financial-year list gets no context menu. Its loader replaces the
                    // query's WHERE part with a filter on the access year.
                    GestioneEsercizi();
                    break;
                case "utenti":
                    // Users and workflow parameters are visible to everyone, but NuovoRecord and
                    // apriInModifica open their forms only for the administrator role.
                    GestioneUtenti();
                    break;
                case "parametri notifiche workflow":
                    ParametriWorkFlow();
                    break;
                case "gestione medaglie":
                    activatedToolStrip(nomeTabella);
                    GestioneMedaglie();
                    break;
                case "gestione rientri postali":
                    activatedToolStrip(nomeTabella);
                    GestioneRientriPostali();
                    break;
                case "storico cancellazioni vvff":
                    GestioneStoricoVariazioniVVFF();
                    break;
                case "annullamento sospensione iscritti albo":
                    // No data is loaded for this node. The user is told that the function now
                    // lives in the Sospensioni panel of Gestione Albo, and the grid stays empty
                    // under the title set by Load.
                    MessageBox.Show("Funzione ora attiva nel pannello" + Environment.NewLine + "'Sospensioni' in Gestione Albo", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case "annullamento sospensione praticanti":
                    // Loads only the praticanti whose legal position code is PS, then opens the
                    // search dialog.
                    GestioneRipristinoPosGiurPraticanti();
                    break;
                case "candidati esami stato praticanti":
                    // Exam candidates and commission members both get context menus. Their actions
                    // include the Excel session sheet and the letters.
                    activatedToolStrip(nomeTabella);
                    GestioneCandidatiEsamiStatoPraticanti();
                    break;
                case "commissioni esami stato praticanti":
                    activatedToolStrip(nomeTabella);
                    GestioneCommissioniEsamiStatoPraticanti();
                    break;
                case "parametri ex 818":
                    // Loaded like the other lookup tables, with GestioneTabelle, even though it is
                    // listed separately here.
                    GestioneTabelle();
                    break;
                case "emissione flusso massivo disposizioni mav/pagopa":
                    // The four pagoPA and MAV lists below hide the grid until their search dialog
                    // closes. None of them builds a context menu.
                    GestioneDisposizioniMavMassive();
                    break;
                case "disposizioni mav/pagopa":
                    GestioneDisposizioniMavpagoPa();
                    break;
                case "pagamenti/rimborsi pagopa":
                    GestionePagamentipagoPA();
                    break;
                case "cassetto pagamenti non importati":
                    // Payments held in the recovery table. Editing one of these rows passes its
                    // IdCassettopagoPA to the pagoPA form; see apriInModifica.
                    GestioneCassettoPagamentinonImportati();
                    break;
            }
        }
        /// <summary>
        /// Shows the pattern shared by the entity loaders. generaQueryGrid is called with
        /// _nomeTabella once for each of its four parts (itemName, tableName, whereCond, orderBy),
        /// and the parts feed returnData in that order. A failure shows the exception text, unbinds
        /// the grid and nulls _filterDataSet, and the finally block does its post-load work only
        /// when a table was obtained.
        /// </summary>
        private void GestioneAltreAnagrafiche()
        {
            try
            {
                DataEntityThier.AltreAnagrafiche aAltreAnagrafiche = new DataEntityThier.AltreAnagrafiche();
                _filterDataSet = _dataInterface.returnData(aAltreAnagrafiche.generaQueryGrid(_nomeTabella).itemName, aAltreAnagrafiche.generaQueryGrid(_nomeTabella).tableName, aAltreAnagrafiche.generaQueryGrid(_nomeTabella).whereCond, aAltreAnagrafiche.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dei dati" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Altre Anagrafiche", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Nulling _filterDataSet is what makes the finally block skip its column work.
                // That work would otherwise look up columns on a grid with no data source.
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                // Finally runs after the catch as well, so this null test is the only thing that
                // separates a successful load from a failed one.
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    // Title example: node Altre anagrafiche with 42 rows becomes ALTRE ANAGRAFICHE
                    // (occorrenze 42). This counts every loaded row; searchgrid_TextChanged later
                    // replaces it with the number of filtered rows.
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Loads every row of ViewAnagraficaAlbo, adds a computed reason for the current legal
        /// position, and hides the grid. It ends by opening the search dialog, and the grid becomes
        /// visible again only when Search returns.
        /// </summary>
        private void GestioneAlbo()
        {
            try
            {
                // The order of this list matters: the finally block hides column 0
                // (IdDatiIscritto) and relabels column 1 (Matricola) by index. Link and the Word
                // actions read cell 0 of the selected row as the iscritto key.
                string columnAlbo = "IdDatiIscritto, Matricola, Cognome, Nome, TipoPosizioneGiuridica, DataDecorrenza, DataDelibera, GeomLaureato, CodiceFiscale, Sesso,  DataNascita, ComuneNascita, ProvinciaNascita, PartitaIva, RecapitoResidenza, MunicipioRes, RecapitoPostale, Email, PEC, PG,";
                // MotivoVarPG is, for each iscritto, the description of any variation of that
                // iscritto dated on the latest DataDecorrenza among its variations to the position
                // the view currently shows. Example: two variations to the current position, one
                // older and one newer, give the newer one's description. With no such variation
                // the value is NULL.
                columnAlbo += " (Select TipoMotivoVariazione.Descrizione From VarGiuriIscritto Inner Join TipoMotivoVariazione On VarGiuriIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Where ViewAnagraficaAlbo.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto And VarGiuriIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriIscritto VarGI Where VarGiuriIscritto.IdDatiIscritto = VarGI.IdDatiIscritto And ViewAnagraficaAlbo.TipoPosizioneGiuridica = VarGI.TipoPosizioneGiuridica)) As MotivoVarPG";

                // Empty WHERE and ORDER BY arguments return all rows in the order the view
                // produces them; the user narrows them afterwards in the search dialog.
                _filterDataSet = _dataInterface.returnData(columnAlbo, "ViewAnagraficaAlbo", "", "");
                dataGridView1.DataSource = _filterDataSet;
                // The grid stays hidden until Search, called at the end of the finally block,
                // closes its dialog and sets Visible back to true.
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Iscritti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Albo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    // Column 0 is IdDatiIscritto and column 1 is Matricola, following the order of
                    // columnAlbo. Reordering that select list changes which columns these two
                    // lines hide or rename.
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].HeaderText = "Num.Iscr.";
                    // Columns looked up by name must exist in the result, because a missing name
                    // gives a null column. DisplayedCells sizes each of these columns to the rows
                    // currently on screen.
                    dataGridView1.Columns["RecapitoResidenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["RecapitoPostale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Sesso"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["MotivoVarPG"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    // Runs only after a successful load. Search builds the filter dialog from
                    // _filterDataSet's columns and makes the grid visible when the dialog closes.
                    Search();
                }
            }
        }
        /// <summary>
        /// Same flow as GestioneAlbo, for professional companies in ViewAnagraficaSocProf and
        /// without the computed reason column. Column 0 is IdDatiSocProf, which the S.T.P. document
        /// actions read from cell 0; column 1 is Matricola.
        /// </summary>
        private void GestioneAlboSocProf()
        {
            try
            {
                string columnAlbo = "IdDatiSocProf, Matricola, TipoPosizioneGiuridica, DataDecorrenza, DenominazioneAna, CodiceFiscale, PartitaIva, RecapitoResidenza, MunicipioRes, RecapitoPostale, Email, PEC, PG";

                _filterDataSet = _dataInterface.returnData(columnAlbo, "ViewAnagraficaSocProf", "", "");
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Iscritti S.T.P." + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Albo S.T.P.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].HeaderText = "Num.Iscr.";
                    dataGridView1.Columns["RecapitoResidenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["RecapitoPostale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Selects every column of ViewAnagraficaRegistro, so the indexes used below depend on the
        /// view's own column order. The first two columns are hidden and the third is titled as the
        /// registration number.
        /// </summary>
        private void GestioneRegistro()
        {
            try
            {
                // With an asterisk the column set follows the view definition. The named lookups
                // below therefore need RecapitoResidenza, RecapitoPostale, Sesso, Matricola and
                // CodiceFiscale to stay in that view.
                _filterDataSet = _dataInterface.returnData("*", "ViewAnagraficaRegistro", "", "");
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Praticanti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Registro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                    dataGridView1.Columns[2].HeaderText = "Num.Iscrizione";
                    dataGridView1.Columns["RecapitoResidenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["RecapitoPostale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Sesso"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Entity loader for external persons. The grid stays visible, no search dialog opens, and
        /// only the first column, used as the key by Link, is hidden.
        /// </summary>
        private void GestioneEsterni()
        {
            try
            {
                DataEntityThier.Esterni iEsterni = new DataEntityThier.Esterni();
                _filterDataSet = _dataInterface.returnData(iEsterni.generaQueryGrid(_nomeTabella).itemName, iEsterni.generaQueryGrid(_nomeTabella).tableName, iEsterni.generaQueryGrid(_nomeTabella).whereCond, iEsterni.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Esterni" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Esterni", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Same steps as GestioneEsterni, using the Professionisti query object. Column 0 is hidden
        /// and is read by Link when a row is linked.
        /// </summary>
        private void GestioneProfessionisti()
        {
            try
            {
                DataEntityThier.Professionisti iProfessionisti = new DataEntityThier.Professionisti();
                _filterDataSet = _dataInterface.returnData(iProfessionisti.generaQueryGrid(_nomeTabella).itemName, iProfessionisti.generaQueryGrid(_nomeTabella).tableName, iProfessionisti.generaQueryGrid(_nomeTabella).whereCond, iProfessionisti.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Professionisti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Professionisti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Same steps as GestioneEsterni, using the Societa query object for the s.t.p. node, which
        /// opens FrmAnagraficaSocProf for new and existing rows.
        /// </summary>
        private void GestioneSTP()
        {
            try
            {
                DataEntityThier.Societa iSocieta = new DataEntityThier.Societa();
                _filterDataSet = _dataInterface.returnData(iSocieta.generaQueryGrid(_nomeTabella).itemName, iSocieta.generaQueryGrid(_nomeTabella).tableName, iSocieta.generaQueryGrid(_nomeTabella).whereCond, iSocieta.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Società" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Società", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Unlike the other entity loaders, generaQueryGrid receives a condition here instead of
        /// the list name, limiting receipts to the year of Program.dataSistemaAccesso. An access
        /// date in year Y gives TestaRicevuta.AnnoRicevuta = Y. The same condition text is built
        /// again for each of the four calls.
        /// </summary>
        private void GestioneRicevute()
        {
            try
            {
                DataEntityThier.RicevuteRimborsi aRicevuteRimborsi = new DataEntityThier.RicevuteRimborsi();
                _filterDataSet = _dataInterface.returnData(aRicevuteRimborsi.generaQueryGrid("TestaRicevuta.AnnoRicevuta = " + Program.dataSistemaAccesso.Year.ToString()).itemName, aRicevuteRimborsi.generaQueryGrid("TestaRicevuta.AnnoRicevuta = " + Program.dataSistemaAccesso.Year.ToString()).tableName, aRicevuteRimborsi.generaQueryGrid("TestaRicevuta.AnnoRicevuta = " + Program.dataSistemaAccesso.Year.ToString()).whereCond, aRicevuteRimborsi.generaQueryGrid("TestaRicevuta.AnnoRicevuta = " + Program.dataSistemaAccesso.Year.ToString()).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                // Hidden until the search dialog closes. No columns are hidden, so the receipt
                // type, year and number stay visible for the reprint actions in functionStrip,
                // which read them by name.
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Versamenti/Rimborsi" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Versamenti/Rimborsi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Hides three columns by name, so the query must return ProvinciaCNE, ComuneCNE and
        /// IdDettDistinte. The search dialog opens on the full list of distinte.
        /// </summary>
        private void GestioneDistinteEsattoriali()
        {
            try
            {
                DataEntityThier.DistinteEsattoriali iDistinteEsattoriali = new DataEntityThier.DistinteEsattoriali();
                _filterDataSet = _dataInterface.returnData(iDistinteEsattoriali.generaQueryGrid(_nomeTabella).itemName, iDistinteEsattoriali.generaQueryGrid(_nomeTabella).tableName, iDistinteEsattoriali.generaQueryGrid(_nomeTabella).whereCond, iDistinteEsattoriali.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Distinte Esattoriali" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Distinte Esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns["ProvinciaCNE"].Visible = false;
                    dataGridView1.Columns["ComuneCNE"].Visible = false;
                    dataGridView1.Columns["IdDettDistinte"].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// The refund counterpart of the distinte loader. It hides IdRimborsoDistEsat instead of
        /// IdDettDistinte, and builds no context menu.
        /// </summary>
        private void GestioneRimborsiDistinteEsattoriali()
        {
            try
            {
                DataEntityThier.RimborsiDistinteEsattoriali iRimborsiDistinteEsattoriali = new DataEntityThier.RimborsiDistinteEsattoriali();
                _filterDataSet = _dataInterface.returnData(iRimborsiDistinteEsattoriali.generaQueryGrid(_nomeTabella).itemName, iRimborsiDistinteEsattoriali.generaQueryGrid(_nomeTabella).tableName, iRimborsiDistinteEsattoriali.generaQueryGrid(_nomeTabella).whereCond, iRimborsiDistinteEsattoriali.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Rimborsi Distinte Esattoriali" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Rimborsi Distinte Esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns["ProvinciaCNE"].Visible = false;
                    dataGridView1.Columns["ComuneCNE"].Visible = false;
                    dataGridView1.Columns["IdRimborsoDistEsat"].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Hides column 0, the three CC columns and relabels Matricola. The menu for this list
        /// includes the import of IdCartella from a flow file, which opens its own form.
        /// </summary>
        private void GestioneRuolieProvvedimenti()
        {
            try
            {
                DataEntityThier.RuolieProvvedimenti iRuolieProvvedimenti = new DataEntityThier.RuolieProvvedimenti();
                _filterDataSet = _dataInterface.returnData(iRuolieProvvedimenti.generaQueryGrid(_nomeTabella).itemName, iRuolieProvvedimenti.generaQueryGrid(_nomeTabella).tableName, iRuolieProvvedimenti.generaQueryGrid(_nomeTabella).whereCond, iRuolieProvvedimenti.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Ruoli" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Ruoli e provvedimenti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns["CCIntero"].Visible = false;
                    dataGridView1.Columns["CCControCodice"].Visible = false;
                    dataGridView1.Columns["CCConcessionaria"].Visible = false;
                    dataGridView1.Columns["Matricola"].HeaderText = "Num.Iscr.";
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Same post-load steps as GestioneRuolieProvvedimenti, with the NuovoRuolo query object,
        /// so that query must return the same CC and Matricola columns.
        /// </summary>
        private void GestioneNuovoRuolo()
        {
            try
            {
                DataEntityThier.NuovoRuolo iNuovoRuolo = new DataEntityThier.NuovoRuolo();
                _filterDataSet = _dataInterface.returnData(iNuovoRuolo.generaQueryGrid(_nomeTabella).itemName, iNuovoRuolo.generaQueryGrid(_nomeTabella).tableName, iNuovoRuolo.generaQueryGrid(_nomeTabella).whereCond, iNuovoRuolo.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Ruoli" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Nuovo ruolo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns["CCIntero"].Visible = false;
                    dataGridView1.Columns["CCControCodice"].Visible = false;
                    dataGridView1.Columns["CCConcessionaria"].Visible = false;
                    dataGridView1.Columns["Matricola"].HeaderText = "Num.Iscr.";
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Lists role deletions recorded in LogOperazioni. The wait cursor is shown while both the
        /// query and the XML processing run, and the finally block restores it on every path.
        /// </summary>
        private void GestioneElencoRuoliCancellatiManualmente()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only idLog, UserId, DataCancellazione and datiXml come from the log. The
                // iscritto, name, year and tax columns are constants (0 or an empty string), so
                // the table already has the full column set before dtIntegratoXml processes it.
                string selectColumns = "idLog, UserId, 0 As IdDatiIscritto, 0 As Matricola, '' As Cognome, '' As Nome, 0 As AnnoRuolo, '' As TipoTributo, dbo.CNV_DATA_WORD(dataoperazione) As DataCancellazione, datiXml";
                string tableName = "LogOperazioni";
                // Keeps deletions marked D whose XML, converted to varchar(max), contains Ruoli
                // anywhere in its text. The conversion lets LIKE search the column as plain text.
                string filter = "tipoOperazione = 'D' And Convert(varchar(max), DatiXml) Like '%Ruoli%'";
                // Rows are ordered by the raw dataoperazione value, not by the converted
                // DataCancellazione text.
                _filterDataSet = _dataInterface.returnData(selectColumns, tableName, filter, "dataoperazione");

                DataEntityThier.ElencoRuoliCancellatiManualmente iElencoRuoliCancellatiManualmente = new DataEntityThier.ElencoRuoliCancellatiManualmente();
                // The table returned by dtIntegratoXml replaces the one read from the database,
                // and it is the table the grid binds to.
                _filterDataSet = iElencoRuoliCancellatiManualmente.dtIntegratoXml(_filterDataSet);

                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati elenco ruoli cancellati manualmente" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Elenco ruoli cancellati manualmente", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns["UserId"].Visible = false;
                    dataGridView1.Columns["IdDatiIscritto"].Visible = false;
                    // In the select list the tenth column, index 9, is datiXml; it is hidden by
                    // position, not by name.
                    dataGridView1.Columns[9].Visible = false;
                    dataGridView1.Columns["Matricola"].HeaderText = "Num.Iscr.";
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Cognome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Nome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["AnnoRuolo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["TipoTributo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["DataCancellazione"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    // TopCenter centres these short code, year and date values horizontally, at
                    // the top of each cell.
                    dataGridView1.Columns["Matricola"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["AnnoRuolo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["TipoTributo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["DataCancellazione"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
                // This line sits outside the null check, so the wait cursor set at the start is
                // cleared after a failure too.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Medals list: no columns are hidden, and only the refresh and the title count follow the
        /// load. New records and edits open different medal forms.
        /// </summary>
        private void GestioneMedaglie()
        {
            try
            {
                DataEntityThier.Medaglie aMedaglie = new DataEntityThier.Medaglie();
                _filterDataSet = _dataInterface.returnData(aMedaglie.generaQueryGrid(_nomeTabella).itemName, aMedaglie.generaQueryGrid(_nomeTabella).tableName, aMedaglie.generaQueryGrid(_nomeTabella).whereCond, aMedaglie.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Medaglie" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Medaglie", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Hides the first five columns by position, so the RientriPostali query must place the
        /// values it does not want shown in exactly those slots.
        /// </summary>
        private void GestioneRientriPostali()
        {
            try
            {
                DataEntityThier.RientriPostali aRientriPostali = new DataEntityThier.RientriPostali();
                _filterDataSet = _dataInterface.returnData(aRientriPostali.generaQueryGrid(_nomeTabella).itemName, aRientriPostali.generaQueryGrid(_nomeTabella).tableName, aRientriPostali.generaQueryGrid(_nomeTabella).whereCond, aRientriPostali.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Rientri Postali" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Rientri Postali", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                    dataGridView1.Columns[2].Visible = false;
                    dataGridView1.Columns[3].Visible = false;
                    dataGridView1.Columns[4].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Reads the VVFF history joined to the iscritto and the person. Three dates are converted
        /// with dbo.CNV_DATA_NORMAL and columns are renamed so the lookups below find
        /// TipoPosizGiur, NumIscrizione, DataIscrizione, AnnoProt, NumeroProt, EmissCertif and
        /// DataVariazione. Rows are ordered by surname, then first name.
        /// </summary>
        private void GestioneStoricoVariazioniVVFF()
        {
            try
            {
                string selectCommand = "StoricoVVFF.Id, StoricoVVFF.IdDatiIscritto, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale, DatiIscritto.TipoPosizioneGiuridica As TipoPosizGiur, StoricoVVFF.NumIscrizioneVigilidelFuoco As NumIscrizione, dbo.CNV_DATA_NORMAL(StoricoVVFF.DataIscrizioneVigilidelFuoco) As DataIscrizione, StoricoVVFF.annoprotvigilidelfuoco As AnnoProt, StoricoVVFF.numeroprotvigilidelfuoco As NumeroProt, dbo.CNV_DATA_NORMAL(StoricoVVFF.emissionecertvigilidelfuoco) As EmissCertif, dbo.CNV_DATA_NORMAL(StoricoVVFF.DataVariazione) As DataVariazione";
                string from = "StoricoVVFF Inner Join DatiIscritto On StoricoVVFF.IdDatiIscritto = DatiIscritto.IdDatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
                // Both joins are inner joins, so a history row whose iscritto or person is missing
                // does not appear.
                _filterDataSet = _dataInterface.returnData(selectCommand, from, "", "AnagraficaPersona.Cognome, AnagraficaPersona.Nome");
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Storico Variazioni VVFF" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Storico VVFF", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns["Id"].Visible = false;
                    dataGridView1.Columns["IdDatiIscritto"].Visible = false;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["TipoPosizGiur"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["NumIscrizione"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["DataIscrizione"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["AnnoProt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["NumeroProt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["EmissCertif"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["DataVariazione"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Same query and layout as GestioneAlbo, restricted to TipoPosizioneGiuridica IS, and
        /// likewise ending with the search dialog.
        /// </summary>
        private void GestioneRipristinoPosGiurIscrittiAlbo()
        {
            try
            {
                string columnAlbo = "IdDatiIscritto, Matricola, Cognome, Nome, TipoPosizioneGiuridica, DataDecorrenza, DataDelibera, GeomLaureato, CodiceFiscale, Sesso,  DataNascita, ComuneNascita, ProvinciaNascita, PartitaIva, RecapitoResidenza, MunicipioRes, RecapitoPostale, Email, PEC, PG,";
                columnAlbo += " (Select TipoMotivoVariazione.Descrizione From VarGiuriIscritto Inner Join TipoMotivoVariazione On VarGiuriIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Where ViewAnagraficaAlbo.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto And VarGiuriIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriIscritto VarGI Where VarGiuriIscritto.IdDatiIscritto = VarGI.IdDatiIscritto And ViewAnagraficaAlbo.TipoPosizioneGiuridica = VarGI.TipoPosizioneGiuridica)) As MotivoVarPG";

                _filterDataSet = _dataInterface.returnData(columnAlbo, "ViewAnagraficaAlbo", "ViewAnagraficaAlbo.TipoPosizioneGiuridica = 'IS'", "");
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Iscritti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Albo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].HeaderText = "Num.Iscr.";
                    dataGridView1.Columns["RecapitoResidenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["RecapitoPostale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Sesso"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["MotivoVarPG"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Registro counterpart of the albo restore loader. It reads explicit columns from
        /// ViewAnagraficaRegistro, keeps only position PS, and computes MotivoVarPG from
        /// VarGiuriPraticante with the same latest-date rule used for iscritti.
        /// </summary>
        private void GestioneRipristinoPosGiurPraticanti()
        {
            try
            {
                string columnRegistro = "IdDatiPraticante, Matricola, Cognome, Nome, TipoPosizioneGiuridica, DataDecorrenza, DataDelibera, CodiceFiscale, Sesso,  DataNascita, ComuneNascita, ProvinciaNascita, RecapitoResidenza, RecapitoPostale, Email, PEC, PG,";
                columnRegistro += " (Select TipoMotivoVariazione.Descrizione From VarGiuriPraticante Inner Join TipoMotivoVariazione On VarGiuriPraticante.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Where ViewAnagraficaRegistro.IdDatiPraticante = VarGiuriPraticante.IdDatiPraticante And VarGiuriPraticante.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriPraticante VarGP Where VarGiuriPraticante.IdDatiPraticante = VarGP.IdDatiPraticante And ViewAnagraficaRegistro.TipoPosizioneGiuridica = VarGP.TipoPosizioneGiuridica)) As MotivoVarPG";

                // Unlike GestioneRegistro, the columns are listed explicitly, so column 0 is
                // IdDatiPraticante and column 1 is Matricola.
                _filterDataSet = _dataInterface.returnData(columnRegistro, "ViewAnagraficaRegistro", "ViewAnagraficaRegistro.TipoPosizioneGiuridica = 'PS'", "");
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Praticanti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Praticanti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].HeaderText = "Num.Iscr.";
                    dataGridView1.Columns["RecapitoResidenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["RecapitoPostale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Sesso"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["MotivoVarPG"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// DataSistemaAccesso is set on the query object before the four generaQueryGrid calls, so
        /// each of them sees the access date.
        /// </summary>
        private void GestioneCandidatiEsamiStatoPraticanti()
        {
            try
            {
                DataEntityThier.EsamiStatoPraticanti iEsamiStatoPraticanti = new DataEntityThier.EsamiStatoPraticanti();
                iEsamiStatoPraticanti.DataSistemaAccesso = Program.dataSistemaAccesso;
                _filterDataSet = _dataInterface.returnData(iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).itemName, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).tableName, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).whereCond, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Candidati Esami Stato Praticanti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Candidati Esami Stato Praticanti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns["IdTipoIrregolaritaDomanda"].HeaderText = "Cod. irreg. domanda";
                    dataGridView1.Columns["CodiceIndirizzo"].HeaderText = "Cod. ind.";
                    // Columns 0, 5, 8, 10 and 11 are hidden by position in this query's output,
                    // after two other columns are renamed by name.
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[5].Visible = false;
                    dataGridView1.Columns[8].Visible = false;
                    dataGridView1.Columns[10].Visible = false;
                    dataGridView1.Columns[11].Visible = false;
                    dataGridView1.Columns["Anno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    // Fixed pixel widths for the narrow number and code columns. The other sized
                    // columns follow their displayed content.
                    dataGridView1.Columns["Progressivo"].Width = 35;
                    dataGridView1.Columns["CodiceIndirizzo"].Width = 40;
                    dataGridView1.Columns["Descrizione"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Istituto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Commission loader. The local variable name is reused from the candidates loader, but the
        /// object is a CommissioniEsamiStatoPraticanti. Hidden columns are chosen by name, so
        /// column order does not matter here.
        /// </summary>
        private void GestioneCommissioniEsamiStatoPraticanti()
        {
            try
            {
                DataEntityThier.CommissioniEsamiStatoPraticanti iEsamiStatoPraticanti = new DataEntityThier.CommissioniEsamiStatoPraticanti();
                iEsamiStatoPraticanti.DataSistemaAccesso = Program.dataSistemaAccesso;
                _filterDataSet = _dataInterface.returnData(iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).itemName, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).tableName, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).whereCond, iEsamiStatoPraticanti.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Commissioni Esami Stato Praticanti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Commissioni Esami Stato Praticanti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns["Descrizione"].HeaderText = "Descrizione sessione";
                    dataGridView1.Columns["NumeroCommissione"].HeaderText = "Num. comm.";
                    // IdTesta stays in the data although it is hidden. The Excel session sheet
                    // action reads it by name from the selected row.
                    dataGridView1.Columns["IdTesta"].Visible = false;
                    dataGridView1.Columns["IdTestaSessioniIstituti"].Visible = false;
                    dataGridView1.Columns["IdDatiIscritto"].Visible = false;
                    dataGridView1.Columns["IdIstituto"].Visible = false;
                    dataGridView1.Columns["Matricola"].Visible = false;
                    dataGridView1.Columns["Anno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Progressivo"].Width = 35;
                    dataGridView1.Columns["Descrizione"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["Istituto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["NumeroCommissione"].Width = 55;
                    dataGridView1.Columns["Materia"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["CodiceFiscale"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["DataNascita"].Width = 80;
                    dataGridView1.Columns["Provincia"].Width = 60;
                    dataGridView1.Columns["Note"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dataGridView1.Columns["NumeroCommissione"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["Materia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    dataGridView1.Columns["Provincia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        
        /// <summary>
        /// Users list with the first column hidden. Opening a user form requires the administrator
        /// role in NuovoRecord and apriInModifica.
        /// </summary>
        private void GestioneUtenti()
        {
            try
            {
                DataEntityThier.Utenti iUtenti = new DataEntityThier.Utenti();
                _filterDataSet = _dataInterface.returnData(iUtenti.generaQueryGrid(_nomeTabella).itemName, iUtenti.generaQueryGrid(_nomeTabella).tableName, iUtenti.generaQueryGrid(_nomeTabella).whereCond, iUtenti.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati Utenti" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Utenti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Shared loader for every lookup table. The query comes from Tabelle.generaQueryGrid keyed
        /// by the list name, and the same name is used in the error text and caption; a failure on
        /// collegi reads Errore nel caricamento dati collegi.
        /// </summary>
        private void GestioneTabelle()
        {
            try
            {
                // Every table except codici catastali sizes all columns to their full content.
                // Codici catastali keeps the None mode set by AggiornaGrid, which avoids measuring
                // every cell of that table.
                if (_nomeTabella != "codici catastali") dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                DataEntityThier.Tabelle aTabelle = new DataEntityThier.Tabelle();
                _filterDataSet = _dataInterface.returnData(aTabelle.generaQueryGrid(_nomeTabella).itemName, aTabelle.generaQueryGrid(_nomeTabella).tableName, aTabelle.generaQueryGrid(_nomeTabella).whereCond, aTabelle.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati " + _nomeTabella + "\r\n";
                MessageBox.Show(msg + Ex.Message, _nomeTabella, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    // These tweaks apply only to the named tables, and only if those tables'
                    // queries return exactly these column names.
                    if (_nomeTabella == "parametri avvisi scadenza sospensioni")
                    {
                        dataGridView1.Columns["IdTabellaParametriAlertProvvedimenti"].Visible = false;
                        dataGridView1.Columns["IdTabellaParametriAlertProvvedimentiUtenti"].Visible = false;
                        dataGridView1.Columns["GGAttivaAvviso"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                    if (_nomeTabella == "codici catastali")
                    {
                        dataGridView1.Columns["CodiceCatastale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                        dataGridView1.Columns["Provincia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                        dataGridView1.Columns["Stato"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                        dataGridView1.Columns["StatoEsteso"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Limits accounting records by comparing the year of the contabilizzazione date, converted
        /// with dbo.CNV_DATATIME_NORMAL, with the year of Program.dataSistemaAccesso. Each of the
        /// four parts comes from its own generaQueryGrid call, with its condition text built
        /// inline.
        /// </summary>
        private void GestioneRiepilogoContabilizzazioni()
        {
            try
            {
                DataEntityThier.RiepilogoContabilizzazioni aRiepilogoContabilizzazioni = new DataEntityThier.RiepilogoContabilizzazioni();
                _filterDataSet = _dataInterface.returnData(aRiepilogoContabilizzazioni.generaQueryGrid("YEAR(dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione)) >= " + Program.dataSistemaAccesso.Year.ToString()).itemName, aRiepilogoContabilizzazioni.generaQueryGrid("YEAR(dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione)) = " + Program.dataSistemaAccesso.Year.ToString()).tableName, aRiepilogoContabilizzazioni.generaQueryGrid("YEAR(dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione)) = " + Program.dataSistemaAccesso.Year.ToString()).whereCond, aRiepilogoContabilizzazioni.generaQueryGrid("YEAR(dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione)) = " + Program.dataSistemaAccesso.Year.ToString()).orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento Riepilogo Contabilizzazioni" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Riepilogo Contabilizzazioni", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    // AllCells is set after binding, so every column widens to its longest value,
                    // header included. Column 0 is then hidden.
                    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// generaQueryGrid is called with an empty argument, and its WHERE part is replaced by a
        /// local filter on the access year; year Y gives Esercizio =  Y.
        /// </summary>
        private void GestioneEsercizi()
        {
            try
            {
                DataEntityThier.GestioneEsercizi aGestioneEsercizi = new DataEntityThier.GestioneEsercizi();
                _filterDataSet = _dataInterface.returnData(aGestioneEsercizi.generaQueryGrid("").itemName, aGestioneEsercizi.generaQueryGrid("").tableName, "Esercizio =  " + Program.dataSistemaAccesso.Year.ToString(), aGestioneEsercizi.generaQueryGrid("").orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento Esercizi" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "gestione Esercizi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        private void ParametriWorkFlow()
        {
            try
            {
                DataEntityThier.ParametriWorkflow iParametriWorkflow = new DataEntityThier.ParametriWorkflow();
                // The query object's own WHERE part is ignored and an empty condition is passed,
                // so every workflow event row is shown.
                _filterDataSet = _dataInterface.returnData(iParametriWorkflow.generaQueryGrid("").itemName, iParametriWorkflow.generaQueryGrid("").tableName, "", iParametriWorkflow.generaQueryGrid("").orderBy);
                dataGridView1.DataSource = _filterDataSet;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento parametri notifiche" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "parametri notifiche Workflow", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    // IdTabellaEventi must be among the returned columns; it is hidden right after
                    // the AllCells sizing.
                    dataGridView1.Columns["IdTabellaEventi"].Visible = false;
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Lists the MAV/pagoPA mass-issue items. The first two columns are hidden by position,
        /// Matricola is relabelled, and the grid stays hidden until the search dialog closes.
        /// </summary>
        private void GestioneDisposizioniMavMassive()
        {
            try
            {
                DataEntityThier.NuovoMav iNuovoMav = new DataEntityThier.NuovoMav();
                _filterDataSet = _dataInterface.returnData(iNuovoMav.generaQueryGrid(_nomeTabella).itemName, iNuovoMav.generaQueryGrid(_nomeTabella).tableName, iNuovoMav.generaQueryGrid(_nomeTabella).whereCond, iNuovoMav.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati disposizioni MAV/pagoPA" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Nuovo ruolo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                    dataGridView1.Columns["Matricola"].HeaderText = "Num.Iscr.";
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Same post-load steps as the mass-issue loader, using the DisposizioniMav query object.
        /// Editing a row opens FrmDisposizioneMav.
        /// </summary>
        private void GestioneDisposizioniMavpagoPa()
        {
            try
            {
                DataEntityThier.DisposizioniMav iDisposizioniMav = new DataEntityThier.DisposizioniMav();
                _filterDataSet = _dataInterface.returnData(iDisposizioniMav.generaQueryGrid(_nomeTabella).itemName, iDisposizioniMav.generaQueryGrid(_nomeTabella).tableName, iDisposizioniMav.generaQueryGrid(_nomeTabella).whereCond, iDisposizioniMav.generaQueryGrid(_nomeTabella).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati disposizioni MAV/pagoPA" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Nuovo ruolo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                    dataGridView1.Columns["Matricola"].HeaderText = "Num.Iscr.";
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Filtered like GestioneRicevute: TestapagoPA.AnnopagoPA must equal the year of the access
        /// date, and the condition is rebuilt for each of the four calls.
        /// </summary>
        private void GestionePagamentipagoPA()
        {
            try
            {
                DataEntityThier.PagamentiRimborsipagoPA aPagamentiRimborsipagoPA = new DataEntityThier.PagamentiRimborsipagoPA();
                _filterDataSet = _dataInterface.returnData(aPagamentiRimborsipagoPA.generaQueryGrid("TestapagoPA.AnnopagoPA = " + Program.dataSistemaAccesso.Year.ToString()).itemName, aPagamentiRimborsipagoPA.generaQueryGrid("TestapagoPA.AnnopagoPA = " + Program.dataSistemaAccesso.Year.ToString()).tableName, aPagamentiRimborsipagoPA.generaQueryGrid("TestapagoPA.AnnopagoPA = " + Program.dataSistemaAccesso.Year.ToString()).whereCond, aPagamentiRimborsipagoPA.generaQueryGrid("TestapagoPA.AnnopagoPA = " + Program.dataSistemaAccesso.Year.ToString()).orderBy);
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati pagamenti/rimborsi pagoPA" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Pagamenti/rimborsi pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }
        /// <summary>
        /// Builds its own query on CassettorecuperopagoPA. datiPagamento and datiDebitore are
        /// renamed CausalePagamento and Debitore, the payment date is converted, and rows are
        /// ordered by DataPagamento. Column 0 is IdCassettopagoPA, hidden here but read by name
        /// when a row is opened.
        /// </summary>
        private void GestioneCassettoPagamentinonImportati()
        {
            try
            {
                _filterDataSet = _dataInterface.returnData("[IdCassettopagoPA],[IdDisposizione],[Segnalazione],[datiPagamento] as CausalePagamento,[datiDebitore] as Debitore,[AnnoEmissione]" +
                                                           ",[AnnoCompetenza],[CodiceFiscale],dbo.CNV_DATA_NORMAL([DataPagamento]) as DataPagamento,[ImportoTotale]", "CassettorecuperopagoPA", "", "[DataPagamento]");
                dataGridView1.DataSource = _filterDataSet;
                dataGridView1.Visible = false;
            }
            catch (Exception Ex)
            {
                string msg = "Errore nel caricamento dati del cassetto di recupero" + "\r\n";
                MessageBox.Show(msg + Ex.Message, "Pagamenti/rimborsi pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dataGridView1.DataSource = null;
                _filterDataSet = null;
            }
            finally
            {
                if (_filterDataSet != null)
                {
                    dataGridView1.Refresh();
                    dataGridView1.Columns[0].Visible = false;
                    this.Text = this.Text = Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _filterDataSet.Rows.Count.ToString() + ")";
                    Search();
                }
            }
        }

        /// <summary>
        /// Toolbar action for a new record. The edit form is chosen by
        /// Program.lastOpenedNodeInGrid, which the Load of every frmGrid overwrites. Lists without
        /// a case leave chiedform null and nothing opens; so do the two admin-only lists for any
        /// other role.
        /// </summary>
        public override void NuovoRecord()
        {
            childForm chiedform = null;
            switch (Program.lastOpenedNodeInGrid.ToLower())
            {
                case "utenti":
                    // Only the exact role string administrator passes. Any other value leaves
                    // chiedform null, and nothing opens without a message.
                    if (Program.userRoles == "administrator")
                    {
                        // A first instance is built so that formExistInParent can be asked about
                        // it. When the answer is true that instance is closed and a second one is
                        // built. Either way a fresh, unshown object reaches ShowNewForm after the
                        // switch.
                        chiedform = new FrmUtenti();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmUtenti();
                        }
                    }
                    break;
                case "parametri notifiche workflow":
                    if (Program.userRoles == "administrator")
                    {
                        chiedform = new FrmParametriNotificheWorkflow();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmParametriNotificheWorkflow();
                        }
                    }
                    break;
                case "altre anagrafiche":
                    // The three flags differ per anagrafica list: false,false,false here,
                    // true,false,false for esterni and false,true,false for professionisti.
                    // GridChoice hands the lowercased list name to the form.
                    chiedform = new FrmAnagraficaPersona(false, false, false);
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmAnagraficaPersona(false, false, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "anagrafica esterni":
                    chiedform = new FrmAnagraficaPersona(true, false, false);
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmAnagraficaPersona(true, false, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "anagrafica professionisti":
                    chiedform = new FrmAnagraficaPersona(false, true, false);
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmAnagraficaPersona(false, true, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "s.t.p.":
                    chiedform = new FrmAnagraficaSocProf();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmAnagraficaSocProf();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivazioni variazioni p.g.":
                    // Each lookup table has its own edit form class, which must stay paired with
                    // the table name used by GestioneTabelle. The pairs here repeat in
                    // apriInModifica.
                    chiedform = new FrmTabellaJ();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaJ();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri contribuzione":
                    chiedform = new FrmTabellaA();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaA();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri bollo":
                    chiedform = new FrmTabellaB();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaB();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri rateizzazione praticanti":
                    chiedform = new FrmTabellaL1();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL1();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri controllo professionista":
                    chiedform = new FrmTabellaT();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaT();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri spese revoca sospensioni":
                    chiedform = new FrmTabellaU();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaU();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri avvisi scadenza sospensioni":
                    chiedform = new FrmTabellaV();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaV();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "parametri ex 818":
                    chiedform = new FrmTabellaH1();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaH1();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "causali versamenti":
                    chiedform = new FrmTabellaC();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaC();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "forme di riscossione/pagamento":
                    chiedform = new FrmTabellaD();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaD();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "tipologia dipendenze/cumuli":
                    chiedform = new FrmTabellaL2();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL2();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "tipologia attività":
                    chiedform = new FrmTabellaE();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaE();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "tipologia indirizzi":
                    chiedform = new FrmTabellaF();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaF();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "codifica posizioni giuridiche":
                    chiedform = new FrmTabellaG();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaG();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "tipologia professionista":
                    chiedform = new FrmTabellaH();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaH();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivazione esoneri":
                    chiedform = new FrmTabellaI();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaI();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivo ritiro medaglie":
                    chiedform = new FrmTabellaK();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaK();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivazioni sospensione praticante":
                    chiedform = new FrmTabellaL();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivo irregolarità domanda esami":
                    chiedform = new FrmTabellaL3();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL3();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "codifica istituti esami praticanti":
                    chiedform = new FrmTabellaL4();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL4();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "posizioni esami praticanti":
                    chiedform = new FrmTabellaL5();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaL5();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivazioni sgravi/discarichi":
                    chiedform = new FrmTabellaM();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaM();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "esito sgravio/discarico":
                    chiedform = new FrmTabellaO();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaO();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "motivazione sanzioni":
                    chiedform = new FrmTabellaN();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaN();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "tributi esattoriali":
                    chiedform = new FrmTabellaP();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaP();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "collegi":
                    chiedform = new FrmTabellaQ();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaQ();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "codici catastali":
                    chiedform = new FrmTabellaS();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaS();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "modelli word":
                    chiedform = new FrmTabellaR();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmTabellaR();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "gestione versamenti diretti/rimborsi":
                    // Four zero arguments are passed for a new receipt. apriInModifica passes the
                    // same values and then supplies the row through Modifica.
                    chiedform = new FrmVersamentiRimborsi(0, 0, 0, 0);
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmVersamentiRimborsi(0, 0, 0, 0);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "gestione distinte":
                    // Asks whether to import automatically from a file. Yes opens the automatic
                    // form; No opens the manual FrmDistinteEsattoriali with false and null, the
                    // same form used to edit a distinta.
                    if (MessageBox.Show("Acquisizione in automatico da file ?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        chiedform = new FrmDistinteEsattorialiAutomatiche();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmDistinteEsattorialiAutomatiche();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                    }
                    else
                    {
                        chiedform = new FrmDistinteEsattoriali(false, null);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmDistinteEsattoriali(false, null);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                    }
                    break;
                case "gestione esercizi":
                    chiedform = new FrmGestioneEsercizi();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmGestioneEsercizi();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "emissione nuovo rav":
                    // A new RAV opens the preparation form, while editing an existing row opens
                    // FrmNuovoRuolo in apriInModifica.
                    chiedform = new FrmPredisposizioneNuovoRuolo();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmPredisposizioneNuovoRuolo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "gestione medaglie":
                    // A new medal record opens FrmMedaglieElencoIniziale, whereas editing a row
                    // opens FrmMedaglieAggiornamentoManuale.
                    chiedform = new FrmMedaglieElencoIniziale();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmMedaglieElencoIniziale();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "gestione rientri postali":
                    chiedform = new FrmRientriPostali();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmRientriPostali();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "candidati esami stato praticanti":
                    chiedform = new FrmEsamiStatoPraticanti();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmEsamiStatoPraticanti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "commissioni esami stato praticanti":
                    chiedform = new FrmCommissioniEsamiStatoPraticanti();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmCommissioniEsamiStatoPraticanti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "emissione flusso massivo disposizioni mav/pagopa":
                    // The new-record side of the mass MAV list opens the preparation form; an
                    // existing row opens FrmNuovoMavMassivo.
                    chiedform = new FrmPredisposizioneNuovoMavMassivo();
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmPredisposizioneNuovoMavMassivo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
                case "pagamenti/rimborsi pagopa":
                    // Called with four zeros and an empty string. The cassetto case in
                    // apriInModifica uses the fifth argument to pass the selected row's
                    // IdCassettopagoPA.
                    chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0,"");
                    chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    if (_utilities.formExistInParent(chiedform))
                    {
                        chiedform.Close();
                        chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, "");
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                    }
                    break;
            }
            if (chiedform != null)
            {
                // Modalita is set before ShowNewForm so the form knows it is creating a record.
                // When ShowNewForm returns false, the instance is disposed here.
                chiedform.Modalita = "nuovo";
                if (!((mdiForm)MdiParent).ShowNewForm(chiedform)) chiedform.Dispose();
            }
        }
        /// <summary>
        /// Opens the edit form for the first selected row; the toolbar and a double-click both call
        /// it. The node switch mirrors NuovoRecord and adds lists that have no new-record form,
        /// such as gestione albo, gestione registro and the ruoli lists.
        /// </summary>
        public void apriInModifica()
        {
            // With no selected row only a warning appears, and no form is built.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                childForm chiedform = null;

                switch (Program.lastOpenedNodeInGrid.ToLower())
                {
                    case "utenti":
                        if (Program.userRoles == "administrator")
                        {
                            // Unlike the other cases, the admin-only forms are not given a
                            // GridChoice, either here or in NuovoRecord.
                            chiedform = new FrmUtenti();
                            if (_utilities.formExistInParent(chiedform))
                            {
                                chiedform.Close();
                                chiedform = new FrmUtenti();
                            }
                        }
                        break;
                    case "parametri notifiche workflow":
                        if (Program.userRoles == "administrator")
                        {
                            chiedform = new FrmParametriNotificheWorkflow();
                            if (_utilities.formExistInParent(chiedform))
                            {
                                chiedform.Close();
                                chiedform = new FrmParametriNotificheWorkflow();
                            }
                        }
                        break;
                    case "altre anagrafiche":
                        chiedform = new FrmAnagraficaPersona(false, false, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAnagraficaPersona(false, false, false);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "anagrafica esterni":
                        chiedform = new FrmAnagraficaPersona(true, false, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAnagraficaPersona(true, false, false);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "anagrafica professionisti":
                        chiedform = new FrmAnagraficaPersona(false, true, false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAnagraficaPersona(false, true, false);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "s.t.p.":
                        chiedform = new FrmAnagraficaSocProf();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAnagraficaSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        };
                        break;
                    case "motivazioni variazioni p.g.":
                        chiedform = new FrmTabellaJ();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaJ();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri contribuzione":
                        chiedform = new FrmTabellaA();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaA();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri bollo":
                        chiedform = new FrmTabellaB();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaB();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri rateizzazione praticanti":
                        chiedform = new FrmTabellaL1();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL1();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri controllo professionista":
                        chiedform = new FrmTabellaT();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaT();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri spese revoca sospensioni":
                        chiedform = new FrmTabellaU();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaU();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri avvisi scadenza sospensioni":
                        chiedform = new FrmTabellaV();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaV();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "parametri ex 818":
                        chiedform = new FrmTabellaH1();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaH1();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "causali versamenti":
                        chiedform = new FrmTabellaC();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaC();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "forme di riscossione/pagamento":
                        chiedform = new FrmTabellaD();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaD();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "tipologia dipendenze/cumuli":
                        chiedform = new FrmTabellaL2();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL2();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "tipologia attività":
                        chiedform = new FrmTabellaE();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaE();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "tipologia indirizzi":
                        chiedform = new FrmTabellaF();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaF();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "codifica posizioni giuridiche":
                        chiedform = new FrmTabellaG();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaG();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "tipologia professionista":
                        chiedform = new FrmTabellaH();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaH();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivazione esoneri":
                        chiedform = new FrmTabellaI();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaI();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivo ritiro medaglie":
                        chiedform = new FrmTabellaK();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaK();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivazioni sospensione praticante":
                        chiedform = new FrmTabellaL();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivo irregolarità domanda esami":
                        chiedform = new FrmTabellaL3();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL3();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "codifica istituti esami praticanti":
                        chiedform = new FrmTabellaL4();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL4();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "posizioni esami praticanti":
                        chiedform = new FrmTabellaL5();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaL5();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivazioni sgravi/discarichi":
                        chiedform = new FrmTabellaM();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaM();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "esito sgravio/discarico":
                        chiedform = new FrmTabellaO();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaO();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "motivazione sanzioni":
                        chiedform = new FrmTabellaN();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaN();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "tributi esattoriali":
                        chiedform = new FrmTabellaP();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaP();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "collegi":
                        chiedform = new FrmTabellaQ();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaQ();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "codici catastali":
                        chiedform = new FrmTabellaS();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaS();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "modelli word":
                        chiedform = new FrmTabellaR();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmTabellaR();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione registro":
                        // Albo and registro rows open their own forms here; NuovoRecord has no
                        // case for these lists, so the new button does nothing on them.
                        chiedform = new FrmRegistro();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRegistro();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione albo":
                        chiedform = new FrmAlbo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione albo s.t.p.":
                        chiedform = new FrmAlboSocProf();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione versamenti diretti/rimborsi":
                        chiedform = new FrmVersamentiRimborsi(0, 0, 0, 0);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmVersamentiRimborsi(0, 0, 0, 0);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "riepilogo contabilizzazioni":
                        // The accounting summary has no new-record form, only this edit form for
                        // an existing row.
                        chiedform = new FrmRiepilogoContabilizzazioni();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRiepilogoContabilizzazioni();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione distinte":
                        chiedform = new FrmDistinteEsattoriali(false,null);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmDistinteEsattoriali(false, null);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione rimborsi distinte":
                        // The refunds form receives false here. The refund menu action in
                        // functionStrip opens the same form with true.
                        chiedform = new FrmRimborsiDistinteEsattoriali(false);
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRimborsiDistinteEsattoriali(false);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione ruoli e provvedimenti":
                        chiedform = new FrmRuolieProvvedimenti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRuolieProvvedimenti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "emissione nuovo rav":
                        chiedform = new FrmNuovoRuolo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmNuovoRuolo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione esercizi":
                        chiedform = new FrmGestioneEsercizi();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmGestioneEsercizi();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione medaglie":
                        chiedform = new FrmMedaglieAggiornamentoManuale();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmMedaglieAggiornamentoManuale();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "gestione rientri postali":
                        chiedform = new FrmRientriPostali();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRientriPostali();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "annullamento sospensione iscritti albo":
                        // The grid for this node loads no data in AggiornaGrid, so this case runs
                        // only when the grid still holds rows from another list.
                        chiedform = new FrmRipristinoPosGiurIscrittiAlbo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRipristinoPosGiurIscrittiAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "annullamento sospensione praticanti":
                        chiedform = new FrmRipristinoPosGiurPraticanti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRipristinoPosGiurPraticanti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "candidati esami stato praticanti":
                        chiedform = new FrmEsamiStatoPraticanti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmEsamiStatoPraticanti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "commissioni esami stato praticanti":
                        chiedform = new FrmCommissioniEsamiStatoPraticanti();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmCommissioniEsamiStatoPraticanti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "emissione flusso massivo disposizioni mav/pagopa":
                        chiedform = new FrmNuovoMavMassivo();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmNuovoMavMassivo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "disposizioni mav/pagopa":
                        chiedform = new FrmDisposizioneMav();
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmDisposizioneMav();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "pagamenti/rimborsi pagopa":
                        chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0,"");
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, "");
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "cassetto pagamenti non importati":
                        // The fifth argument carries the hidden IdCassettopagoPA of the selected
                        // row. Value.ToString() needs a non-null cell.
                        chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, dataGridView1.SelectedRows[0].Cells["IdCassettopagoPA"].Value.ToString());
                        chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, dataGridView1.SelectedRows[0].Cells["IdCassettopagoPA"].Value.ToString());
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                }
                if (chiedform != null)
                {
                    // The form is shown first, and only then does Modifica receive the selected
                    // row. A false result from either step disposes the form.
                    chiedform.Modalita = "modifica";
                    if (!((mdiForm)MdiParent).ShowNewForm(chiedform)) chiedform.Dispose();
                    else
                    {
                        if (!chiedform.Modifica(dataGridView1.SelectedRows[0])) chiedform.Dispose();
                    }
                }
            }
            else
            {
                // Reached when the toolbar edit button is pressed without a selection. A
                // double-click never gets here, because its handler checks the selection first.
                System.Windows.Forms.MessageBox.Show("Selezionare una riga per accedere alla modifica!", "Attenzione");
            }
        }
        /// <summary>
        /// Runs when the main toolbar is set up for this grid. Every item with a matching name,
        /// compared in lower case, is enabled, and all others are disabled.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem Item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                switch (Item.Name.ToLower())
                {
                    case "closetoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "newtoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "opentoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "searchtoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "printtoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "copytoolstripbutton1":
                        Item.Enabled = true;
                        break;
                    case "linktoostripbutton":
                        Item.Enabled = true;
                        break;
                    case "ricercapersonatoolstripbutton":
                        Item.Enabled = true;
                        break;
                    case "acquisizvaranagsitowebtoolstripbutton":
                        // This button depends on the VersionSiteWeb setting, read with
                        // Program.prefixTest as the key prefix and compared in upper case with a
                        // fixed value. When that matches, the user's rights for Gestione Albo
                        // decide; otherwise the button is disabled.
                        if (System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "VersionSiteWeb"].ToUpper() == "DNN804")
                        {
                            Item.Enabled = new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                        }
                        else Item.Enabled = false;
                        break;
                    case "exceltoolstripbutton":
                        Item.Enabled = true;
                        break;
                    // Any toolbar item not named above, including ones added to the main toolbar
                    // later, is disabled while this grid is active.
                    default:
                        Item.Enabled = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Builds and shows the filter dialog for the loaded table. The loaders call it directly,
        /// and the toolbar search button calls it through the override.
        /// </summary>
        public override bool Search()
        {
            ResetDockGrid();
            // ResetDockGrid runs first, so the grid is docked and enabled even when there is no
            // data. With no table loaded, the method returns false without opening a dialog.
            if (_filterDataSet == null) return false;
            
            frmSearch searchmg = null;
            if (searchmg == null)
            {
                List<field> flds = new List<field>();

                for (int i=0; i < _filterDataSet.Columns.Count; i++)
                {
                    // A column is offered only if its type is string, int, Int16, Double or
                    // DateTime, so decimal or Int64 columns cannot be searched. Its name must also
                    // not start with id unless it contains disposizion: IdDatiIscritto is left
                    // out, while IdDisposizione and Matricola are kept.
                    if (((_filterDataSet.Columns[i].DataType == typeof(string)) || (_filterDataSet.Columns[i].DataType == typeof(int)) || (_filterDataSet.Columns[i].DataType == typeof(Int16)) || (_filterDataSet.Columns[i].DataType == typeof(Double)) || (_filterDataSet.Columns[i].DataType == typeof(DateTime))) && 
                        ((_filterDataSet.Columns[i].ColumnName.ToLower().Substring(0, 2) != "id") || (_filterDataSet.Columns[i].ColumnName.ToLower().IndexOf("disposizion") != -1)))
                    {
                            // Progressivo is also left out of the registro dialog, even though it
                            // passes the type and name test.
                            if ((Program.lastOpenedNodeInGrid.ToLower() == "gestione registro" && _filterDataSet.Columns[i].ColumnName.ToLower() == "progressivo")) continue;
                            field fld = new field();
                            fld.Field = _filterDataSet.Columns[i].ColumnName;
                            // Matricola is labelled Num. Iscrizione when the list name contains
                            // albo, registro, distinte or ruoli after its first character; in
                            // gestione albo the word albo is found at index 9. The single | and &
                            // evaluate every test.
                            if ((_nomeTabella.ToLower().IndexOf("albo") > 0 | _nomeTabella.ToLower().IndexOf("registro") > 0 | _nomeTabella.ToLower().IndexOf("distinte") > 0 | _nomeTabella.ToLower().IndexOf("ruoli") > 0) & _filterDataSet.Columns[i].ColumnName.ToLower().Trim() == "matricola")
                                fld.FriendlyName = "Num. Iscrizione";
                            else
                                fld.FriendlyName = fld.Field;
                            // The column type travels with the field, so searchgrid_TextChanged
                            // can choose like, quoted equality or numeric equality.
                            fld.Type = _filterDataSet.Columns[i].DataType;
                            flds.Add(fld);
                    }
                }
                // A new dialog is built on every call and subscribes searchgrid_TextChanged, which
                // receives the field list with the values the user typed.
                searchmg = new frmSearch(flds);
                searchmg.TextChanged += new SearchContextChangedHandler(searchgrid_TextChanged);
            }
            // The dialog is modal. The grid is made visible only after it closes, which is what
            // reveals the lists the loaders had hidden.
            searchmg.ShowDialog();
            dataGridView1.Visible = true;
            return true;
        }
        public override bool Copy()
        {
            // Puts the selected cells on the clipboard in the formats the grid produces. The
            // method returns true whatever was copied.
            Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
            return true;
        }
        public override void Stampa()
        {
            // The current title, including the occorrenze count, is passed to the print helper
            // together with the grid.
            PrintDGV.Print_DataGridView(dataGridView1, this.Text);
        }
        /// <summary>
        /// Exports the rows currently visible, after the search filter, to Excel, once the user
        /// confirms. Errors are shown in a message box, and the cursor is always restored.
        /// </summary>
        public override void EsportaInExcel()
        {
            try
            {
                DataTable _dataSource = (DataTable)dataGridView1.DataSource;
                // The last search filter is applied again to the bound table's view, so the
                // exported table holds the rows the user sees.
                _dataSource.DefaultView.RowFilter = _textFilters;

                // An empty filtered view ends the export silently, before any confirmation is
                // asked.
                if (_dataSource.DefaultView.ToTable().Rows.Count == 0)
                {
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Conferma l'elaborazione?", "Esporta in Excel", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The finally block restores the cursor after every exit, including the early
                // returns and a refused confirmation.
                this.Cursor = Cursors.WaitCursor;
                DataEntityThier.PrintDGV_Excel iPrintDGV_Excel = new DataEntityThier.PrintDGV_Excel();
                // ToTable copies the filtered rows with every column of the table, so columns
                // hidden in the grid, such as ids, also reach Excel.
                iPrintDGV_Excel.Print_DataGridView_Excel(_dataSource.DefaultView.ToTable(), this.Text);
                return;
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, "Errore nell'esportazione dati in Excel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Records the selected row in datiLink for another part of the program to pick up. The
        /// type code depends on the list, and the id is cell 0 of the first selected row.
        /// </summary>
        public override void Link()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                switch (_nomeTabella)
                {
                    case "gestione albo":
                        datiLink._tableType = "A";
                        // Column 0 holds the row's key for these lists (IdDatiIscritto for the
                        // albo, for example). Its text is converted to Int32, so the cell must
                        // hold digits.
                        datiLink._idTable = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        break;
                    case "gestione registro":
                        datiLink._tableType = "R";
                        datiLink._idTable = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        break;
                    case "anagrafica esterni":
                        datiLink._tableType = "E";
                        datiLink._idTable = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        break;
                    case "anagrafica professionisti":
                        datiLink._tableType = "P";
                        datiLink._idTable = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        break;
                    case "altre anagrafiche":
                        datiLink._tableType = "ANA";
                        datiLink._idTable = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                        break;
                    default:
                        // Lists not named above clear the link data, so an earlier link does not
                        // remain after this call.
                        datiLink._tableType = "";
                        datiLink._idTable = 0;
                        break;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Selezionare una riga da collegare!", "Attenzione");
            }
        }
        /// <summary>
        /// Search-dialog callback. It turns the non-empty fields into one RowFilter joined with
        /// and, applies it to the bound table's DefaultView, and updates the title count.
        /// Exceptions while building or applying the filter are discarded without a message.
        /// </summary>
        private void searchgrid_TextChanged(List<field> fields)
        {
            try
            {
                DataTable _dataSource = (DataTable)dataGridView1.DataSource;
                _textFilters = "";
                // first keeps and from being written before the first condition; blank fields
                // neither add a condition nor reset the flag.
                bool first = true;
                foreach (field fld in fields)
                {
                    if (fld.Value.Length > 0)
                    {
                        if (!first)
                        {
                            _textFilters += " and ";
                        }
                        // A text search matches anywhere, with single quotes doubled and the value
                        // trimmed. Cognome D'Amico together with Matricola 123 gives Cognome like
                        // '%D''Amico%' and Matricola = 123.
                        if (fld.Type == typeof(string))
                            _textFilters += fld.Field + " like '%" + fld.Value.Replace("'", "''").Trim() + "%'";
                        else if (fld.Type == typeof(DateTime))
                            _textFilters += fld.Field + " = '" + fld.Value.ToString() + "'";
                        else
                            _textFilters += fld.Field + " = " + fld.Value.Replace("'", "''").Replace(",", ".");

                        // Set only after a condition has been written, so fields left blank before
                        // or between filled ones add no stray and.
                        first = false;
                    }
                }

                // Filtering the DefaultView narrows the grid without reloading from the database.
                // If every field was blank the filter is empty and all rows show again.
                _dataSource.DefaultView.RowFilter = _textFilters;
                // The title now counts the filtered rows in the view, for example GESTIONE ALBO
                // (occorrenze 3).
                this.Text = this.Text=Program.lastSelectedNode.ToUpper().Replace("ROOT", string.Empty) + " (occorrenze " + _dataSource.DefaultView.Count.ToString() + ")";
            }
            catch (Exception)
            {
            }
        }
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the same edit form as the toolbar; without a selected row the
            // double-click does nothing.
            if (dataGridView1.SelectedRows.Count > 0) apriInModifica();
        }
        private void dataGridView1_FormLoadComplete(object sender, EventArgs e)
        {
            // Grid formatting is handed to the Utilities helper, and the global save-request flag
            // is cleared.
            _utilities.setGrid(dataGridView1);
            Program.flgRichiestaSalvataggio = false;
        }
        /// <summary>
        /// Gives every column the same width through integer division: a grid 607 pixels wide with
        /// 20 columns gets columns of 30 pixels each.
        /// </summary>
        private void setGrid()
        {
            for (Int16 i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].Width = (int)Convert.ToInt16(dataGridView1.Width / dataGridView1.ColumnCount);
            }
        }

        /// <summary>
        /// Rebuilds the context menu for a list. It clears the items, lets gridMenuStrip fill the
        /// menu for that list name, and attaches functionStrip to every top-level item.
        /// </summary>
        private void activatedToolStrip(string nomeTabella)
        {
            gridMenuStrip gridMenuStrip = new gridMenuStrip();
            contextMenuStrip1.Items.Clear();
            // menustrip receives the emptied menu and hands back, through the out parameter, the
            // menu that is stored in contextMenuStrip1.
            gridMenuStrip.menustrip(nomeTabella, contextMenuStrip1, out contextMenuStrip1);

            // Only top-level items get the handler. functionStrip tells the items apart by their
            // text, so every caption menustrip produces needs a matching case there.
            foreach (ToolStripItem Item in contextMenuStrip1.Items)
            {
                Item.Click += new EventHandler(functionStrip);
            }
        }
        /// <summary>
        /// Context-menu handler. It needs a selected row, picks the action from the item caption,
        /// and then either opens a form in modifica mode for that row or produces a document
        /// directly.
        /// </summary>
        private void functionStrip(object sender, EventArgs e)
        {

            if (dataGridView1.SelectedRows.Count > 0)
            {
                childForm chiedform = null;
                // ToolStripItem.ToString returns the item's Text, so each case label must equal
                // the menu caption exactly, including case.
                switch (sender.ToString())
                {
                    case "Richiesta Iscrizione Albo":
                        chiedform = new FrmRichiestaIscrizioneAlbo();
                        // The first instance gets _nomeTabella, while a rebuilt one gets the
                        // lowercased Program.lastOpenedNodeInGrid. Both hold the same name as long
                        // as no other grid has loaded since this one.
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRichiestaIscrizioneAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Iscrizione Albo":
                        chiedform = new FrmIscrizioneAlbo();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmIscrizioneAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Cancellazione Iscritto":
                        chiedform = new FrmCancellazioneAlbo();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmCancellazioneAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Cancellazione Iscritto S.T.P.":
                        chiedform = new FrmCancellazioneAlboSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmCancellazioneAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Sospensione/Revoca":
                        // This item opens nothing. It only points the user to the Sospensioni
                        // panel, like the matching node in AggiornaGrid.
                        MessageBox.Show("Funzione ora attiva nel pannello" + Environment.NewLine + "'Sospensioni' in Gestione Albo", this.Text.ToUpper(),MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "Sospensione/Revoca S.T.P.":
                        chiedform = new FrmSospensioneRipresaAlboSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmSospensioneRipresaAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Sospensione/Revoca Praticanti":
                        chiedform = new FrmSospensioneRevocaPraticanti();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmSospensioneRevocaPraticanti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Ripristino posizione IP da CP":
                        chiedform = new FrmRipristinoIscrizionePraticante();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRipristinoIscrizionePraticante();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Richiesta Iscrizione Registro":
                        chiedform = new FrmRichiestaIscrizioneRegistro();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRichiestaIscrizioneRegistro();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Iscrizione Registro":
                        chiedform = new FrmIscrizioneRegistro();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmIscrizioneRegistro();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Cancellazione Praticante":
                        chiedform = new FrmCancellazioneRegistro();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmCancellazioneRegistro();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Chiusura Tirocinio":
                        chiedform = new FrmChiusuraTirocinio();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmChiusuraTirocinio();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Certificazione Praticantato":
                    case "Certificazione concluso Tirocinio":
                    case "Lettera concluso Tirocinio":
                        try
                        {
                            // Each document needs a matching position code on the selected row: IP
                            // for Certificazione Praticantato, and BP for the two concluso
                            // Tirocinio documents. Any other pairing shows the incongruence
                            // message.
                            if (((sender.ToString() == "Certificazione Praticantato") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "IP")) ||
                                ((sender.ToString() == "Certificazione concluso Tirocinio" || sender.ToString() == "Lettera concluso Tirocinio") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "BP")))
                            {
                                if (sender.ToString() == "Certificazione concluso Tirocinio")
                                {
                                    // Reads the tirocinio start date of the selected praticante. A
                                    // start before a fixed cutoff date throws, and the generic
                                    // catch below turns that into a message, so no document is
                                    // produced.
                                    DataTable dt = _dataInterface.returnData("DataInizioTirocinio", "DatiPraticante", "IdDatiPraticante = " + dataGridView1.SelectedRows[0].Cells["IdDatiPraticante"].Value, "");

                                    // Both the stored value and the literal are parsed by
                                    // Convert.ToDateTime under the current culture. A DBNull start
                                    // date skips the check, and the lookup must return at least
                                    // one row.
                                    if (dt.Rows[0]["DataInizioTirocinio"] != DBNull.Value && Convert.ToDateTime(dt.Rows[0]["DataInizioTirocinio"].ToString()) < Convert.ToDateTime("16/08/2012"))
                                    {
                                        throw new Exception("Data inizio tirocinio antecedente al 16/08/2012");
                                    }
                                }
                                // The Word model is found by comparing the lowercased menu caption
                                // with Lower(CodiceModello). Column 0 of the result is the model
                                // path and column 1 its type.
                                DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                                if (dtModelloWord.Rows.Count == 0)
                                {
                                    // A caption with no model row stops here with a message; no
                                    // Word document is created.
                                    MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                    // The merge filter is the praticante id taken from cell 0. The
                                    // two flags are true when TipologiaModello, trimmed and in
                                    // upper case, is RE or AL respectively.
                                    aLettereCertificatiWord.CreaMailmerge("IdDatiPraticante = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                                }
                            }
                            else MessageBox.Show("Posizione giuridica incongruente con il certificato selezionato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            // IO errors and all other errors are shown the same way. The
                            // IOException catch comes first because C# requires a catch for a
                            // derived type to precede one for its base type.
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Cancellazione per irregolarità":
                        try
                        {
                            // Same model lookup and merge as the tirocinio certificates, but with
                            // no position-code check, so any selected praticante qualifies.
                            DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                            if (dtModelloWord.Rows.Count == 0)
                            {
                                MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                aLettereCertificatiWord.CreaMailmerge("IdDatiPraticante = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                            }
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Lettera Sollecito Regolarizzazione Tirocinio":
                        try
                        {
                            // The sollecito letter follows the same lookup-and-merge steps, with
                            // the praticante id from cell 0.
                            DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                            if (dtModelloWord.Rows.Count == 0)
                            {
                                MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                aLettereCertificatiWord.CreaMailmerge("IdDatiPraticante = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                            }
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Certificato Iscrizione Albo":
                    case "Certificato Cancellazione Albo":
                    case "Certificato Iscrizione Elenco Speciale":
                        try
                        {
                            // Albo certificates need position IX for iscrizione, CA for
                            // cancellazione and ES for the elenco speciale. Any other combination
                            // shows the incongruence message.
                            if (((sender.ToString() == "Certificato Iscrizione Albo") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "IX")) ||
                                ((sender.ToString() == "Certificato Cancellazione Albo") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "CA")) ||
                                ((sender.ToString() == "Certificato Iscrizione Elenco Speciale") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "ES")))
                            {
                                // Runs the morosità check for the selected Matricola at the access
                                // date. A non-empty result lists the years found and needs a Yes
                                // to continue; an empty result prints without asking.
                                string chkConsRatePend = new DataEntityThier.ControlloMorositàCerfificatiIscritti() { Matricola = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells["matricola"].Value.ToString()) }.EseguiControllo(Program.dataSistemaAccesso);
                                bool flg = (chkConsRatePend != "") ? (MessageBox.Show("Controllo morosità riscontrata Anni: " + chkConsRatePend.Trim(), "Conferma la stampa ?", MessageBoxButtons.YesNo) == DialogResult.Yes) : true;
                                if (flg)
                                {
                                    DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                                    if (dtModelloWord.Rows.Count == 0)
                                    {
                                        MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                    else
                                    {
                                        LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                        // Albo certificates filter the merge on IdDatiIscritto
                                        // taken from cell 0, which is the hidden first column of
                                        // the albo grid.
                                        aLettereCertificatiWord.CreaMailmerge("IdDatiIscritto = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                                    }
                                }
                            }
                            else MessageBox.Show("Posizione giuridica incongruente con il certificato selezionato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Attestato Iscrizione Albo":
                        try
                        {
                            // The attestato needs no position check and no morosità check; only
                            // the model row must exist.
                            DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                            if (dtModelloWord.Rows.Count == 0)
                            {
                                MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                aLettereCertificatiWord.CreaMailmerge("IdDatiIscritto = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                            }
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Richiesta Revoca Firma Digitale Iscritti Sospesi":
                        try
                        {
                            // Signature revocation letters apply only to iscritti whose position
                            // is IS.
                            if (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "IS")
                            {
                                // The signature lookup takes IdDatiIscritto from the grid's
                                // current row, while the merge filter below takes cell 0 of the
                                // first selected row.
                                DataTable dtVerificaFirmaDigitaleEsiste = _dataInterface.returnData("*", "FirmaDigitale", "IdDatiIscritto = " + dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["IdDatiIscritto"].Value.ToString(), "");
                                if (dtVerificaFirmaDigitaleEsiste.Rows.Count == 0)
                                {
                                    MessageBox.Show("L'iscritto sospeso non dispone della firma digitale", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    // Returning here leaves the whole handler, so the form-opening
                                    // block after the switch is skipped as well.
                                    return;
                                }
                                dtVerificaFirmaDigitaleEsiste = new DataTable();
                                DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                                if (dtModelloWord.Rows.Count == 0)
                                {
                                    MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                    aLettereCertificatiWord.CreaMailmerge("IdDatiIscritto = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");
                                }
                            }
                            else MessageBox.Show("Posizione giuridica incongruente con il certificato selezionato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Certificato Iscrizione Albo S.T.P.":
                    case "Certificato Cancellazione Albo S.T.P.":
                        try
                        {
                            // S.T.P. certificates need position SX for iscrizione and SC for
                            // cancellazione. The morosità check uses the S.T.P. variant of the
                            // control.
                            if (((sender.ToString() == "Certificato Iscrizione Albo S.T.P.") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "SX")) ||
                                ((sender.ToString() == "Certificato Cancellazione Albo S.T.P.") && (dataGridView1.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "SC")))
                            {
                                string chkConsRatePend = new DataEntityThier.ControlloMorositàCerfificatiSTP() { Matricola = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells["matricola"].Value.ToString()) }.EseguiControllo(Program.dataSistemaAccesso);
                                bool flg = (chkConsRatePend != "") ? (MessageBox.Show("Controllo morosità riscontrata Anni: " + chkConsRatePend.Trim(), "Conferma la stampa ?", MessageBoxButtons.YesNo) == DialogResult.Yes) : true;
                                if (flg)
                                {
                                    DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                                    if (dtModelloWord.Rows.Count == 0)
                                    {
                                        MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                    else
                                    {
                                        LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                        // S.T.P. documents merge against ViewAlboWordSocProf with
                                        // both flags false, instead of taking the flags from
                                        // TipologiaModello.
                                        aLettereCertificatiWord.CreaMailmerge("IdDatiSocProf = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), false, false, false, true, "ViewAlboWordSocProf", "*", "");
                                    }
                                }
                            }
                            else MessageBox.Show("Posizione giuridica incongruente con il certificato selezionato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Attestato Iscrizione Albo S.T.P.":
                        try
                        {
                            DataTable dtModelloWord = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + sender.ToString().ToLower() + "'", "");
                            if (dtModelloWord.Rows.Count == 0)
                            {
                                MessageBox.Show("Il modello " + sender.ToString().Trim() + " non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                LettereCertificatiWord aLettereCertificatiWord = new LettereCertificatiWord();
                                // The S.T.P. attestato merges the same way as the certificates,
                                // with no position or morosità check.
                                aLettereCertificatiWord.CreaMailmerge("IdDatiSocProf = " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), dtModelloWord.Rows[0][0].ToString().Trim(), false, false, false, true, "ViewAlboWordSocProf", "*", "");
                            }
                        }
                        catch (System.IO.IOException _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        catch (Exception _Ex)
                        {
                            MessageBox.Show(_Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    case "Situazione Contabile Praticante":
                        // The accounting, interrogation, import and assignment items follow the
                        // same pattern of building a form and rebuilding it when one already
                        // exists. The block after the switch shows the form with the selected row.
                        chiedform = new FrmSituazioneContabilePraticante();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmSituazioneContabilePraticante();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Controllo Contabile Iscritto":
                        chiedform = new FrmSituazioneContabileIscritto();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmSituazioneContabileIscritto();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Controllo Contabile Iscritto S.T.P.":
                        chiedform = new FrmSituazioneContabileSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmSituazioneContabileSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Interrogazione Albo":
                        chiedform = new FrmInquiryAlbo();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmInquiryAlbo();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Interrogazione Albo S.T.P.":
                        chiedform = new FrmInquiryAlboSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmInquiryAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Interrogazione Registro":
                        chiedform = new FrmInquiryRegistro();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmInquiryRegistro();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Ristampa Ricevuta":
                        chiedform = null;
                        // Yes previews the receipt, No sends it to the default printer, and Cancel
                        // does nothing.
                        DialogResult drRistampa = MessageBox.Show("Anteprima stampa ricevuta (No per l'invio alla stampante predefinita)?", "Conferma la stampa", MessageBoxButtons.YesNoCancel);
                        if (drRistampa == DialogResult.Yes)
                        {
                            // The receipt type is the first letter of TipoRicevuta in upper case;
                            // year and number come from the row. The fourth argument is true for a
                            // reprint and false for the original, and the fifth is true for a
                            // preview.
                            StampaRicevuta aReport = new StampaRicevuta(dataGridView1.SelectedRows[0].Cells["TipoRicevuta"].Value.ToString().Substring(0, 1).ToUpper(), dataGridView1.SelectedRows[0].Cells["AnnoRicevuta"].Value.ToString(), dataGridView1.SelectedRows[0].Cells["NumeroRicevuta"].Value.ToString(), true, true);
                        }
                        else
                        {
                            if (drRistampa == DialogResult.No)
                            {
                                StampaRicevuta aReport = new StampaRicevuta(dataGridView1.SelectedRows[0].Cells["TipoRicevuta"].Value.ToString().Substring(0, 1).ToUpper(), dataGridView1.SelectedRows[0].Cells["AnnoRicevuta"].Value.ToString(), dataGridView1.SelectedRows[0].Cells["NumeroRicevuta"].Value.ToString(), true, false);
                            }
                        }
                        break;
                    case "Stampa Ricevuta Originale":
                        // chiedform stays null, so the block after the switch opens no form for
                        // either receipt item.
                        chiedform = null;
                        DialogResult drOriginale = MessageBox.Show("Anteprima stampa ricevuta originale(No per l'invio alla stampante predefinita)?", "Conferma la stampa", MessageBoxButtons.YesNoCancel);
                        if (drOriginale == DialogResult.Yes)
                        {
                            StampaRicevuta aReport = new StampaRicevuta(dataGridView1.SelectedRows[0].Cells["TipoRicevuta"].Value.ToString().Substring(0, 1).ToUpper(), dataGridView1.SelectedRows[0].Cells["AnnoRicevuta"].Value.ToString(), dataGridView1.SelectedRows[0].Cells["NumeroRicevuta"].Value.ToString(), false, true);
                        }
                        else
                        {
                            if (drOriginale == DialogResult.No)
                            {
                                StampaRicevuta aReport = new StampaRicevuta(dataGridView1.SelectedRows[0].Cells["TipoRicevuta"].Value.ToString().Substring(0, 1).ToUpper(), dataGridView1.SelectedRows[0].Cells["AnnoRicevuta"].Value.ToString(), dataGridView1.SelectedRows[0].Cells["NumeroRicevuta"].Value.ToString(), false, false);
                            }
                        }
                        break;
                    case "Importazione IdCartella da flusso":
                        chiedform = new FrmRuoliImportIdCartella();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRuoliImportIdCartella();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Rimborso Versamento Esattoriale":
                        // Opened with true here, whereas apriInModifica opens the same refunds
                        // form with false.
                        chiedform = new FrmRimborsiDistinteEsattoriali(true);
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRimborsiDistinteEsattoriali(true);
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Assegna matricola da Esterno":
                        chiedform = new FrmAssegnazioneMatricolaEsterno();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAssegnazioneMatricolaEsterno();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Richiesta Iscrizione Albo S.T.P.":
                        chiedform = new FrmRichiestaIscrizioneAlboSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmRichiestaIscrizioneAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Iscrizione Albo S.T.P.":
                        chiedform = new FrmIscrizioneAlboSocProf();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmIscrizioneAlboSocProf();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Aggiornamento codici catastali":
                        chiedform = new FrmAggiornamentoCodiciCatastali();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmAggiornamentoCodiciCatastali();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Prospetto Sessione Esami Stato Praticanti":
                        List<int> excelPreesistenti = new List<int>();
                        foreach (System.Diagnostics.Process pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);
                        try
                        {
                            // The template path is the PathModelli setting, then two backslashes,
                            // then the lowercased caption with .xlt, giving
                            // <PathModelli>\\prospetto sessione esami stato praticanti.xlt. A
                            // missing file only shows a message.
                            string pathFile = System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"] + "\\\\" + sender.ToString().ToLower() + ".xlt";
                            if (System.IO.File.Exists(pathFile))
                            {
                                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                // The workbook is built from the IdTesta of the selected session
                                // row and the access date. The cursor is restored straight
                                // afterwards, and again in the catch if the work fails.
                                new DataEntityThier.ProspettoSessioneEsamiStatoPraticanti() { IdTesta = dataGridView1.SelectedRows[0].Cells["IdTesta"].Value.ToString() }.ElaboraProspettoSessioneEsami(pathFile, Program.dataSistemaAccesso);
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                // The reported file name uses the short access date with each /
                                // replaced by _, because a file name cannot contain a slash.
                                MessageBox.Show("Prospetto Sessione Esami Stato Praticanti " + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + ".xls salvato sul desktop.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Il modello " + sender.ToString().Trim() + ".xlt non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        catch (Exception _Ex)
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            // One specific exception message is not shown to the user, but the
                            // process cleanup below still runs for it.
                            if (_Ex.Message.ToLower() != "eccezione da hresult: 0x800a03ec")
                            {
                                MessageBox.Show(_Ex.Message, "Prospetto Sessione Esami Stato Praticanti", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            // After any failure, every process named Excel started after the
                            // menu action began is killed, so that interop copies are not left
                            // running. The short sleep gives each process time to exit.
                            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("Excel"))
                            {
                                if (excelPreesistenti.Contains(p.Id)) continue;
                                p.Kill();
                                System.Threading.Thread.Sleep(200);
                            }
                        }
                        break;
                    case "Lettere Esami Stato Praticanti":
                        chiedform = new FrmStampaLettereEsamiPraticanti();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmStampaLettereEsamiPraticanti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Variazione Assegnazione Istituti Esami Stato Praticanti":
                        chiedform = new FrmEsamiStatoPraticantiIstituti();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmEsamiStatoPraticantiIstituti();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Variazione Assegnazione Numero Commissione Esami Stato Praticanti":
                        chiedform = new FrmEsamiStatoPraticantiCommissioni();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmEsamiStatoPraticantiCommissioni();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                    case "Prospetti e Lettere Commissioni Esami":
                        chiedform = new FrmStampaLettereCommEsami();
                        chiedform.GridChoice = _nomeTabella;
                        if (_utilities.formExistInParent(chiedform))
                        {
                            chiedform.Close();
                            chiedform = new FrmStampaLettereCommEsami();
                            chiedform.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                        }
                        break;
                }
                if (chiedform != null)
                {
                    // Every form-opening menu action opens its form in modifica mode.
                    chiedform.Modalita = "modifica";
                    // The form is shown before Modifica receives the selected row. A false result
                    // from either call disposes the form.
                    if (!((mdiForm)MdiParent).ShowNewForm(chiedform)) chiedform.Dispose();
                    else
                    {
                        if (!chiedform.Modifica(dataGridView1.SelectedRows[0])) chiedform.Dispose();
                    }
                }
            }
            else
            {
                // Without a selected row no menu action runs, not even the ones that need no row
                // data.
                System.Windows.Forms.MessageBox.Show("Selezionare una riga per accedere ai dati!", "Attenzione");
            }
        }
        /// <summary>
        /// Called at the start of Search. It re-docks the grid to Fill and enables it, so the grid
        /// is ready before it is made visible after the dialog.
        /// </summary>
        private void ResetDockGrid()
        {
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Enabled = true;
        }
    }
}
