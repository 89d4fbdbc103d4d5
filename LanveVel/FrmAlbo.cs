/*
 * Declares the fields of FrmAlbo, a form derived from childForm whose class is split across
 * partial declarations. The fields are the Windows Forms controls it shows, a few plain state
 * values, and the Dispose override that releases them. Control names group the controls into sets
 * that reuse a TabPage field's name. Seven pages (Trasferimenti, Esoneri, Sanzioni, Sigilli,
 * FirmaDigitale, ProvvSosp, Sospensioni) each have a DataGridView, a ToolStrip with new, save,
 * delete and annulla buttons, and a label whose name ends in Azione. The non-control fields are
 * per-instance state that any member of the partial class can read and change between calls.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Linq;
using RenviFen;
using ZebraINterface;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        /// <summary>
        /// TabPage fields for the Albo TabControl declared further down. Related controls can be
        /// found by name, as dataGridesoneri, toolStripEsoneri, EsoneriAzione and
        /// deletetoolStripButtonEsoneri show for Esoneri.
        /// </summary>
        private System.Windows.Forms.TabPage Sanzioni;
        private System.Windows.Forms.TabPage Esoneri;
        private System.Windows.Forms.TabPage DatiAlbo;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Reading a TextBox's Text gives an empty string rather than null when the box is blank,
        /// so code that reads these fields has to test for empty, not null.
        /// </summary>
        private System.Windows.Forms.TextBox posgiuridicacassageometri;
        private System.Windows.Forms.TextBox matricolacassageometri;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// For a MaskedTextBox, what Text returns depends on its TextMaskFormat. With the default
        /// IncludeLiterals, an unfilled date mask still returns its separator characters. A check
        /// for a blank field therefore has to use MaskCompleted, MaskFull or a format without
        /// literals, or it will see a non-empty value.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox votazioneesameabilitazione;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.MaskedTextBox annoesameabilitazione;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox anzianitàtotale;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// The provvedimenti set is smaller than the seven grid pages. Its toolStripprovvedimenti
        /// holds only the annulla and save buttons declared below, with no new or delete button.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridprovvedimenti;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The RadioButton fields come in pairs next to a GroupBox field, such as basevoto60 with
        /// basevoto100 and sessom with sessof. With AutoCheck at its default, checking one
        /// RadioButton unchecks the others in the same container. Reading one button of a pair is
        /// enough only when both are in one container.
        /// </summary>
        private System.Windows.Forms.RadioButton basevoto60;
        private System.Windows.Forms.RadioButton basevoto100;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabControl Albo;
        private System.Windows.Forms.Button btnAnaregistro;
        /// <summary>
        /// When a ComboBox has no selection, SelectedIndex is -1 and SelectedItem is null. Code
        /// reading cboposizionegiuridica or the other combos has to handle that case before using
        /// the value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.DataGridView dataGridtrasferimenti;
        private System.Windows.Forms.ToolStrip toolStripTrasferimenti;
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonTrasf;
        private System.Windows.Forms.TabPage Trasferimenti;
        private System.Windows.Forms.DataGridView dataGridesoneri;
        private System.Windows.Forms.ToolStrip toolStripEsoneri;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonEsoneri;
        private System.Windows.Forms.DataGridView dataGridsanzioni;
        private System.Windows.Forms.ToolStrip toolStripSanzioni;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonSanzioni;
        /// <summary>
        /// Each Azione label belongs to one grid page, as shown by TrasferimentiAzione,
        /// EsoneriAzione and SanzioneAzione here, and by the Sigilli, Firma, ProvvSosp and
        /// Sospensioni labels further down.
        /// </summary>
        private System.Windows.Forms.Label TrasferimentiAzione;
        private System.Windows.Forms.Label EsoneriAzione;
        /// <summary>
        /// Declared public, unlike the delete button beside it, so code outside FrmAlbo can reach
        /// this ToolStripButton directly.
        /// </summary>
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonEsoneri;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonSanzioni;
        private System.Windows.Forms.Label SanzioneAzione;
        private System.Windows.Forms.GroupBox groupBoxprovvedimenti;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolStrip toolStripprovvedimenti;
        /// <summary>
        /// Public like AnnullaToolStripButtonTrasf, so the annulla button of the provvedimenti
        /// strip can be reached from outside the form.
        /// </summary>
        public System.Windows.Forms.ToolStripButton annullatoolStripprovvedimenti;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cbomotivovariazione;
        private System.Windows.Forms.ComboBox cboposizioneprovvedimenti;
        private System.Windows.Forms.MaskedTextBox matricolaprovvedimenti;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ToolStripButton savetoolStripprovvedimenti;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton esenzioneesamesi;
        private System.Windows.Forms.RadioButton esenzioneesameno;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbocodiceattivita;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton segeometralaureatosi;
        private System.Windows.Forms.RadioButton segeometralaureatono;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox dataprimaiscrizione;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox anzianitàcontinuativa;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.MaskedTextBox dataiscrizionevigilidelfuoco;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.MaskedTextBox numiscrizionevigilidelfuoco;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// The three medal CheckBoxes each have a TextBox declared a few lines later: annoplatino,
        /// annooro and annoargento.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxmedaglie;
        private System.Windows.Forms.CheckBox checkBoxPlatino;
        private System.Windows.Forms.CheckBox checkBoxOro;
        private System.Windows.Forms.CheckBox checkBoxArgento;
        private System.Windows.Forms.TextBox entedipendente;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton sequotadovutasi;
        private System.Windows.Forms.RadioButton sequotadovutano;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbocollegiprovvedimenti;
        private System.Windows.Forms.TextBox annoplatino;
        private System.Windows.Forms.TextBox annooro;
        private System.Windows.Forms.TextBox annoargento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbocollegioprimaiscrizione;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.MaskedTextBox dataiscrizionetrasf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton newToolStripButtonTrasf;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton seregolarecontrsi;
        private System.Windows.Forms.RadioButton seregolarecontrno;
        private System.Windows.Forms.ComboBox cbocollegiotrasf;
        private System.Windows.Forms.ComboBox cbomotivotrasf;
        private System.Windows.Forms.MaskedTextBox datacancellazionetrasf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonEsoneri;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonEsoneri;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox datadeliberaesonero;
        private System.Windows.Forms.MaskedTextBox numerodeliberaesonero;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbomotivoesonero;
        private System.Windows.Forms.MaskedTextBox annoesonero;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The Sigilli page follows the same grid pattern. It adds the
        /// tipoprovvedimentoc/tipoprovvedimentor radio pair and the dataprovvedimento and
        /// sigilliconsegnati masked boxes declared below.
        /// </summary>
        private System.Windows.Forms.TabPage Sigilli;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadeliberasanzione;
        private System.Windows.Forms.MaskedTextBox numerodeliberasanzione;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbomotivosanzioni;
        private System.Windows.Forms.ToolStripButton savetoolStripButtonSanzioni;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonSanzioni;
        private System.Windows.Forms.DataGridView dataGridsigilli;
        private System.Windows.Forms.ToolStrip toolStripSigilli;
        private System.Windows.Forms.ToolStripButton savetoolStripButtonSigilli;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonSigilli;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonSigilli;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonSigilli;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton tipoprovvedimentoc;
        private System.Windows.Forms.RadioButton tipoprovvedimentor;
        private System.Windows.Forms.MaskedTextBox dataprovvedimento;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox sigilliconsegnati;
        private System.Windows.Forms.Label SigilliAzione;
        /// <summary>
        /// The FirmaDigitale set has two masked date boxes, dataconsegnafirma and dataritirofirma,
        /// plus the usual strip of four buttons, the dataGridfirma grid and the FirmaAzione label.
        /// </summary>
        private System.Windows.Forms.TabPage FirmaDigitale;
        private System.Windows.Forms.MaskedTextBox dataritirofirma;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox dataconsegnafirma;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStrip toolStripFirma;
        private System.Windows.Forms.ToolStripButton savetoolStripButtonFirma;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonFirma;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonFirma;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonFirma;
        private System.Windows.Forms.DataGridView dataGridfirma;
        private System.Windows.Forms.Label FirmaAzione;
        private System.Windows.Forms.Button btnstorico;
        private System.Windows.Forms.GroupBox groupVariazioni;
        private System.Windows.Forms.DataGridView datagridVariazioni;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox numeroprotvigilidelfuoco;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox annoprotvigilidelfuoco;
        private System.Windows.Forms.Button btnEmettiCertex818;
        private System.Windows.Forms.MaskedTextBox emissionecertvigilidelfuoco;
        private System.Windows.Forms.Label label20;

        /// <summary>
        /// These two int identifiers start at 0, the C# default, because no initializer is given. A
        /// value of 0 is therefore what any reader sees before a value is stored.
        /// </summary>
        private int mIdDatiIscritto;
        private int mIdAnagrafica;
        /// <summary>
        /// The four string fields mDecorrenzaIscrizione, mDecorrenzaCancellazione,
        /// mDeliberaCancellazione and mDataRichiesta have no initializer. They start as null, not
        /// as an empty string, so string.IsNullOrEmpty covers both states while a plain comparison
        /// with an empty string does not.
        /// </summary>
        private string mDecorrenzaIscrizione;
        private string mDecorrenzaCancellazione;
        private string mDeliberaCancellazione;
        private string mDataRichiesta;
        private System.Windows.Forms.Button btnRistampa;
        private DataRow dr;
        /// <summary>
        /// XDocument field with no initializer. It is null until an XDocument is assigned to it, so
        /// any use of its members has to come after an assignment.
        /// </summary>
        private XDocument xImageDati;
        private System.Windows.Forms.TextBox codiceattivitaivastudio;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.MaskedTextBox partitaivastudio;
        private System.Windows.Forms.Label label59;

        /// <summary>
        /// Like the other string fields, mPosizGiur starts as null.
        /// </summary>
        private string mPosizGiur;
        /// <summary>
        /// The StampaTess page holds a printer ComboBox (cboPrn), front and back print CheckBoxes,
        /// a magnetic-stripe CheckBox and three track labels. It also has status and version labels
        /// and two TextBoxes for text to be printed.
        /// </summary>
        private System.Windows.Forms.TabPage StampaTess;
        private System.Windows.Forms.Button btnStampaTesserino;
        private System.Windows.Forms.GroupBox gbPrinters;
        private System.Windows.Forms.ComboBox cboPrn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblVersions;
        private System.Windows.Forms.GroupBox gbMag;
        private System.Windows.Forms.CheckBox cbMag;
        private System.Windows.Forms.GroupBox gbStatus;
        private System.Windows.Forms.Label lbMagStatus;
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Two string fields next to the lblVersions label. Both start as null because they have no
        /// initializer.
        /// </summary>
        private string _graphicsSDKVersion;
        private string _prnSDKVersion;
        private System.Windows.Forms.GroupBox gbPrint;
        private System.Windows.Forms.CheckBox cbBack;
        private System.Windows.Forms.CheckBox cbFront;
        private System.Windows.Forms.GroupBox gbDati;
        private System.Windows.Forms.TextBox txtComuneNascitaStampa;
        private System.Windows.Forms.TextBox txtNominativoStampa;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblAvviso;
        private System.Windows.Forms.Label lblTrack1;
        private System.Windows.Forms.Button btnLeggiCodMag;
        private System.Windows.Forms.Label lblTrack3;
        private System.Windows.Forms.Label lblTrack2;
        /// <summary>
        /// Bool field with no initializer, so it starts as false.
        /// </summary>
        private bool mbControlloTesserinoPrec;
        /// <summary>
        /// ckAttesaNotificaSosp, sericonsegnatesserino, sericonsegnasigillo and
        /// ckProvvNonUfficializzato are CheckBoxes. Each Checked value is a plain true or false,
        /// because ThreeState is off by default.
        /// </summary>
        private System.Windows.Forms.CheckBox ckAttesaNotificaSosp;
        private System.Windows.Forms.GroupBox gbIscrizione;
        private System.Windows.Forms.MaskedTextBox mskDataPrimaIscrizAlbo;
        private System.Windows.Forms.TextBox AnniSospensione;
        private System.Windows.Forms.CheckBox sericonsegnatesserino;
        private System.Windows.Forms.CheckBox sericonsegnasigillo;
        private System.Windows.Forms.CheckBox ckProvvNonUfficializzato;
        /// <summary>
        /// The ProvvSosp page adds two year ComboBoxes, cboAnniSospDa and cboAnniSospA, and a
        /// NoteProvvSosp TextBox to the usual grid and strip. It also has a btnCancellaAnniSosp
        /// button next to them.
        /// </summary>
        private System.Windows.Forms.TabPage ProvvSosp;
        private System.Windows.Forms.GroupBox gBoxProvvSosp;
        private System.Windows.Forms.MaskedTextBox NumDeliberaProvvSosp;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button btnCancellaAnniSosp;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cboAnniSospA;
        private System.Windows.Forms.MaskedTextBox DataDeliberaProvvSosp;
        private System.Windows.Forms.ComboBox cboAnniSospDa;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox NoteProvvSosp;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.MaskedTextBox DataProvvSosp;
        private System.Windows.Forms.ToolStrip toolStripProvvSosp;
        private System.Windows.Forms.ToolStripButton savetoolStripButtonProvvSosp;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonProvvSosp;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonProvvSosp;
        public System.Windows.Forms.ToolStripButton annullatoolStripButtonProvvSosp;
        private System.Windows.Forms.DataGridView dataGridProvvSosp;
        private System.Windows.Forms.Label lblProvvSospAzione;
        /// <summary>
        /// votolaurea, annolaurea and the ckVotoLaureaLode CheckBox sit beside the votodiploma and
        /// annodiploma masked boxes declared earlier.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox votolaurea;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.CheckBox ckVotoLaureaLode;
        private System.Windows.Forms.MaskedTextBox annolaurea;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.MaskedTextBox datainserimentoesonero;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.MaskedTextBox datascadenza;
        private System.Windows.Forms.Label label71;
        /// <summary>
        /// The Sospensioni page has masked boxes for the suspension, delibera, scadenza and revoca
        /// dates, and a ComboBox for the reason. It also has a TextBox, txtPosGiurSospensioni,
        /// along with its grid and four-button strip.
        /// </summary>
        private System.Windows.Forms.TabPage Sospensioni;
        private System.Windows.Forms.Label SospensioniAzione;
        private System.Windows.Forms.ToolStrip toolStripSospensioni;
        private System.Windows.Forms.ToolStripButton savetoolStripButtonSospensioni;
        private System.Windows.Forms.ToolStripButton newtoolStripButtonSospensioni;
        private System.Windows.Forms.ToolStripButton deletetoolStripButtonSospensioni;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonSospensioni;
        private System.Windows.Forms.DataGridView dataGridsospensioni;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.MaskedTextBox DataSospensione;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cboMotivoVariazioneSosp;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.MaskedTextBox DataDeliberaSosp;
        private System.Windows.Forms.MaskedTextBox NumDeliberaSosp;
        /// <summary>
        /// lblDataScadenzaSosp and lblDataRevocaSosp are declared as fields, unlike most labels on
        /// the form. This lets code change them at run time, not only at design time.
        /// </summary>
        private System.Windows.Forms.Label lblDataScadenzaSosp;
        private System.Windows.Forms.MaskedTextBox DataScadenzaSosp;
        private System.Windows.Forms.Label lblDataRevocaSosp;
        private System.Windows.Forms.MaskedTextBox DataRevocaSosp;
        private System.Windows.Forms.TextBox txtPosGiurSospensioni;
        /// <summary>
        /// DataTable field with no initializer, so it stays null until a table is assigned. Each
        /// page of Sospensioni data read through it depends on that assignment having happened
        /// first.
        /// </summary>
        private DataTable mDtSosp;

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, meaning Dispose was called
            // from code and not from a finalizer, where other managed objects may already be gone.
            // The null test covers a form for which no components container was created. In that
            // case components.Dispose would throw a NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it. This is how
                // non-control components created for the form are released, since they are not in
                // the Controls collection.
                components.Dispose();
            }
            // base.Dispose runs for both values of disposing, so the form's own cleanup always
            // happens. It runs after the container is released, and for the managed path the base
            // Control.Dispose also disposes the child controls in the form's Controls collection.
            base.Dispose(disposing);
        }
    }
}
