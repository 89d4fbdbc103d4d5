/*
 * Declares, as one part of the partial FrmRegistro form derived from childForm, the Windows Forms
 * controls and a handful of internal fields of a tabbed data-entry screen, along with its Dispose
 * override. The controls are grouped by name into areas that match the tab pages Cumulo,
 * Sospensioni, Professionisti, DatiRegistro and Relazioni. Most areas pair a DataGridView with
 * input fields and a ToolStrip of action buttons. Four areas also have a label whose name ends in
 * Azione. The internal fields hold integer ids, a DataRow, a DateTime and an XDocument, which act
 * as state shared by the methods of the class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RenviFen;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.Expando;
using Microsoft.Office.Interop.Word;

using System.Deployment;
using System.Deployment.Internal;

namespace LanveVel
{
	public partial class FrmRegistro :childForm
	{

		/// <summary>
		/// Follows the standard Form disposal pattern. When disposing is true, which is an explicit
		/// Dispose call, the components container is disposed, and that releases every component
		/// registered in it. When disposing is false, as happens from a finalizer, managed objects
		/// are left untouched because they may already have been finalized.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null test lets disposal succeed on a form whose components container was never
			// created, instead of throwing a NullReferenceException.
			if (disposing && (components != null))
			{
				// Disposing the container disposes the components added to it, so those components
				// do not need separate Dispose calls here.
				components.Dispose();
			}
			// Runs on both paths, so childForm and its ancestors always get to do their own
			// cleanup whichever way Dispose was reached.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Tab pages are kept as fields so code in the class can refer to each page by name. A
		/// fifth page, Relazioni, is declared further down with its toolstrip.
		/// </summary>
		private System.Windows.Forms.TabPage Cumulo;
		private System.Windows.Forms.TabPage Sospensioni;
		private System.Windows.Forms.TabPage Professionisti;
		private System.Windows.Forms.TabPage DatiRegistro;

		#region "Campi definizione"
		//Campi iterni
		private int mIdDatiPraticante;
		/// <summary>
		/// Integer id fields start at 0 until some code assigns them, so any read that happens
		/// before assignment sees 0 rather than a real id.
		/// </summary>
		private int mIdAnagrafica;
		private int mIdRelazioni;
		/// <summary>
		/// A single DataRow reference shared between the methods of the class. It is null until
		/// assigned, so code that reads it cannot assume a row is present.
		/// </summary>
		private DataRow dr;				
		/// <summary>
		/// Declared without an initializer, so it holds default(DateTime), which is
		/// DateTime.MinValue, unless code assigns it a different value.
		/// </summary>
		private System.DateTime datavuota;
		//Campi iterni
		private XDocument xImageDati;
		#endregion
		/// <summary>
		/// Plain TextBox controls take free text such as cognome, nome and codicefiscale. Years,
		/// votes, dates and numbers further down use MaskedTextBox, so their input format can be
		/// restricted by a mask.
		/// </summary>
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox posgiuridicacassageometri;
		private System.Windows.Forms.TextBox matricolacassageometri;
		private System.Windows.Forms.TextBox istitutodiploma;
		private System.Windows.Forms.TextBox codicefiscale;
		private System.Windows.Forms.TextBox nome;
		private System.Windows.Forms.TextBox cognome;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// Radio buttons are declared in pairs next to group boxes like this one, and each pair
		/// offers a two-way choice named with si/no or similar endings. groupBox10 further down is
		/// the only one declared with three.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton seversamentoratesi;
		private System.Windows.Forms.RadioButton seversamentorateno;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.MaskedTextBox votazioneesameabilitazione;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.MaskedTextBox annoesameabilitazione;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.MaskedTextBox giornidipratica;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.MaskedTextBox datafinetirocinio;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.MaskedTextBox datainiziotirocinio;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// One of several DataGridView fields. The provvedimenti, relazioni, professionisti,
		/// sospensioni and cumuli grids each sit in an area that has its own toolstrip.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridprovvedimenti;
		private System.Windows.Forms.MaskedTextBox matricola;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.MaskedTextBox votodiploma;
		private System.Windows.Forms.MaskedTextBox annodiploma;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox groupBox4;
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
		/// The form's TabControl field, declared alongside the TabPage fields above.
		/// </summary>
		private System.Windows.Forms.TabControl DatiRegistroPraticanti;
		private System.Windows.Forms.CheckBox esitotirociniopositivo;
		private System.Windows.Forms.Button btnAnaregistro;
		private System.Windows.Forms.ComboBox cboposizionegiuridica;
		private System.Windows.Forms.DataGridView dataGridrelazioni;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton esitorelazionepos;
		private System.Windows.Forms.RadioButton esitorelazioneneg;
		private System.Windows.Forms.MaskedTextBox datarelazione;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The Relazioni toolstrip has save, new and delete buttons. Its cancel button,
		/// AnnullaToolStripButtonRelazioni, is declared separately below.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStripRelazioni;
		private System.Windows.Forms.ToolStripButton saveToolStripButtonRelazioni;
		private System.Windows.Forms.ToolStripButton newToolStripButtonRelazioni;
		private System.Windows.Forms.ToolStripButton deleteToolStripButtonRelazioni;
		private System.Windows.Forms.TabPage Relazioni;

        
		private System.Windows.Forms.DataGridView dataGridprofessionisti;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton sepratattivosi;
		private System.Windows.Forms.RadioButton sepratattivono;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbocollegio;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox subcodiceprofessionista;
		private System.Windows.Forms.MaskedTextBox numeroprofessionista;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbotipoprofessionista;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton seformazionesi;
		private System.Windows.Forms.RadioButton seformazioneno;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton selavorosi;
		private System.Windows.Forms.RadioButton selavorono;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.MaskedTextBox datainizioprat;
		private System.Windows.Forms.TextBox codicefiscaleprofessionista;
		private System.Windows.Forms.TextBox nomeprofessionista;
		private System.Windows.Forms.TextBox cognomeprofessionista;
		/// <summary>
		/// The Professionisti, Cumulo and Sospensioni toolstrips each follow the same save, new,
		/// delete and annulla button set.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStripProfessionisti;
		private System.Windows.Forms.ToolStripButton savetoolStripProfessionisti;
		private System.Windows.Forms.ToolStripButton newtoolStripProfessionisti;
		private System.Windows.Forms.ToolStripButton deletetoolStripProfessionisti;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.MaskedTextBox datainiziotirocinioview;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridView dataGridsospensioni;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton sesospvalidasi;
		private System.Windows.Forms.RadioButton sesospvalidano;
		private System.Windows.Forms.MaskedTextBox datasospensione;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cbomotivosospensione;
		private System.Windows.Forms.MaskedTextBox dataripresa;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.DataGridView dataGridcumuli;
		private System.Windows.Forms.ToolStrip toolStripCumulo;
		private System.Windows.Forms.ToolStripButton savetoolStripCumulo;
		private System.Windows.Forms.ToolStripButton newtoolStripCumulo;
		private System.Windows.Forms.ToolStripButton deletetoolStripCumulo;
		private System.Windows.Forms.ToolStrip toolStripSospensioni;
		private System.Windows.Forms.ToolStripButton savetoolStripButtonSospensioni;
		private System.Windows.Forms.ToolStripButton newtoolStripButtonSospensioni;
		private System.Windows.Forms.ToolStripButton deletetoolStripButtonSospensioni;
		/// <summary>
		/// RecuperaProfessionista sits among the Professionisti fields next to the professional's
		/// name and codice fiscale boxes.
		/// </summary>
		private System.Windows.Forms.Button RecuperaProfessionista;        
		private System.Windows.Forms.Label RelazioniAzione;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label ProfessionistiAzione;
		/// <summary>
		/// Declared public, unlike almost every other control here, so code outside this class can
		/// reach this button directly. annullatoolStripprovvedimenti is the only other public
		/// field.
		/// </summary>
		public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonRelazioni;
		private System.Windows.Forms.ToolStripButton annullatoolStripProfessionisti;
		private System.Windows.Forms.ToolStripButton annullatoolStripButtonSospensioni;
		private System.Windows.Forms.Label SospensioniAzione;
		private System.Windows.Forms.ToolStripButton annullatoolStripCumulo;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cbocollegicumulo;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbotipodipendenzacumulo;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton serelazionecumulisi;
		private System.Windows.Forms.RadioButton serelazionecumulino;
		private System.Windows.Forms.MaskedTextBox datafine;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.MaskedTextBox datainizio;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label CumuloAzione;
		private System.Windows.Forms.MaskedTextBox datarichiesta;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// The provvedimenti area has a toolstrip with only save and annulla buttons and no new or
		/// delete, along with delibera, protocollo and matricola inputs.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxprovvedimenti;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.MaskedTextBox datadelibera;
		private System.Windows.Forms.MaskedTextBox numerodelibera;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ToolStrip toolStripprovvedimenti;
		private System.Windows.Forms.ToolStripButton savetoolStripprovvedimenti;
		/// <summary>
		/// Public for the same reason as AnnullaToolStripButtonRelazioni: other classes can access
		/// this cancel button without going through the form's methods.
		/// </summary>
		public System.Windows.Forms.ToolStripButton annullatoolStripprovvedimenti;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox cbomotivovariazione;
		private System.Windows.Forms.ComboBox cboposizioneprovvedimenti;
		private System.Windows.Forms.MaskedTextBox matricolaprovvedimenti;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.MaskedTextBox numeroprotocollo;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.MaskedTextBox annoprotocollo;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.MaskedTextBox dataiscrizioneprofessionista;
		private System.Windows.Forms.Button btnricerca;

		/// <summary>
		/// The Variazioni group contains its own DataGridView, datagridVariazioni, which has no
		/// toolstrip declared for it, unlike the other grids.
		/// </summary>
		private System.Windows.Forms.GroupBox groupVariazioni;
		private System.Windows.Forms.DataGridView datagridVariazioni;
		private System.Windows.Forms.Button btnstorico;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.MaskedTextBox datadecorrenza;
		private System.Windows.Forms.Label label53;
		/// <summary>
		/// groupBox10 groups three choices, seesitopositivo, seesitonegativo and seesitodadefinire,
		/// instead of the usual two-way pair.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton seesitopositivo;
		private System.Windows.Forms.RadioButton seesitonegativo;
		private System.Windows.Forms.RadioButton seesitodadefinire;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		/// <summary>
		/// The esonero delibera date and number are MaskedTextBox fields like the provvedimenti
		/// delibera pair above, and the motive is chosen in cbomotivoesonero.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox datadeliberaesonero;
		private System.Windows.Forms.MaskedTextBox numerodeliberaesonero;
		private System.Windows.Forms.Label label56;
		/// <summary>
		/// This is the last control field of this part of the class, and it pairs with the esonero
		/// date and number fields just above.
		/// </summary>
		private System.Windows.Forms.ComboBox cbomotivoesonero;

	}
}
