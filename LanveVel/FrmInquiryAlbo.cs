/*
 * A WinForms form derived from childForm. It declares controls for a set of tab pages, some
 * pairing a DataGridView with a ToolStrip, a cancel button and a label, alongside text, masked,
 * combo, radio and check boxes for one record's data. A few private fields keep two integer ids,
 * four strings and a DataRow, which the form's other methods use to carry state between calls. The
 * Dispose override releases the components container when the form is disposed explicitly, then
 * hands off to the base form.
 */
using System.Data;
using System.Windows.Forms;

namespace LanveVel
{
    public partial class FrmInquiryAlbo : childForm
    {
        #region Private Members
        /// <summary>
        /// TabPage fields. The TabControl Albo (declared further down) can show only one page at a
        /// time. Controls placed on a page that is not selected still exist and keep their values,
        /// so code can read or write them whatever tab the user is viewing.
        /// </summary>
        private System.Windows.Forms.TabPage Sanzioni;
        private System.Windows.Forms.TabPage Esoneri;
        private System.Windows.Forms.TabPage DatiAlbo;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Plain TextBox fields. Their Text property is an empty string rather than null when
        /// nothing has been typed, so reads need no null check but do need an empty-string check.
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
        /// MaskedTextBox fields. What Text returns depends on the control's TextMaskFormat, which
        /// can include or drop prompt characters and literals. Code that parses numbers or dates
        /// from these boxes must match the mask set on each one. A partly filled mask may not parse
        /// at all, and the control's MaskCompleted property reports this.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox votazioneesameabilitazione;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.MaskedTextBox annoesameabilitazione;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox anzianitàtotale;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// WinForms makes RadioButtons that share one parent container mutually exclusive. Each
        /// yes/no or two-way pair therefore needs its own GroupBox, or choices in different pairs
        /// would clear each other. All buttons of a pair can also be unchecked together, so code
        /// reading a pair must handle neither being checked.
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
        /// <summary>
        /// ComboBox fields. SelectedItem and SelectedValue are null, and SelectedIndex is -1, while
        /// nothing is selected. Code reading these boxes has to cover the unselected case before
        /// converting the value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.TabPage Sospensioni;
        private System.Windows.Forms.TabControl Albo;
        /// <summary>
        /// DataGridView fields. Rows shown in a grid reflect whatever DataSource or rows the form
        /// assigns. If a grid is bound to a DataTable, edits made in the grid change the bound
        /// DataRows directly.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridprovvedimenti;
        private System.Windows.Forms.DataGridView dataGridtrasferimenti;
        private System.Windows.Forms.ToolStrip toolStripTrasferimenti;
        private System.Windows.Forms.TabPage Trasferimenti;
        private System.Windows.Forms.DataGridView dataGridsospensioni;
        private System.Windows.Forms.DataGridView dataGridesoneri;
        private System.Windows.Forms.ToolStrip toolStripEsoneri;
        private System.Windows.Forms.DataGridView dataGridsanzioni;
        private System.Windows.Forms.ToolStrip toolStripSanzioni;
        private System.Windows.Forms.Label TrasferimentiAzione;
        private System.Windows.Forms.Label EsoneriAzione;
        /// <summary>
        /// Declared public, unlike most controls here, so code outside this form can reach this
        /// button directly. Renaming it or making it private affects any such code.
        /// </summary>
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonEsoneri;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonSanzioni;
        private System.Windows.Forms.Label SanzioneAzione;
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
        private System.Windows.Forms.GroupBox groupBoxmedaglie;
        /// <summary>
        /// CheckBoxes do not exclude each other the way RadioButtons do, so any number of these
        /// three can be checked at the same time.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPlatino;
        private System.Windows.Forms.CheckBox checkBoxOro;
        private System.Windows.Forms.CheckBox checkBoxArgento;
        private System.Windows.Forms.TextBox entedipendente;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox annoplatino;
        private System.Windows.Forms.TextBox annooro;
        private System.Windows.Forms.TextBox annoargento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbocollegioprimaiscrizione;
        private System.Windows.Forms.MaskedTextBox dataiscrizionetrasf;
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox datadeliberaesonero;
        private System.Windows.Forms.MaskedTextBox numerodeliberaesonero;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbomotivoesonero;
        private System.Windows.Forms.MaskedTextBox annoesonero;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage Sigilli;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadeliberasanzione;
        private System.Windows.Forms.MaskedTextBox numerodeliberasanzione;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbomotivosanzioni;
        private System.Windows.Forms.DataGridView dataGridsigilli;
        private System.Windows.Forms.ToolStrip toolStripSigilli;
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
        private System.Windows.Forms.TabPage FirmaDigitale;
        private System.Windows.Forms.MaskedTextBox dataritirofirma;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox dataconsegnafirma;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStrip toolStripFirma;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonFirma;
        private System.Windows.Forms.DataGridView dataGridfirma;
        private System.Windows.Forms.Label FirmaAzione;
        private System.Windows.Forms.TextBox provincianascita;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox comunenascita;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox pec;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox studio;
        private System.Windows.Forms.TextBox postale;
        private System.Windows.Forms.TextBox residenza;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox emissionecertvigilidelfuoco;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox numeroprotvigilidelfuoco;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.MaskedTextBox annoprotvigilidelfuoco;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox codiceattivitaivastudio;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.MaskedTextBox partitaivastudio;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblAvviso;
        private System.Windows.Forms.CheckBox sericonsegnatesserino;
        private System.Windows.Forms.CheckBox sericonsegnasigillo;
        private System.Windows.Forms.TabPage ProvvSosp;
        private System.Windows.Forms.ToolStrip toolStripProvvSosp;
        /// <summary>
        /// Public like AnnullaToolStripButtonTrasf, so it is reachable from outside the form;
        /// changing its name or access has the same effect.
        /// </summary>
        public System.Windows.Forms.ToolStripButton annullatoolStripButtonProvvSosp;
        private System.Windows.Forms.DataGridView dataGridProvvSosp;
        private System.Windows.Forms.GroupBox gBoxProvvSosp;
        private System.Windows.Forms.MaskedTextBox NumDeliberaProvvSosp;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button btnCancellaAnniSosp;
        private System.Windows.Forms.Label label63;
        /// <summary>
        /// A pair of ComboBoxes named as the two ends of a range. Nothing in the controls
        /// themselves keeps the first value at or below the second, so any such ordering has to be
        /// checked by the code that reads them.
        /// </summary>
        private System.Windows.Forms.ComboBox cboAnniSospA;
        private System.Windows.Forms.MaskedTextBox DataDeliberaProvvSosp;
        private System.Windows.Forms.ComboBox cboAnniSospDa;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// Ordinary TextBoxes with no mask, so they accept any text, including an empty string.
        /// </summary>
        private System.Windows.Forms.TextBox AnniSospensione;
        private System.Windows.Forms.TextBox NoteProvvSosp;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.MaskedTextBox DataProvvSosp;
        private System.Windows.Forms.CheckBox SeVisibilePosta;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.CheckBox SeVisibilePartitaIVA;
        private System.Windows.Forms.CheckBox SeVisibileNumeroMobile;
        private System.Windows.Forms.TextBox NumeroMobile;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// A CheckBox next to the masked grade box. Its checked state is a separate flag that is
        /// not folded into votolaurea's Text.
        /// </summary>
        private System.Windows.Forms.CheckBox ckVotoLaureaLode;
        private System.Windows.Forms.MaskedTextBox votolaurea;
        private System.Windows.Forms.MaskedTextBox annolaurea;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblDataScadenzaSosp;
        private System.Windows.Forms.MaskedTextBox DataScadenzaSosp;
        private System.Windows.Forms.Label lblDataRevocaSosp;
        private System.Windows.Forms.MaskedTextBox DataRevocaSosp;
        private System.Windows.Forms.TextBox txtPosGiurSospensioni;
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
        /// Integer ids read as 0 until they are assigned, because C# zero-initialises fields. A 0
        /// here can therefore mean either not loaded yet or a real id of 0.
        /// </summary>
        private int mIdDatiIscritto;
        private int mIdAnagrafica;
        /// <summary>
        /// These string fields have no access modifier, which makes them private in C#. They hold
        /// null until assigned, so using them before they are set must handle null rather than an
        /// empty string.
        /// </summary>
        string mDecorrenzaIscrizione;
        string mDecorrenzaCancellazione;
        string mDeliberaCancellazione;
        string mDataRichiesta;

        /// <summary>
        /// Null until code assigns a row. The System.Data import is what makes the DataRow type
        /// available here. A DataRow still refers to its table after being assigned, so changes
        /// made through dr show up in that table.
        /// </summary>
        DataRow dr;
        #endregion

        #region Constructors and Init
        /// <summary>
        /// Standard Dispose(bool) override. disposing is true when Dispose() is called directly, or
        /// when the form is closed after being shown modelessly, and false when called from a
        /// finalizer. Managed objects may only be touched in the first case.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components stays null when the form holds no components that need a container.
            // Checking it first avoids a NullReferenceException during disposal.
            if( disposing && ( components != null ) )
            {
                // Disposes every component registered in the container, freeing their resources
                // along with the form's.
                components.Dispose();
            }
            // Always called, whatever the value of disposing, so the base form can release its
            // window handle and child controls. Leaving this call out would leak those resources.
            base.Dispose(disposing);
        }
        #endregion
    }
}
