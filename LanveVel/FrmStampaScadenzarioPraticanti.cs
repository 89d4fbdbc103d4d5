using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using System.Diagnostics;
using System.Threading;

namespace LanveVel
{
    public class FrmStampaScadenzarioPraticanti : childForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
        string whereCond = "";
        DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport();
        DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();
        DataTable dtSave = new DataTable();
        Button btnStampa;
        GroupBox groupBoxParam;
        CheckBox ckControlloCurriculum;
        MaskedTextBox dataProvv;
        MaskedTextBox datalimite;
        Label label27;
        Label label1;
        MaskedTextBox ggscarto;
        CheckBox ckRichiesta;
        CheckBox ckEtichette;
        CheckBox ckAnomaliaVotoEsame;
        CheckBox ckNumeriProtPrenotati;
        CheckBox ckProtocollazioneAutomatica;
        MaskedTextBox protocolloa;
        Label lblProtA;
        MaskedTextBox protocolloda;
        Label lblProtDa;
        GroupBox groupBoxRicerca;
        Label label4;
        TextBox nomea;
        TextBox cognomea;
        TextBox nomeda;
        Label lblCognome;
        TextBox cognomeda;
        MaskedTextBox matricolaa;
        Label label2;
        MaskedTextBox matricolada;
        Label label3;
        GroupBox groupBoxPosGiur;
        CheckBox ckBP;
        CheckBox ckIP;
        string pathCartellaTmpProtAut = "";
        DateTime _oraElaborazione;
        private string ElaborazioneProtocollazione = "";
        private DataTable dtProtAut;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBoxParam = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ggscarto = new System.Windows.Forms.MaskedTextBox();
            this.ckRichiesta = new System.Windows.Forms.CheckBox();
            this.ckEtichette = new System.Windows.Forms.CheckBox();
            this.ckControlloCurriculum = new System.Windows.Forms.CheckBox();
            this.dataProvv = new System.Windows.Forms.MaskedTextBox();
            this.datalimite = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.ckAnomaliaVotoEsame = new System.Windows.Forms.CheckBox();
            this.ckNumeriProtPrenotati = new System.Windows.Forms.CheckBox();
            this.ckProtocollazioneAutomatica = new System.Windows.Forms.CheckBox();
            this.protocolloa = new System.Windows.Forms.MaskedTextBox();
            this.lblProtA = new System.Windows.Forms.Label();
            this.protocolloda = new System.Windows.Forms.MaskedTextBox();
            this.lblProtDa = new System.Windows.Forms.Label();
            this.groupBoxRicerca = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxPosGiur = new System.Windows.Forms.GroupBox();
            this.ckBP = new System.Windows.Forms.CheckBox();
            this.ckIP = new System.Windows.Forms.CheckBox();
            this.groupBoxParam.SuspendLayout();
            this.groupBoxRicerca.SuspendLayout();
            this.groupBoxPosGiur.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(346, 500);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 1;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBoxParam
            // 
            this.groupBoxParam.Controls.Add(this.label1);
            this.groupBoxParam.Controls.Add(this.ggscarto);
            this.groupBoxParam.Controls.Add(this.ckRichiesta);
            this.groupBoxParam.Controls.Add(this.ckEtichette);
            this.groupBoxParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBoxParam.Location = new System.Drawing.Point(184, 273);
            this.groupBoxParam.Name = "groupBoxParam";
            this.groupBoxParam.Size = new System.Drawing.Size(566, 133);
            this.groupBoxParam.TabIndex = 0;
            this.groupBoxParam.TabStop = false;
            this.groupBoxParam.Text = "Parametri ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(115, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 15);
            this.label1.TabIndex = 37;
            this.label1.Text = "Intervallo da considerare (in gg)";
            // 
            // ggscarto
            // 
            this.ggscarto.Location = new System.Drawing.Point(339, 20);
            this.ggscarto.Mask = "99";
            this.ggscarto.Name = "ggscarto";
            this.ggscarto.Size = new System.Drawing.Size(31, 21);
            this.ggscarto.TabIndex = 38;
            // 
            // ckRichiesta
            // 
            this.ckRichiesta.AutoSize = true;
            this.ckRichiesta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckRichiesta.Location = new System.Drawing.Point(233, 68);
            this.ckRichiesta.Name = "ckRichiesta";
            this.ckRichiesta.Size = new System.Drawing.Size(243, 17);
            this.ckRichiesta.TabIndex = 35;
            this.ckRichiesta.Text = "Stampa richiesta relazione semestrale ";
            this.ckRichiesta.UseVisualStyleBackColor = true;
            this.ckRichiesta.CheckedChanged += new System.EventHandler(this.ckRichiesta_CheckedChanged);
            // 
            // ckEtichette
            // 
            this.ckEtichette.AutoSize = true;
            this.ckEtichette.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckEtichette.Location = new System.Drawing.Point(233, 105);
            this.ckEtichette.Name = "ckEtichette";
            this.ckEtichette.Size = new System.Drawing.Size(122, 17);
            this.ckEtichette.TabIndex = 36;
            this.ckEtichette.Text = "Stampa etichette";
            this.ckEtichette.UseVisualStyleBackColor = true;
            // 
            // ckControlloCurriculum
            // 
            this.ckControlloCurriculum.AutoSize = true;
            this.ckControlloCurriculum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckControlloCurriculum.Location = new System.Drawing.Point(289, 98);
            this.ckControlloCurriculum.Name = "ckControlloCurriculum";
            this.ckControlloCurriculum.Size = new System.Drawing.Size(210, 17);
            this.ckControlloCurriculum.TabIndex = 31;
            this.ckControlloCurriculum.Text = "Controllo curriculum a partire dal";
            this.ckControlloCurriculum.UseVisualStyleBackColor = true;
            this.ckControlloCurriculum.CheckedChanged += new System.EventHandler(this.ckControlloCurriculum_CheckedChanged);
            // 
            // dataProvv
            // 
            this.dataProvv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dataProvv.Location = new System.Drawing.Point(510, 94);
            this.dataProvv.Mask = "00/00/0000";
            this.dataProvv.Name = "dataProvv";
            this.dataProvv.Size = new System.Drawing.Size(81, 21);
            this.dataProvv.TabIndex = 32;
            this.dataProvv.ValidatingType = typeof(System.DateTime);
            // 
            // datalimite
            // 
            this.datalimite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.datalimite.Location = new System.Drawing.Point(510, 21);
            this.datalimite.Mask = "00/00/0000";
            this.datalimite.Name = "datalimite";
            this.datalimite.Size = new System.Drawing.Size(81, 21);
            this.datalimite.TabIndex = 34;
            this.datalimite.ValidatingType = typeof(System.DateTime);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(286, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(153, 15);
            this.label27.TabIndex = 33;
            this.label27.Text = "Data limite di controllo";
            // 
            // ckAnomaliaVotoEsame
            // 
            this.ckAnomaliaVotoEsame.AutoSize = true;
            this.ckAnomaliaVotoEsame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckAnomaliaVotoEsame.Location = new System.Drawing.Point(289, 63);
            this.ckAnomaliaVotoEsame.Name = "ckAnomaliaVotoEsame";
            this.ckAnomaliaVotoEsame.Size = new System.Drawing.Size(377, 17);
            this.ckAnomaliaVotoEsame.TabIndex = 40;
            this.ckAnomaliaVotoEsame.Text = "Controllo anomalia presenza voto esame e mancanza relazioni";
            this.ckAnomaliaVotoEsame.UseVisualStyleBackColor = true;
            // 
            // ckNumeriProtPrenotati
            // 
            this.ckNumeriProtPrenotati.AutoSize = true;
            this.ckNumeriProtPrenotati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckNumeriProtPrenotati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ckNumeriProtPrenotati.Location = new System.Drawing.Point(586, 458);
            this.ckNumeriProtPrenotati.Name = "ckNumeriProtPrenotati";
            this.ckNumeriProtPrenotati.Size = new System.Drawing.Size(191, 19);
            this.ckNumeriProtPrenotati.TabIndex = 72;
            this.ckNumeriProtPrenotati.Text = "Numeri prot. già prenotati";
            this.ckNumeriProtPrenotati.UseVisualStyleBackColor = true;
            this.ckNumeriProtPrenotati.Visible = false;
            this.ckNumeriProtPrenotati.CheckedChanged += new System.EventHandler(this.ckNumeriProtPrenotati_CheckedChanged);
            // 
            // ckProtocollazioneAutomatica
            // 
            this.ckProtocollazioneAutomatica.AutoSize = true;
            this.ckProtocollazioneAutomatica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckProtocollazioneAutomatica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ckProtocollazioneAutomatica.Location = new System.Drawing.Point(586, 433);
            this.ckProtocollazioneAutomatica.Name = "ckProtocollazioneAutomatica";
            this.ckProtocollazioneAutomatica.Size = new System.Drawing.Size(201, 19);
            this.ckProtocollazioneAutomatica.TabIndex = 70;
            this.ckProtocollazioneAutomatica.Text = "Protocollazione automatica";
            this.ckProtocollazioneAutomatica.UseVisualStyleBackColor = true;
            this.ckProtocollazioneAutomatica.CheckedChanged += new System.EventHandler(this.ckProtocollazioneAutomatica_CheckedChanged);
            // 
            // protocolloa
            // 
            this.protocolloa.Location = new System.Drawing.Point(489, 434);
            this.protocolloa.Mask = "999999";
            this.protocolloa.Name = "protocolloa";
            this.protocolloa.Size = new System.Drawing.Size(56, 20);
            this.protocolloa.TabIndex = 69;
            // 
            // lblProtA
            // 
            this.lblProtA.AutoSize = true;
            this.lblProtA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblProtA.Location = new System.Drawing.Point(357, 437);
            this.lblProtA.Name = "lblProtA";
            this.lblProtA.Size = new System.Drawing.Size(126, 15);
            this.lblProtA.TabIndex = 73;
            this.lblProtA.Text = "Al Num. Protocollo";
            // 
            // protocolloda
            // 
            this.protocolloda.Location = new System.Drawing.Point(291, 434);
            this.protocolloda.Mask = "999999";
            this.protocolloda.Name = "protocolloda";
            this.protocolloda.Size = new System.Drawing.Size(59, 20);
            this.protocolloda.TabIndex = 68;
            // 
            // lblProtDa
            // 
            this.lblProtDa.AutoSize = true;
            this.lblProtDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblProtDa.Location = new System.Drawing.Point(146, 437);
            this.lblProtDa.Name = "lblProtDa";
            this.lblProtDa.Size = new System.Drawing.Size(136, 15);
            this.lblProtDa.TabIndex = 71;
            this.lblProtDa.Text = "Dal Num. Protocollo";
            // 
            // groupBoxRicerca
            // 
            this.groupBoxRicerca.Controls.Add(this.label4);
            this.groupBoxRicerca.Controls.Add(this.nomea);
            this.groupBoxRicerca.Controls.Add(this.cognomea);
            this.groupBoxRicerca.Controls.Add(this.nomeda);
            this.groupBoxRicerca.Controls.Add(this.lblCognome);
            this.groupBoxRicerca.Controls.Add(this.cognomeda);
            this.groupBoxRicerca.Controls.Add(this.matricolaa);
            this.groupBoxRicerca.Controls.Add(this.label2);
            this.groupBoxRicerca.Controls.Add(this.matricolada);
            this.groupBoxRicerca.Controls.Add(this.label3);
            this.groupBoxRicerca.Location = new System.Drawing.Point(12, 130);
            this.groupBoxRicerca.Name = "groupBoxRicerca";
            this.groupBoxRicerca.Size = new System.Drawing.Size(912, 125);
            this.groupBoxRicerca.TabIndex = 74;
            this.groupBoxRicerca.TabStop = false;
            this.groupBoxRicerca.Text = "Ricerca";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(36, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 22;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nomea.Location = new System.Drawing.Point(535, 85);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(363, 21);
            this.nomea.TabIndex = 24;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cognomea.Location = new System.Drawing.Point(194, 85);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(323, 21);
            this.cognomea.TabIndex = 23;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nomeda.Location = new System.Drawing.Point(535, 58);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(363, 21);
            this.nomeda.TabIndex = 21;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblCognome.Location = new System.Drawing.Point(36, 61);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 19;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cognomeda.Location = new System.Drawing.Point(194, 58);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(323, 21);
            this.cognomeda.TabIndex = 20;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(414, 25);
            this.matricolaa.Mask = "999999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 20);
            this.matricolaa.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(262, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(193, 25);
            this.matricolada.Mask = "999999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 20);
            this.matricolada.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(36, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Dal Num. Iscrizione";
            // 
            // groupBoxPosGiur
            // 
            this.groupBoxPosGiur.Controls.Add(this.ckBP);
            this.groupBoxPosGiur.Controls.Add(this.ckIP);
            this.groupBoxPosGiur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxPosGiur.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPosGiur.Location = new System.Drawing.Point(683, 66);
            this.groupBoxPosGiur.Name = "groupBoxPosGiur";
            this.groupBoxPosGiur.Size = new System.Drawing.Size(146, 58);
            this.groupBoxPosGiur.TabIndex = 1;
            this.groupBoxPosGiur.TabStop = false;
            this.groupBoxPosGiur.Text = "Posiz. giuridiche";
            this.groupBoxPosGiur.Visible = false;
            // 
            // ckBP
            // 
            this.ckBP.AutoSize = true;
            this.ckBP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckBP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckBP.Location = new System.Drawing.Point(84, 21);
            this.ckBP.Name = "ckBP";
            this.ckBP.Size = new System.Drawing.Size(44, 19);
            this.ckBP.TabIndex = 2;
            this.ckBP.Text = "BP";
            this.ckBP.UseVisualStyleBackColor = true;
            // 
            // ckIP
            // 
            this.ckIP.AutoSize = true;
            this.ckIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckIP.Location = new System.Drawing.Point(30, 21);
            this.ckIP.Name = "ckIP";
            this.ckIP.Size = new System.Drawing.Size(39, 19);
            this.ckIP.TabIndex = 1;
            this.ckIP.Text = "IP";
            this.ckIP.UseVisualStyleBackColor = true;
            // 
            // FrmStampaScadenzarioPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 561);
            this.Controls.Add(this.groupBoxPosGiur);
            this.Controls.Add(this.groupBoxRicerca);
            this.Controls.Add(this.ckNumeriProtPrenotati);
            this.Controls.Add(this.ckProtocollazioneAutomatica);
            this.Controls.Add(this.protocolloa);
            this.Controls.Add(this.lblProtA);
            this.Controls.Add(this.protocolloda);
            this.Controls.Add(this.lblProtDa);
            this.Controls.Add(this.ckAnomaliaVotoEsame);
            this.Controls.Add(this.datalimite);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.dataProvv);
            this.Controls.Add(this.ckControlloCurriculum);
            this.Controls.Add(this.groupBoxParam);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaScadenzarioPraticanti";
            this.Text = "Scadenzario Relazioni/Curriculum Praticanti";
            this.groupBoxParam.ResumeLayout(false);
            this.groupBoxParam.PerformLayout();
            this.groupBoxRicerca.ResumeLayout(false);
            this.groupBoxRicerca.PerformLayout();
            this.groupBoxPosGiur.ResumeLayout(false);
            this.groupBoxPosGiur.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FrmStampaScadenzarioPraticanti()
        {
            InitializeComponent();
        }

        private void FrmStampaScadenzarioPraticanti_Load(object sender, EventArgs e)
        {
            if (this.Modalita != string.Empty)
            {
                switch (this.Modalita.ToLower())
                {
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }

        public void Nuovo()
        {
        }

        public override bool Edit()
        {
            // Default start date for the curriculum check.
            dataProvv.Text = "01/01/2016";
            this.DisabilitaProtocollazioneAutomatica();
            this.DisabilitaGroupBoxRicerca();
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)LanveVel.Program.HelpForm.PrintVerificaDurataPraticantato).ToString());
        }

        public override bool Elimina()
        {
            return false;
        }

        // Funzioni di utilità per la gestione della finestra di inserimento/aggiornamento
        private bool ControlloDati()
        {
            if (this.groupBoxPosGiur.Visible == true)
            {
                if (ckIP.Checked == false && ckBP.Checked == false)
                {
                    MessageBox.Show("Attivare almeno una posizione giuridica", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ckIP.Focus();
                    return false;
                }
            }
            // Empty fields are turned into "0" here so the Convert.ToInt16/ToInt32 calls later
            // never see an empty string.
            if (ggscarto.Text.ToString().Trim() == "") ggscarto.Text = "0";

            if (datalimite.Text.Replace("/", "").Trim() != "")
            {
                if (util.IsDate(datalimite.Text, true) == false)
                {
                    MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    datalimite.Focus();
                    return false;
                }
            }
            // An empty limit date defaults to the system date used at login.
            if (datalimite.Text.Replace("/", "").Trim() == "") datalimite.Text = Program.dataSistemaAccesso.ToShortDateString();

            if (ckControlloCurriculum.Checked)
            {
                if (dataProvv.Text.Replace("/", "").Trim() == "" || util.IsDate(dataProvv.Text, true) == false)
                {
                    MessageBox.Show("Data mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    dataProvv.Focus();
                    return false;
                }
            }

            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";
            // With both fields empty, matricola 0 to 0 is passed on. PreparaDatiStampa then
            // decides how to read a zero range.
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                matricolada.Focus();
                return false;
            }
            // Ordinal culture comparison of trimmed surnames. It applies only when the "to" value
            // is given, so an open-ended "from" value is allowed.
            if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cognomeda.Focus();
                return false;
            }

            if (protocolloda.Text.ToString().Trim() == "") protocolloda.Text = "0";
            if (protocolloa.Text.ToString().Trim() == "") protocolloa.Text = "0";
            // The range rule: both ends zero means no range, and a non-zero end with a zero start
            // is rejected. For example, 0 to 0 passes, 0 to 50 fails, 10 to 5 fails, and 10 to 50
            // passes.
            if (Convert.ToInt32(protocolloda.Text) == 0 & Convert.ToInt32(protocolloa.Text) != 0)
            {
                MessageBox.Show("Valorizzare il range del protocollo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                protocolloda.Focus();
                return false;
            }
            else if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
            {
                MessageBox.Show("Controllare l'intervallo (num. protocollo)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                protocolloda.Focus();
                return false;
            }

            return true;
        }

        private bool Insert()
        {
            return false;
        }

        private bool Aggiorna()
        {
            return false;
        }

        public override void setToolBarButtons()
        {
            // Disables every toolbar button, then enables only close, print and help. The buttons
            // are looked up by name, so renaming them in mdiForm breaks this.
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            ElaborazioneProtocollazione = "";
            if (ControlloDati())
            {
                ReportDocument cryRpt = new ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtElenco;
                    DataEntityThier.ScadenzarioRelazioniPraticanti scadenzario;

                    if (!ckControlloCurriculum.Checked)
                    {
                        cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + @"\ScadenzariorelazioniPraticanti.rpt");

                        scadenzario = new DataEntityThier.ScadenzarioRelazioniPraticanti(Program.dataSistemaAccesso);
                        scadenzario.Giorni = Convert.ToInt16(ggscarto.Text.ToString());
                        scadenzario.DataLimte = Convert.ToDateTime(datalimite.Text.ToString());
                        cryRpt.DataDefinition.FormulaFields["DataLimite"].Text = "'" + datalimite.Text.ToString().Trim() + "'";
                        dtElenco = (DataTable)scadenzario.EstraiDati(false, Program.DurataPraticantato);
                    }
                    else
                    {
                        cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + @"\ScadenzarioCurriculumPraticanti.rpt");
                        cryRpt.DataDefinition.FormulaFields["DataLimite"].Text = "'" + datalimite.Text.ToString().Trim() + "'";
                        dtElenco = this.NuovaGestione();

                    }

                    // The data source is set before the selection formula and before the report is
                    // shown, so the filter applies to this table.
                    cryRpt.SetDataSource(dtElenco);
                    if (ckAnomaliaVotoEsame.Checked)
                    {
                        // Keeps only records with an exam grade, so the report shows trainees who
                        // have a grade but missing reports.
                        cryRpt.DataDefinition.RecordSelectionFormula = "{Table.VotazioneEsameAbilitazione} > 0";
                        cryRpt.DataDefinition.FormulaFields["SezioneEsami"].Text = "'1'";
                    }

                    RenviFen.ReportViewer r = new RenviFen.ReportViewer(cryRpt);
                    r.Show();
                    this.Cursor = Cursors.Default;

                    if (this.ckRichiesta.Checked)
                    {
                        if (this.ckControlloCurriculum.Checked)
                        {
                            if (ckProtocollazioneAutomatica.Checked)
                            {
                                // Automatic protocol numbering sends the e-mails itself. Without
                                // it, the letters are only mail-merged using the typed protocol
                                // range.
                                MessageBox.Show("ATTENZIONE!!! Al termine della protocollazione di ogni documento, il sistema provvederà all'invio automatico di una email al destinatario. Non è più necessario utilizzare SendEmail", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.ElaborazioneProtocollazione = "Regolarizzazione curriculum";
                                ProtocollazioneAutomaticaDRARARIX2(true);
                            }
                            else
                            {
                                EmettiLetteraRegolarizzazioneCurriculum(dtElenco);
                            }
                        }
                        else
                            EmettiLettera(dtElenco);
                    }

                    // Labels are printed from the same dtElenco as the report, after the letters.
                    if (this.ckEtichette.Checked)
                        this.StampaTarghette(dtElenco);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Builds the curriculum list used both for the report and for reserving protocol numbers.
        /// It must give the same rows both times for the numbering to match.
        /// </summary>
        private DataTable NuovaGestione()
        {
            try
            {
                string campi = "DatiPraticante.IdDatiPraticante" +
                               ", DatiPraticante.Matricola" +
                               ", AnagraficaPersona.Cognome" +
                               ", AnagraficaPersona.Nome" +
                               ", TipoProfessionista.Descrizione" +
                               ", Case When Not LinkPraticanteProf.IdDatiProfessionisti Is Null Then AnagraficaPersona_1.Cognome " +
                                 "When Not LinkPraticanteProf.idDatiIscritto Is Null Then AnagraficaPersona_2.Cognome Else Null End As CognomeProf" +
                               ", Case When Not LinkPraticanteProf.IdDatiProfessionisti Is Null Then AnagraficaPersona_1.Nome "+
                                "When not LinkPraticanteProf.idDatiIscritto Is Null Then AnagraficaPersona_2.Nome Else Null End As NomeProf"+
                               ", AnagraficaPersona_2.DenominazioneAna" +
                               ", Dbo.CNV_DATA_NORMAL(LinkPraticanteProf.DataInizioPrat) As DataInizioPrat" +
                               ", Dbo.CNV_DATA_NORMAL(DatiPraticante.DataFineTirocinio) As DataFineTirocinio" +
                               ", DatiPraticante.TipoPosizioneGiuridica" +
                               ", DatiPraticante.AnnoEsameAbilitazione" +
                               ", DatiPraticante.VotazioneEsameAbilitazione" +
                               ", DatiPraticante.EsitoTirocinio";

                string tabelle = "DatiPraticante INNER JOIN dbo.AnagraficaPersona ON DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica "+
                                         "Left JOIN LinkPraticanteProf ON DatiPraticante.IdDatiPraticante = LinkPraticanteProf.IdDatiPraticante And upper(SePratAttivo) in ('S','*') "+
                                         "Left JOIN DatiProfessionista ON LinkPraticanteProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti "+
                                         "Left JOIN TipoProfessionista ON CASE WHEN ISNULL(DatiProfessionista.TipoProfessionista,'') = '' AND ISNULL(LinkPraticanteProf.idDatiIscritto,'') <> '' THEN 'G' else DatiProfessionista.TipoProfessionista End = TipoProfessionista.TipoProfessionista "+
                                         "Left JOIN DatiIscritto ON LinkPraticanteProf.idDatiIscritto = DatiIscritto.IdDatiIscritto "+
                                         "left JOIN AnagraficaPersona AS AnagraficaPersona_1 ON DatiProfessionista.IdAnagrafica = AnagraficaPersona_1.IdAnagrafica "+
                                         "Left JOIN AnagraficaPersona AS AnagraficaPersona_2 ON DatiIscritto.IdAnagrafica = AnagraficaPersona_2.IdAnagrafica";

                // This selects tirocini that started on or after dataProvv and ended on or before
                // datalimite. Both dates are checked in ControlloDati before this runs.
                string condizione = "DatiPraticante.DataInizioTirocinio >= '" +
                    util.normalize(dataProvv.Text, "datetime") + "' And DatiPraticante.DataFineTirocinio <= '" +
                    util.normalize(datalimite.Text, "datetime") + "'" +
                    " And DatiPraticante.IdDatiPraticante Not In (Select IdDatiPraticante From RelazioniPraticanti)";

                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);

                CreaCondizioni(preparaStampa);
                // The filter returned by PreparaDatiStampa uses bare column names. They are
                // qualified here because several joined tables have Cognome, Nome and Matricola
                // columns.
                condizione = condizione + " And " + preparaStampa.EstraiDati(true).ToString()
                    .Replace("TipoPosizioneGiuridica", "DatiPraticante.TipoPosizioneGiuridica")
                    .Replace("Matricola", "DatiPraticante.Matricola")
                    .Replace("Cognome", "AnagraficaPersona.Cognome")
                    .Replace("Nome", "AnagraficaPersona.Nome");
                

                DataTable dtElenco = dataInterface.returnData(campi, tabelle, condizione, "");

                return dtElenco;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        
        private void ckControlloCurriculum_CheckedChanged(object sender, EventArgs e)
        {
            if (ckControlloCurriculum.Checked)
            {
                ggscarto.Text = "";
                ggscarto.Enabled = false;
                ckRichiesta.Text = "Stampa richiesta curriculum";
                if (ckRichiesta.Checked)
                {
                    // The protocol and search controls appear only when curriculum mode and
                    // "Stampa richiesta" are both ticked. The two handlers together keep that
                    // rule.
                    this.AbilitaProtocollazioneAutomatica();
                    this.AbilitaGroupBoxRicerca();
                }
                groupBoxPosGiur.Visible = true;
                ckIP.Checked = true;
                ckBP.Checked = true;
            }
            else
            {
                ggscarto.Enabled = true;
                ckRichiesta.Text = "Stampa richiesta relazione semestrale";
                this.DisabilitaProtocollazioneAutomatica();
                this.DisabilitaGroupBoxRicerca();
                groupBoxPosGiur.Visible = false;
                // Clearing both positions is safe because ControlloDati checks them only while
                // groupBoxPosGiur is visible.
                ckIP.Checked = false;
                ckBP.Checked = false;
            }
        }

        private void ckRichiesta_CheckedChanged(object sender, EventArgs e)
        {
            // Relies on the checkbox text set by ckControlloCurriculum_CheckedChanged, so changing
            // that text breaks this test.
            if (ckRichiesta.Checked && ckRichiesta.Text.ToLower() == "stampa richiesta curriculum")
            {
                this.AbilitaProtocollazioneAutomatica();
                this.AbilitaGroupBoxRicerca();
            }
            else
            {
                this.DisabilitaProtocollazioneAutomatica();
                this.DisabilitaGroupBoxRicerca();
            }
        }

        private void EmettiLettera(DataTable dtElenco)
        {
            try
            {
               
                //Verifica esistenza Modello 
                DataTable dtModello = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + ("Scandenza Semestrale".ToLower()) + "'", "");
                if (dtModello.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello Scandenza Semestrale non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;

                }

                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();
                string strCondizione = "";

////////////// SERVE PER I CALCOLI DELLE RELAZIONI SEMESTRALI ( RECUPERARE INFO PRESENTI IN RELAZIONIPRATICANTI E SE INESISTENTI CALCOLARE IL TERMINE DI PRESENTAZIONE DELLA RELAZIONE)

                DataRow drTab = dataInterface.returnData("ScadenzaRelazioni", "TipoDurataPraticantato", "DurataPraticantato = " + Program.DurataPraticantato.ToString(), "").Rows[0];
                // Read from Rows[0], so a TipoDurataPraticantato row for
                // Program.DurataPraticantato must exist or this throws.
                int v_DurataDaConsiderare = Convert.ToInt16( drTab["ScadenzaRelazioni"].ToString());

                Hashtable hst_IndicaDati = new Hashtable();
                var dRows = (from dRow in dtElenco.Rows.Cast<DataRow>()
                             select new { matricola = dRow["matricola"], idDatiPraticante = dRow["idDatiPraticante"] }).Distinct();

                foreach (var item in dRows)
                {
                    strCondizione = strCondizione + item.matricola.ToString() + ",";

                    //Recuperiamo il num di relazioni presentate dal prat fino ad oggi
                    string strValori = " ";
                    DataTable dtNumeroRelazioni = dataInterface.returnData("idRelazioni", "RelazioniPraticanti","RelazioniPraticanti.idDatiPraticante = " + item.idDatiPraticante.ToString(), "");

                    //Recuperiamo la data di inizio tirocinio
                    DateTime dtDataInizioTirocinio = Convert.ToDateTime(dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataInizioTirocinio) as DataInizioTirocinio", "DatiPraticante", "DatiPraticante.idDatiPraticante = " + item.idDatiPraticante.ToString(), "").Rows[0]["DataInizioTirocinio"].ToString());

                    //Se non ci sono relazioni ===> siamo nel primo semestre
                    if (dtNumeroRelazioni.Rows.Count == 0)
                    {
                        //Per ogni semeste aggiungiamo il num di giorni
                        for (int i = 1; i <= 3; i++)
                        {
                            // Each report falls due after ScadenzaRelazioni + 1 days, and at most
                            // 3 reports are checked. For example, with ScadenzaRelazioni = 180 and
                            // a start of 01/01/2020, report 1 is due on 30/06/2020 and report 2 on
                            // 28/12/2020. Only those on or before datalimite are listed.
                            dtDataInizioTirocinio = dtDataInizioTirocinio.AddDays(v_DurataDaConsiderare + 1);
                            if (dtDataInizioTirocinio <=  Convert.ToDateTime(datalimite.Text)) strValori = strValori + " " + i.ToString() + "° -";
                        }
                        // Each listed report adds " n° -", and this drops the trailing "-". For
                        // example, " " becomes "  1° - 2° " once the dash is removed. With nothing
                        // listed, only the leading space is removed, which leaves "".
                        strValori = strValori.Remove(strValori.Length - 1);
                    }
                    else
                    {
                        //Per ogni semeste aggiungiamo il num di giorni per le relazioni presenti e calcoliamo le successive partendo dal num di relazioni presenti
                        dtDataInizioTirocinio = dtDataInizioTirocinio.AddDays(v_DurataDaConsiderare * dtNumeroRelazioni.Rows.Count + dtNumeroRelazioni.Rows.Count);
                        int v_GiorniTemp = dtNumeroRelazioni.Rows.Count + 1;
                        for (int i = v_GiorniTemp; i <= 3; i++)
                        {
                            dtDataInizioTirocinio = dtDataInizioTirocinio.AddDays(v_DurataDaConsiderare + 1);
                            if (dtDataInizioTirocinio <=  Convert.ToDateTime(datalimite.Text)) strValori = strValori + " " + i.ToString() + "° -";
                        }
                        strValori = strValori.Remove(strValori.Length - 1);
                    }
                    // The key is the matricola, and Hashtable.Add throws if the same key comes in
                    // twice.
                    hst_IndicaDati.Add(item.matricola.ToString(), strValori);
                }
                if (hst_IndicaDati.Count > 0) lettCertWord.RelazioniMancantiPraticanti = hst_IndicaDati;
                // Requires a non-empty dtElenco. An empty list makes Remove(-1) throw, and only
                // IOException is caught here, so the exception reaches btnStampa_Click.
                strCondizione = "(" + strCondizione.Remove(strCondizione.Length - 1) + ")";
                lettCertWord.CreaMailmerge("matricola in " + strCondizione,
                    dtModello.Rows[0][0].ToString().Trim(),
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "RE",
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "AL",
                    false,
                    true,
                    "",
                    "*",
                    "Cognome,Nome");
            }
            catch (IOException i)
            {
                MessageBox.Show(i.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void EmettiLetteraRegolarizzazioneCurriculum(DataTable dtElenco)
        {
            try
            {
                //Verifica esistenza Modello 
                DataTable dtModello = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + ("Scadenza Curriculum".ToLower()) + "'", "");
                if (dtModello.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello Scadenza Curriculum non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;

                }

                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();

                // The typed range is passed to the merge. With no range entered, both values are
                // 0.
                lettCertWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                lettCertWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);

                string strCondizione = "";
                foreach (DataRow dRow in dtElenco.Rows)
                {
                    strCondizione = strCondizione + dRow["Matricola"].ToString() + ",";
                }
                strCondizione = "(" + strCondizione.Remove(strCondizione.Length - 1) + ")";
                lettCertWord.CreaMailmerge("matricola in " + strCondizione,
                    dtModello.Rows[0][0].ToString().Trim(),
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "RE",
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "AL",
                    false,
                    true,
                    "",
                    "*",
                    "Cognome,Nome");
            }
            catch (IOException i)
            {
                MessageBox.Show(i.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CreaCondizioni(DataEntityThier.PreparaDatiStampa ccontrParm)
        {
            // attivazioni delle opzioni
            string strParameters = "";
            // With neither box ticked the list is empty. ControlloDati blocks that case whenever
            // the group is shown.
            if (ckIP.Checked && ckBP.Checked)
                strParameters = "'IP','BP'";
            else if (ckIP.Checked)
                strParameters = "'IP'";
            else if (ckBP.Checked)
                strParameters = "'BP'";

            ccontrParm.PosizioniGiuridiche = strParameters;
            ccontrParm.MatricolaDa = Convert.ToInt32(matricolada.Text);
            ccontrParm.MatricolaA = Convert.ToInt32(matricolaa.Text);
            ccontrParm.CognomeDa = cognomeda.Text.Trim();
            ccontrParm.CognomeA = cognomea.Text.Trim();
            ccontrParm.NomeDa = nomeda.Text.Trim();
            ccontrParm.NomeA = nomea.Text.Trim();
        }

        private void StampaTarghette(DataTable dtElenco)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();

                //Verifica esistenza Modello 
                DataTable dtModello = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = 'etichette'", "");
                if (dtModello.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello etichette non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;

                }

                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();
                string strCondizione = "";
                var dRows = (from dRow in dtElenco.Rows.Cast<DataRow>()
                             select new { matricola = dRow["matricola"], idDatiPraticante = dRow["idDatiPraticante"] }).Distinct();

                foreach (var item in dRows)
                {
                    strCondizione = strCondizione + item.matricola.ToString() + ",";
                }
                strCondizione = "(" + strCondizione.Remove(strCondizione.Length - 1) + ")";
                lettCertWord.CreaMailmerge("matricola in " + strCondizione,
                    dtModello.Rows[0][0].ToString().Trim(),
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT",
                    dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT",
                    false,
                    true,
                    "ViewListaAnagraficaEtichette",
                    "Nominativo,IndirizzoPostale as Indirizzo, ComunePostale as Localita, CapPostale as CAP, ProvinciaPostale as PR",
                    "Nominativo");
            }
            catch (IOException i)
            {
                MessageBox.Show(i.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void AbilitaGroupBoxRicerca()
        {
            groupBoxRicerca.Visible = true;
        }

        private void DisabilitaGroupBoxRicerca()
        {
            groupBoxRicerca.Visible = false;
            matricolada.Text = "";
            matricolaa.Text = "";
            cognomeda.Text = "";
            nomeda.Text = "";
            cognomea.Text = "";
            nomea.Text = "";
        }

        private void AbilitaProtocollazioneAutomatica()
        {
            this.ckProtocollazioneAutomatica.Visible = true;
            this.lblProtDa.Visible = true;
            this.protocolloda.Visible = true;
            this.lblProtA.Visible = true;
            this.protocolloa.Visible = true;
        }

        private void DisabilitaProtocollazioneAutomatica()
        {
            this.lblProtDa.Visible = false;
            this.protocolloda.Text = "";
            this.protocolloda.Visible = false;
            this.lblProtA.Visible = false;
            this.protocolloa.Text = "";
            this.protocolloa.Visible = false;
            this.ckProtocollazioneAutomatica.Checked = false;
            this.ckProtocollazioneAutomatica.Visible = false;
            this.ckNumeriProtPrenotati.Checked = false;
            this.ckNumeriProtPrenotati.Visible = false;
        }

        private void ckProtocollazioneAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            if (ckProtocollazioneAutomatica.Checked)
            {
                this.ckNumeriProtPrenotati.Visible = true;
                // Turning on automatic numbering always starts with "already reserved" off, so
                // numbers are reserved by the service unless the user ticks it again.
                this.ckNumeriProtPrenotati.Checked = false;
                this.lblProtDa.Visible = false;
                this.lblProtA.Visible = false;
                this.protocolloda.Visible = false;
                this.protocolloa.Visible = false;
            }
            else
            {
                this.ckNumeriProtPrenotati.Visible = false;
                this.ckNumeriProtPrenotati.Checked = false;
                this.lblProtDa.Visible = true;
                this.lblProtA.Visible = true;
                this.protocolloda.Visible = true;
                this.protocolloa.Visible = true;
            }
        }

        private void ckNumeriProtPrenotati_CheckedChanged(object sender, EventArgs e)
        {
            if (ckNumeriProtPrenotati.Checked)
            {
                this.lblProtDa.Visible = true;
                this.lblProtA.Visible = true;
                this.protocolloda.Visible = true;
                this.protocolloa.Visible = true;
            }
            else
            {
                this.lblProtDa.Visible = false;
                this.lblProtA.Visible = false;
                this.protocolloda.Visible = false;
                this.protocolloa.Visible = false;
                // Setting the fields to "0" instead of leaving them blank keeps the later
                // Convert.ToInt32 calls valid.
                this.protocolloda.Text = "0";
                this.protocolloa.Text = "0";
            }
        }

        private bool ControlloDatiProtAutomatica()
        {
            if (ckNumeriProtPrenotati.Checked)
            {
                if (protocolloda.Text.ToString().Trim() == "" || protocolloa.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
                if (Convert.ToInt32(protocolloda.Text) == 0 || Convert.ToInt32(protocolloa.Text) == 0)
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
                if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
                {
                    MessageBox.Show("Verificare l'intervallo dei numeri protocollo digitati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Workflow: reserve numbers and merge all letters, ask for confirmation, then for each row
        /// merge its PDF, validate the protocol, archive it and send the e-mails. Any exception
        /// stops the run and removes the temporary folder.
        /// </summary>
        private void ProtocollazioneAutomaticaDRARARIX2(bool seInvioEmail)
        {
            DataEntityThier.EmailDRARARIX2 emailDRARARIX2 = new DataEntityThier.EmailDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            string serverPathDoc = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
            String structEmailNonInviati = "";
            int numEmailIndirizziMancanti = 0;
            HashSet<int> wordPidsPreesistenti = null;
            try
            {
                if (seInvioEmail)
                {
                    // The e-mail profiles are loaded only for the curriculum run, which is the
                    // only value ElaborazioneProtocollazione takes in btnStampa_Click.
                    if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                    {
                        emailDRARARIX2.GetEmailSettings(Program.idutente, "smtp");
                        emailDRARARIX2.GetEmailSettings(Program.idutente, "smtppec");
                    }
                }

                FrmProtocollazioneAutomaticaDRARARIX2 frm = new FrmProtocollazioneAutomaticaDRARARIX2();
                if (seInvioEmail)
                {
                    if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum") frm.TipoFunzione = "con invio email";
                }
                frm.Show();
                frm.Dispose();
                if (frm.ConfermaProt == false) return;

                // The range check applies only when "Numeri prot. già prenotati" is ticked.
                // Otherwise the numbers come from the reservation service.
                if (!ControlloDatiProtAutomatica()) return;

                this.Cursor = Cursors.WaitCursor;
                wordPidsPreesistenti = new HashSet<int>();
                foreach (Process wp in Process.GetProcessesByName("WinWord")) wordPidsPreesistenti.Add(wp.Id);
                StampaLettereProtocollAutomaticaDRARARIX2(true, null, "", 0, frm.CodArgom, frm.Codorganigramma, frm.IdTipologiaProtocollo);
                this.Cursor = Cursors.Default;

                // The documents from the reservation pass can be checked here before anything is
                // validated, archived or e-mailed. Answering No leaves the reserved numbers
                // assigned.
                if (MessageBox.Show("Conferma elaborazione (prima verificare i documenti prodotti) ?", "Protocollazione automatica", MessageBoxButtons.YesNo) == DialogResult.No) return;

                this.Cursor = Cursors.WaitCursor;
                // prima di iniziare l'elaborazione chiudere Word
                foreach (Process proc in System.Diagnostics.Process.GetProcessesByName("WinWord"))
                {
                    if (wordPidsPreesistenti.Contains(proc.Id)) continue;
                    proc.Kill();
                    System.Threading.Thread.Sleep(200);
                }

                // crea un sola cartella unica per tutta la durata di esecuzione della protocollazione automarica
                this.pathCartellaTmpProtAut = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + @"\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                Directory.CreateDirectory(this.pathCartellaTmpProtAut);

                //procedo con le protocollazioni
                string OutFileName = "";
                string OutPathFileName = "";
                string OutDRARARIX2PathFileName = serverPathDoc;
                int progFoglio = 0;
                string ModelloLettera = "";

                if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                {
                    ModelloLettera = "Lettera regolarizzazione pratica curriculum";
                }

                foreach (DataRow rowRecord in this.dtProtAut.Rows)
                {
                    // definisce il nome del file
                    string strParteAlfa = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + "_" + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');
                    // The timestamp in the name has one-second resolution, so the matricola is
                    // what keeps two files from the same second apart.
                    OutFileName = ModelloLettera + " " + rowRecord["Matricola"].ToString() + " " + strParteAlfa + ".pdf";
                    OutPathFileName = this.pathCartellaTmpProtAut + "\\" + OutFileName;
                    if (progFoglio > 0) progFoglio += 1;

                    // creazione documenti word
                    this.StampaLettereProtocollAutomaticaDRARARIX2(false, rowRecord, OutPathFileName, progFoglio, frm.CodArgom, frm.Codorganigramma, frm.IdTipologiaProtocollo);

                    //eseguire per ogni documento la stampa e archiviazione su DRARARIX2
                    DataEntityThier.ProtocollazioneAutomaticaDRARARIX2 protocollazioneDRARARIX2 = new DataEntityThier.ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    protocollazioneDRARARIX2.CodArg = frm.CodArgom;
                    protocollazioneDRARARIX2.DescOggetto = frm.DescOggetto;
                    protocollazioneDRARARIX2.CodTrasmissione = frm.CodTrasmissione;
                    protocollazioneDRARARIX2.IdOrganigramma = frm.Codorganigramma;
                    protocollazioneDRARARIX2.IdTipologiaProtocollo = frm.IdTipologiaProtocollo;
                    // Validation must report "OK" before the document is archived. Any other
                    // status aborts the remaining rows, and the catch then deletes the temporary
                    // folder.
                    protocollazioneDRARARIX2.ValidazioneProtocollo(DateTime.Now.Year.ToString(), "uscita", protocollazioneDRARARIX2.GuidUserDRARARIX2, rowRecord["Matricola"].ToString(), rowRecord["NumProt"].ToString());
                    if (protocollazioneDRARARIX2.StatusMessage.ToUpper() != "OK")
                    {
                        throw new Exception("Errore nella fase di validazione del protocollo num. " + rowRecord["NumProt"].ToString() + " per la matricola " + rowRecord["Matricola"].ToString());
                    }

                    // This strips the drive root from the local path and puts the configured
                    // server path in front. For example, "C:\Tmp\20240101\a.pdf" becomes
                    // serverPathDoc + "\Tmp\20240101\a.pdf".
                    string vardoc = OutPathFileName.Substring(Path.GetPathRoot(OutPathFileName).Length);
                    vardoc = OutDRARARIX2PathFileName + "\\" + vardoc;
                    bool FlgVisibile = true;
                    protocollazioneDRARARIX2.ArchiviazioneDocumentale(DateTime.Now.Year.ToString(), "uscita", protocollazioneDRARARIX2.GuidUserDRARARIX2, rowRecord["Matricola"].ToString(), rowRecord["NumProt"].ToString(), vardoc, DateTime.Now.ToShortDateString(), FlgVisibile);
                    // Archiving counts as successful only when StatusMessage is empty. This
                    // differs from validation, which expects "OK".
                    if (protocollazioneDRARARIX2.StatusMessage.ToUpper() != "")
                    {
                        throw new Exception("Errore nella fase di archiviazione documentale - protocollo num. " + rowRecord["NumProt"].ToString() + ", matricola " + rowRecord["Matricola"].ToString());
                    }

                    // invio email
                    if (seInvioEmail)
                    {
                        if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                        {
                            // a tutti gli iscritti inviare pec (prof. interessato curriculumo prof. responsabile tirocinio)
                            if (rowRecord["PecProf"].ToString().IndexOf("@") != -1)
                            {
                                // The settings are reloaded before each send because the same
                                // emailDRARARIX2 object switches between the "smtppec" and "smtp"
                                // profiles inside the loop.
                                emailDRARARIX2.GetEmailSettings(Program.idutente, "smtppec");
                                string attachmentbyName = rowRecord["Matricola"].ToString().Trim() + " " + rowRecord["Cognome"].ToString().Trim() + " " +
                                                          rowRecord["Nome"].ToString().Trim() + ".pdf";                                
                                String strResponse = emailDRARARIX2.SendEmailNoProtocollo(emailDRARARIX2.UserName, emailDRARARIX2.Password, emailDRARARIX2.Host,
                                        Convert.ToInt32(emailDRARARIX2.Port), emailDRARARIX2.Ssl, emailDRARARIX2.UserName, emailDRARARIX2.UserName,
                                        rowRecord["PecProf"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail, "", OutPathFileName, attachmentbyName, 
                                        serverPathDoc);
                                if (strResponse.ToUpper() != "OK")
                                {
                                    structEmailNonInviati = structEmailNonInviati + "Errore invio PEC per la matricola " + rowRecord["Matricola"].ToString() + Environment.NewLine;
                                    // numEmailIndirizziMancanti counts failed sends as well as
                                    // missing addresses, and it is shown as the total in the final
                                    // list.
                                    numEmailIndirizziMancanti = numEmailIndirizziMancanti + 1;
                                }                                   
                            }
                            else
                            {
                                structEmailNonInviati = structEmailNonInviati + rowRecord["Matricola"].ToString().Trim() + " " + rowRecord["Cognome"].ToString().Trim() + " " +
                                    rowRecord["Nome"].ToString().Trim() + " (" + rowRecord["MatricolaProf"].ToString().Trim() + " " + rowRecord["CognomeProf"].ToString().Trim()
                                    + " " + rowRecord["NomeProf"].ToString().Trim() + ")" + Environment.NewLine;
                                numEmailIndirizziMancanti = numEmailIndirizziMancanti + 1;
                            }
                            

                            // al praticante inviare email semplice se email presente
                            if (rowRecord["emailPraticante"].ToString().IndexOf("@") != -1)
                            {
                                emailDRARARIX2.GetEmailSettings(Program.idutente, "smtp");
                                string attachmentbyName = rowRecord["Matricola"].ToString().Trim() + " " + rowRecord["Cognome"].ToString().Trim() + " " +
                                                          rowRecord["Nome"].ToString().Trim() + ".pdf";
                                String strResponse = emailDRARARIX2.SendEmailNoProtocollo(emailDRARARIX2.UserName, emailDRARARIX2.Password, emailDRARARIX2.Host,
                                        Convert.ToInt32(emailDRARARIX2.Port), emailDRARARIX2.Ssl, emailDRARARIX2.UserName, emailDRARARIX2.UserName,
                                        rowRecord["emailPraticante"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail, "", OutPathFileName, attachmentbyName,
                                        serverPathDoc);
                                if (strResponse.ToUpper() != "OK")
                                {
                                    structEmailNonInviati = structEmailNonInviati + "Errore invio email (al praticante stesso) per la matricola " + rowRecord["Matricola"].ToString() + ")" + Environment.NewLine;
                                    numEmailIndirizziMancanti = numEmailIndirizziMancanti + 1;
                                }
                                
                            }
                            else
                            {
                                structEmailNonInviati = structEmailNonInviati + rowRecord["Matricola"].ToString().Trim() + " " + rowRecord["Cognome"].ToString().Trim() + " " +
                                    rowRecord["Nome"].ToString().Trim() + " (email praticante)" + Environment.NewLine;
                                numEmailIndirizziMancanti = numEmailIndirizziMancanti + 1;
                            }
                        }
                    }
                }

                // elimina la cartella tmp di lavoro
                Directory.Delete(this.pathCartellaTmpProtAut, true);
                MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if(seInvioEmail)
                {
                    if (structEmailNonInviati != "")
                    {
                        CreaFormDinamica(structEmailNonInviati, "Elenco candidati con email mancante o per i quali non è stato possibile inviare il messaggio di posta", numEmailIndirizziMancanti);
                    }                    
                }
            }
            catch (Exception ex)
            {
                // chiudere Word
                foreach (Process proc in System.Diagnostics.Process.GetProcessesByName("WinWord"))
                {
                    if (wordPidsPreesistenti == null || wordPidsPreesistenti.Contains(proc.Id)) continue;
                    proc.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                if (Directory.Exists(this.pathCartellaTmpProtAut)) Directory.Delete(this.pathCartellaTmpProtAut, true);
                MessageBox.Show(ex.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void StampaLettereProtocollAutomaticaDRARARIX2(bool bPrenotazione, DataRow dr, string PathFileName, int progFoglio, string idArgomento, string idOrganigramma, string idTipologiaProtocollo)
        {
            string whereParm = "";
            try
            {
                DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();
                string Modello = "";
                if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                {
                    Modello = "Scadenza Curriculum";
                }

                //Verifica esistenza Modello 
                DataTable dtModello = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + (Modello.ToLower()) + "'", "");
                if (dtModello.Rows.Count == 0)
                {
                    throw new Exception("Il modello relativo a " + this.ElaborazioneProtocollazione + " non esiste");
                }

                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();

                lettCertWord.Foglio = 0;

                // The first call (bPrenotazione = true) builds dtProtAut and assigns protocol
                // numbers to its rows. Later calls pass a single row and write one document to
                // PathFileName.
                if (bPrenotazione)
                {
                    // crea dataTable per gestire l'intera elaborazione a partire dai nominativi estratti
                    if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                    {
                        string strMatricole = "";
                        DataTable dtElenco = this.NuovaGestione();
                        foreach (DataRow riga in dtElenco.Rows)
                        {
                            strMatricole = strMatricole + riga["Matricola"].ToString() + ",";
                        }
                        // This expects NuovaGestione to return at least one row. With none,
                        // strMatricole is empty and Remove(-1) throws.
                        whereParm = "Matricola In " + "(" + strMatricole.Remove(strMatricole.Length - 1) + ")";
                    }

                    this.dtProtAut = new DataTable();
                    // NumProt is added as an empty column so each row can carry its protocol
                    // number into the per-document loop in ProtocollazioneAutomaticaDRARARIX2.
                    this.dtProtAut = dataInterface.returnData("*, '' As NumProt", "ViewRegistroWord", whereParm, "Cognome, Nome");
                    if (this.dtProtAut.Rows.Count == 0)
                    {
                        throw new Exception("Nessun nominativo trovato per la ricerca");
                    }

                    //reperisce i numeri di protocollo riservati per la stampa documentale effettuata in automatico da sistema
                    DataEntityThier.ProtocollazioneAutomaticaDRARARIX2 protocollazioneDRARARIX2 = new DataEntityThier.ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    if (!ckNumeriProtPrenotati.Checked)
                    {
                        // One number is requested per row of dtProtAut, so the count sent must
                        // match the rows that will be numbered below.
                        protocollazioneDRARARIX2.PrenotazioneProtocollo(DateTime.Now.Year.ToString(), "uscita", protocollazioneDRARARIX2.GuidUserDRARARIX2, this.dtProtAut.Rows.Count.ToString(), idArgomento, idOrganigramma, idTipologiaProtocollo);
                        // The shown code reads ANumeriProtPrenotati as holding the highest number
                        // first. Rows are filled from the last element backwards, so names in
                        // Cognome, Nome order get rising numbers. For example, [105, 104, 103]
                        // gives 103, 104 and 105 in that order, with ProtocolloDa = 103 and
                        // ProtocolloA = 105.
                        if (protocollazioneDRARARIX2.StatusMessage.ToUpper() == "OK")
                        {
                            // in dt.prot.aut. il primo num.prot = a max value e quello a min.value
                            lettCertWord.ProtocolloA = Convert.ToInt32(protocollazioneDRARARIX2.ANumeriProtPrenotati[0]);
                            lettCertWord.ProtocolloDa = Convert.ToInt32(protocollazioneDRARARIX2.ANumeriProtPrenotati[protocollazioneDRARARIX2.ANumeriProtPrenotati.Length - 1]);
                            int contatore = protocollazioneDRARARIX2.ANumeriProtPrenotati.Length - 1;
                            foreach (DataRow righe in this.dtProtAut.Rows)
                            {
                                righe["NumProt"] = protocollazioneDRARARIX2.ANumeriProtPrenotati[contatore];
                                contatore -= 1;
                            }

                        }
                        else throw new Exception("nella fase di prenotazione numeri protocollo");
                    }
                    else
                    {
                        protocollazioneDRARARIX2.ControlloPrenotazioneProtocollo(DateTime.Now.Year.ToString(), "uscita", protocollazioneDRARARIX2.GuidUserDRARARIX2, this.dtProtAut.Rows.Count.ToString(), this.protocolloda.Text, this.protocolloa.Text, idArgomento, idOrganigramma, idTipologiaProtocollo);
                        // With numbers already reserved, rows get consecutive numbers counting up
                        // from protocolloda, in the Cognome, Nome order of dtProtAut. For example,
                        // da = 500 and three rows give 500, 501 and 502. The service gets the row
                        // count and both ends of the range, and a non-OK status stops the whole
                        // run.
                        if (protocollazioneDRARARIX2.StatusMessage.ToUpper() == "OK")
                        {
                            // in dt.prot.aut. il primo num.prot = a min.value e quello a max.value
                            lettCertWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                            lettCertWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                            int contatore = Convert.ToInt32(protocolloda.Text);
                            foreach (DataRow righe in this.dtProtAut.Rows)
                            {
                                righe["NumProt"] = contatore.ToString();
                                contatore += 1;
                            }

                        }
                        else
                        {
                            if (protocollazioneDRARARIX2.ElencoNumProtUtilizzati != "")
                            {
                                throw new Exception(protocollazioneDRARARIX2.StatusMessage + ": " + protocollazioneDRARARIX2.ElencoNumProtUtilizzati.Replace(";", ", "));
                            }
                            else
                            {
                                throw new Exception(protocollazioneDRARARIX2.StatusMessage);
                            }
                        }

                    }
                }

                string strWhereDatiStampa = "";
                if (!bPrenotazione)
                {
                    if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                    {
                        strWhereDatiStampa = "Matricola = " + dr["Matricola"].ToString();
                    }

                    // Each document uses one protocol number, so both ends of the range are the
                    // row's NumProt.
                    lettCertWord.ProtocollAutomatica = true;
                    lettCertWord.ProtocolloDa = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.ProtocolloA = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.OutputPathFile = PathFileName;
                    lettCertWord.Foglio = progFoglio;
                }

                if (this.ElaborazioneProtocollazione.ToLower() == "regolarizzazione curriculum")
                {
                    if (!bPrenotazione)
                    {
                        lettCertWord.CreaMailmerge(strWhereDatiStampa,
                            dtModello.Rows[0][0].ToString().Trim(),
                            dtModello.Rows[0][1].ToString().Trim().ToUpper() == "RE",
                            dtModello.Rows[0][1].ToString().Trim().ToUpper() == "AL",
                            false,
                            true,
                            "",
                            "*",
                            "Cognome,Nome");
                    }
                    else
                    {
                        lettCertWord.CreaMailmerge(whereParm,
                             dtModello.Rows[0][0].ToString().Trim(),
                             dtModello.Rows[0][1].ToString().Trim().ToUpper() == "RE",
                             dtModello.Rows[0][1].ToString().Trim().ToUpper() == "AL",
                             false,
                             true,
                             "",
                             "*",
                             "Cognome,Nome");
                    }
                }

            }
            catch (IOException i)
            {
                throw new Exception("Errore nel processo elaborazione documenti: " + i.Message);
            }
            catch (Exception e)
            {
                throw new Exception("Errore: " + e.Message);
            }

        }
        /// <summary>
        /// Modal list of trainees whose e-mail was missing or failed. count is shown only when
        /// above zero.
        /// </summary>
        private void CreaFormDinamica(String strElenco, string intestazione, int count)
        {
            try
            {
                string dinTitle = intestazione;
                Form prompt = new Form() { Width = 500, Height = 200, FormBorderStyle = FormBorderStyle.FixedDialog, Text = dinTitle, ControlBox = false, StartPosition = FormStartPosition.CenterScreen };
                string dinTitle2 = "";
                if (count > 0) dinTitle2 = "Occorrenze (" + count + ")";
                Label labelTesto2 = new Label() { Left = 50, Top = 20, Text = dinTitle2 };

                TextBox textBoxInput = new TextBox() { Left = 50, Top = 50, Width = 300, Height = 75, Multiline = true };
                textBoxInput.Text = strElenco;

                Button buttonExit = new Button() { Text = "OK", Left = 400, Width = 40, Height = 30, Top = 70, DialogResult = DialogResult.OK };
                buttonExit.Click += (sender, e) => { prompt.Close(); };

                prompt.Controls.Add(textBoxInput);
                prompt.Controls.Add(buttonExit);
                prompt.Controls.Add(labelTesto2);
                prompt.AcceptButton = buttonExit;
                prompt.ShowDialog();
            }
            catch (Exception e)
            {
                throw new Exception("Errore elaborazione pannello finale con elenco nominativi PEC mancante: " + e.Message);
            }

        }
    }


}
