using DataEntityThier;
using RenviFen;
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace LanveVel
{
	partial class FrmStampaListeControlloFirmeDigitali
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
        private String whereCond = "";
        private UtilitiesSupport util = new UtilitiesSupport();
        private DataInterface dataInterface = new DataInterface();
		
		public FrmStampaListeControlloFirmeDigitali()
		{
			InitializeComponent();
            dataGridPg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
				
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
		    this.btnStampa = new System.Windows.Forms.Button();
		    this.groupBox1 = new System.Windows.Forms.GroupBox();
		    this.gBoxRiepilogo = new System.Windows.Forms.GroupBox();
		    this.dataconsegnafirmada = new System.Windows.Forms.MaskedTextBox();
		    this.dataconsegnafirmaa = new System.Windows.Forms.MaskedTextBox();
		    this.label3 = new System.Windows.Forms.Label();
		    this.label9 = new System.Windows.Forms.Label();
		    this.ckRiepilogo = new System.Windows.Forms.CheckBox();
		    this.posizioniSelezionate = new System.Windows.Forms.TextBox();
		    this.label1 = new System.Windows.Forms.Label();
		    this.ckPgTutte = new System.Windows.Forms.CheckBox();
		    this.label30 = new System.Windows.Forms.Label();
		    this.dataGridPg = new System.Windows.Forms.DataGridView();
		    this.label4 = new System.Windows.Forms.Label();
		    this.nomea = new System.Windows.Forms.TextBox();
		    this.cognomea = new System.Windows.Forms.TextBox();
		    this.nomeda = new System.Windows.Forms.TextBox();
		    this.lblCognome = new System.Windows.Forms.Label();
		    this.cognomeda = new System.Windows.Forms.TextBox();
		    this.matricolaa = new System.Windows.Forms.MaskedTextBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.matricolada = new System.Windows.Forms.MaskedTextBox();
		    this.label27 = new System.Windows.Forms.Label();
		    this.groupBox1.SuspendLayout();
		    this.gBoxRiepilogo.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.dataGridPg)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // btnStampa
		    // 
		    this.btnStampa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
		    this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.btnStampa.Location = new System.Drawing.Point(392, 426);
		    this.btnStampa.Name = "btnStampa";
		    this.btnStampa.Size = new System.Drawing.Size(162, 28);
		    this.btnStampa.TabIndex = 30;
		    this.btnStampa.Text = "Avvia elaborazione";
		    this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		    this.btnStampa.UseVisualStyleBackColor = false;
		    this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.Controls.Add(this.gBoxRiepilogo);
		    this.groupBox1.Controls.Add(this.ckRiepilogo);
		    this.groupBox1.Controls.Add(this.posizioniSelezionate);
		    this.groupBox1.Controls.Add(this.label1);
		    this.groupBox1.Controls.Add(this.btnStampa);
		    this.groupBox1.Controls.Add(this.ckPgTutte);
		    this.groupBox1.Controls.Add(this.label30);
		    this.groupBox1.Controls.Add(this.dataGridPg);
		    this.groupBox1.Controls.Add(this.label4);
		    this.groupBox1.Controls.Add(this.nomea);
		    this.groupBox1.Controls.Add(this.cognomea);
		    this.groupBox1.Controls.Add(this.nomeda);
		    this.groupBox1.Controls.Add(this.lblCognome);
		    this.groupBox1.Controls.Add(this.cognomeda);
		    this.groupBox1.Controls.Add(this.matricolaa);
		    this.groupBox1.Controls.Add(this.label2);
		    this.groupBox1.Controls.Add(this.matricolada);
		    this.groupBox1.Controls.Add(this.label27);
		    this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.groupBox1.Location = new System.Drawing.Point(12, 12);
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.Size = new System.Drawing.Size(917, 482);
		    this.groupBox1.TabIndex = 0;
		    this.groupBox1.TabStop = false;
		    this.groupBox1.Text = "Parametri di Selezione";
		    // 
		    // gBoxRiepilogo
		    // 
		    this.gBoxRiepilogo.Controls.Add(this.dataconsegnafirmada);
		    this.gBoxRiepilogo.Controls.Add(this.dataconsegnafirmaa);
		    this.gBoxRiepilogo.Controls.Add(this.label3);
		    this.gBoxRiepilogo.Controls.Add(this.label9);
		    this.gBoxRiepilogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.gBoxRiepilogo.Location = new System.Drawing.Point(37, 338);
		    this.gBoxRiepilogo.Name = "gBoxRiepilogo";
		    this.gBoxRiepilogo.Size = new System.Drawing.Size(859, 53);
		    this.gBoxRiepilogo.TabIndex = 44;
		    this.gBoxRiepilogo.TabStop = false;
		    this.gBoxRiepilogo.Text = "Opzioni riepilogo";
		    // 
		    // dataconsegnafirmada
		    // 
		    this.dataconsegnafirmada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.dataconsegnafirmada.Location = new System.Drawing.Point(348, 20);
		    this.dataconsegnafirmada.Mask = "00/00/0000";
		    this.dataconsegnafirmada.Name = "dataconsegnafirmada";
		    this.dataconsegnafirmada.Size = new System.Drawing.Size(81, 21);
		    this.dataconsegnafirmada.TabIndex = 9;
		    this.dataconsegnafirmada.ValidatingType = typeof(System.DateTime);
		    // 
		    // dataconsegnafirmaa
		    // 
		    this.dataconsegnafirmaa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.dataconsegnafirmaa.Location = new System.Drawing.Point(452, 20);
		    this.dataconsegnafirmaa.Mask = "00/00/0000";
		    this.dataconsegnafirmaa.Name = "dataconsegnafirmaa";
		    this.dataconsegnafirmaa.Size = new System.Drawing.Size(81, 21);
		    this.dataconsegnafirmaa.TabIndex = 10;
		    this.dataconsegnafirmaa.ValidatingType = typeof(System.DateTime);
		    // 
		    // label3
		    // 
		    this.label3.AutoSize = true;
		    this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label3.Location = new System.Drawing.Point(152, 23);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(190, 15);
		    this.label3.TabIndex = 42;
		    this.label3.Text = "Data consegna firma (dal/al)";
		    // 
		    // label9
		    // 
		    this.label9.AutoSize = true;
		    this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label9.Location = new System.Drawing.Point(435, 23);
		    this.label9.Name = "label9";
		    this.label9.Size = new System.Drawing.Size(11, 15);
		    this.label9.TabIndex = 28;
		    this.label9.Text = "/";
		    // 
		    // ckRiepilogo
		    // 
		    this.ckRiepilogo.AutoSize = true;
		    this.ckRiepilogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.ckRiepilogo.Location = new System.Drawing.Point(40, 303);
		    this.ckRiepilogo.Name = "ckRiepilogo";
		    this.ckRiepilogo.Size = new System.Drawing.Size(231, 17);
		    this.ckRiepilogo.TabIndex = 8;
		    this.ckRiepilogo.Text = "Riepilogo firme consegnate e ritirate";
		    this.ckRiepilogo.UseVisualStyleBackColor = true;
		    this.ckRiepilogo.CheckedChanged += new System.EventHandler(this.ckRiepilogo_CheckedChanged);
		    // 
		    // posizioniSelezionate
		    // 
		    this.posizioniSelezionate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.posizioniSelezionate.Location = new System.Drawing.Point(425, 127);
		    this.posizioniSelezionate.MaxLength = 255;
		    this.posizioniSelezionate.Name = "posizioniSelezionate";
		    this.posizioniSelezionate.ReadOnly = true;
		    this.posizioniSelezionate.Size = new System.Drawing.Size(471, 21);
		    this.posizioniSelezionate.TabIndex = 40;
		    this.posizioniSelezionate.TabStop = false;
		    // 
		    // label1
		    // 
		    this.label1.AutoSize = true;
		    this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label1.ForeColor = System.Drawing.Color.Blue;
		    this.label1.Location = new System.Drawing.Point(273, 130);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(146, 15);
		    this.label1.TabIndex = 39;
		    this.label1.Text = "Posizioni Selezionate";
		    this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // ckPgTutte
		    // 
		    this.ckPgTutte.AutoSize = true;
		    this.ckPgTutte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.ckPgTutte.Location = new System.Drawing.Point(180, 129);
		    this.ckPgTutte.Name = "ckPgTutte";
		    this.ckPgTutte.Size = new System.Drawing.Size(58, 19);
		    this.ckPgTutte.TabIndex = 7;
		    this.ckPgTutte.Text = "Tutte";
		    this.ckPgTutte.UseVisualStyleBackColor = true;
		    this.ckPgTutte.CheckedChanged += new System.EventHandler(this.ckPgTutte_CheckedChanged);
		    // 
		    // label30
		    // 
		    this.label30.AutoSize = true;
		    this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label30.ForeColor = System.Drawing.Color.Blue;
		    this.label30.Location = new System.Drawing.Point(38, 130);
		    this.label30.Name = "label30";
		    this.label30.Size = new System.Drawing.Size(136, 15);
		    this.label30.TabIndex = 23;
		    this.label30.Text = "Posizioni Giuridiche";
		    this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // dataGridPg
		    // 
		    this.dataGridPg.AllowUserToAddRows = false;
		    this.dataGridPg.AllowUserToDeleteRows = false;
		    this.dataGridPg.AllowUserToOrderColumns = true;
		    this.dataGridPg.Anchor = (System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		                    | System.Windows.Forms.AnchorStyles.Left) 
		                    | System.Windows.Forms.AnchorStyles.Right)));
		    this.dataGridPg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
		    this.dataGridPg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
		    this.dataGridPg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dataGridPg.Location = new System.Drawing.Point(40, 154);
		    this.dataGridPg.Name = "dataGridPg";
		    this.dataGridPg.ReadOnly = true;
		    this.dataGridPg.Size = new System.Drawing.Size(856, 93);
		    this.dataGridPg.TabIndex = 41;
		    this.dataGridPg.TabStop = false;
		    this.dataGridPg.DoubleClick += new System.EventHandler(this.dataGridPg_DoubleClick);
		    // 
		    // label4
		    // 
		    this.label4.AutoSize = true;
		    this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label4.Location = new System.Drawing.Point(34, 89);
		    this.label4.Name = "label4";
		    this.label4.Size = new System.Drawing.Size(126, 15);
		    this.label4.TabIndex = 12;
		    this.label4.Text = "Al Cognome/Nome";
		    // 
		    // nomea
		    // 
		    this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.nomea.Location = new System.Drawing.Point(533, 86);
		    this.nomea.MaxLength = 255;
		    this.nomea.Name = "nomea";
		    this.nomea.Size = new System.Drawing.Size(363, 21);
		    this.nomea.TabIndex = 6;
		    // 
		    // cognomea
		    // 
		    this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.cognomea.Location = new System.Drawing.Point(192, 86);
		    this.cognomea.MaxLength = 255;
		    this.cognomea.Name = "cognomea";
		    this.cognomea.Size = new System.Drawing.Size(323, 21);
		    this.cognomea.TabIndex = 5;
		    // 
		    // nomeda
		    // 
		    this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.nomeda.Location = new System.Drawing.Point(533, 59);
		    this.nomeda.MaxLength = 255;
		    this.nomeda.Name = "nomeda";
		    this.nomeda.Size = new System.Drawing.Size(363, 21);
		    this.nomeda.TabIndex = 4;
		    // 
		    // lblCognome
		    // 
		    this.lblCognome.AutoSize = true;
		    this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblCognome.Location = new System.Drawing.Point(34, 62);
		    this.lblCognome.Name = "lblCognome";
		    this.lblCognome.Size = new System.Drawing.Size(136, 15);
		    this.lblCognome.TabIndex = 9;
		    this.lblCognome.Text = "Dal Cognome/Nome";
		    // 
		    // cognomeda
		    // 
		    this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.cognomeda.Location = new System.Drawing.Point(192, 59);
		    this.cognomeda.MaxLength = 255;
		    this.cognomeda.Name = "cognomeda";
		    this.cognomeda.Size = new System.Drawing.Size(323, 21);
		    this.cognomeda.TabIndex = 3;
		    // 
		    // matricolaa
		    // 
		    this.matricolaa.Location = new System.Drawing.Point(412, 26);
		    this.matricolaa.Mask = "999999";
		    this.matricolaa.Name = "matricolaa";
		    this.matricolaa.Size = new System.Drawing.Size(56, 21);
		    this.matricolaa.TabIndex = 2;
		    // 
		    // label2
		    // 
		    this.label2.AutoSize = true;
		    this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label2.Location = new System.Drawing.Point(260, 29);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(123, 15);
		    this.label2.TabIndex = 7;
		    this.label2.Text = "Al Num. Iscrizione";
		    // 
		    // matricolada
		    // 
		    this.matricolada.Location = new System.Drawing.Point(191, 26);
		    this.matricolada.Mask = "999999";
		    this.matricolada.Name = "matricolada";
		    this.matricolada.Size = new System.Drawing.Size(59, 21);
		    this.matricolada.TabIndex = 1;
		    // 
		    // label27
		    // 
		    this.label27.AutoSize = true;
		    this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label27.Location = new System.Drawing.Point(34, 29);
		    this.label27.Name = "label27";
		    this.label27.Size = new System.Drawing.Size(133, 15);
		    this.label27.TabIndex = 5;
		    this.label27.Text = "Dal Num. Iscrizione";
		    // 
		    // FrmStampaListeControlloFirmeDigitali
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
		    this.ClientSize = new System.Drawing.Size(984, 562);
		    this.Controls.Add(this.groupBox1);
		    this.Name = "FrmStampaListeControlloFirmeDigitali";
		    this.ShowInTaskbar = false;
		    this.Text = "Stampa Lista controllo Firme Digitali giacenti";
		    this.groupBox1.ResumeLayout(false);
		    this.groupBox1.PerformLayout();
		    this.gBoxRiepilogo.ResumeLayout(false);
		    this.gBoxRiepilogo.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.dataGridPg)).EndInit();
		    this.ResumeLayout(false);
		}
		private System.Windows.Forms.Button btnStampa;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.MaskedTextBox matricolaa;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MaskedTextBox matricolada;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox nomeda;
		private System.Windows.Forms.Label lblCognome;
		private System.Windows.Forms.TextBox cognomeda;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox nomea;
		private System.Windows.Forms.TextBox cognomea;
		private System.Windows.Forms.CheckBox ckRiepilogo;
		private System.Windows.Forms.MaskedTextBox dataconsegnafirmaa;
		private System.Windows.Forms.MaskedTextBox dataconsegnafirmada;
		private System.Windows.Forms.CheckBox ckPgTutte;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.DataGridView dataGridPg;
		private System.Windows.Forms.Label label9;
		
		private System.Windows.Forms.TextBox posizioniSelezionate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox gBoxRiepilogo;
		#endregion
	}
}
