namespace LanveVel
{
    partial class FrmStampaListaVersamentiEsattoriali
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxPosGiur = new System.Windows.Forms.GroupBox();
            this.ckCA = new System.Windows.Forms.CheckBox();
            this.ckIS = new System.Windows.Forms.CheckBox();
            this.ckIX = new System.Windows.Forms.CheckBox();
            this.ckSoloTotali = new System.Windows.Forms.CheckBox();
            this.cknonContabilizzate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.annoruolofinale = new System.Windows.Forms.MaskedTextBox();
            this.annoruoloiniziale = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.datadistintaa = new System.Windows.Forms.MaskedTextBox();
            this.datadistintada = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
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
            this.groupBoxPosGiur.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(357, 404);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 25;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxPosGiur);
            this.groupBox1.Controls.Add(this.ckSoloTotali);
            this.groupBox1.Controls.Add(this.cknonContabilizzate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.annoruolofinale);
            this.groupBox1.Controls.Add(this.annoruoloiniziale);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.datadistintaa);
            this.groupBox1.Controls.Add(this.datadistintada);
            this.groupBox1.Controls.Add(this.label26);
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
            this.groupBox1.Size = new System.Drawing.Size(917, 376);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // groupBoxPosGiur
            // 
            this.groupBoxPosGiur.Controls.Add(this.ckCA);
            this.groupBoxPosGiur.Controls.Add(this.ckIS);
            this.groupBoxPosGiur.Controls.Add(this.ckIX);
            this.groupBoxPosGiur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPosGiur.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPosGiur.Location = new System.Drawing.Point(714, 272);
            this.groupBoxPosGiur.Name = "groupBoxPosGiur";
            this.groupBoxPosGiur.Size = new System.Drawing.Size(174, 92);
            this.groupBoxPosGiur.TabIndex = 18;
            this.groupBoxPosGiur.TabStop = false;
            this.groupBoxPosGiur.Text = "Posiz. giuridiche";
            // 
            // ckCA
            // 
            this.ckCA.AutoSize = true;
            this.ckCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckCA.Location = new System.Drawing.Point(30, 67);
            this.ckCA.Name = "ckCA";
            this.ckCA.Size = new System.Drawing.Size(90, 19);
            this.ckCA.TabIndex = 23;
            this.ckCA.Text = "Cancellati";
            this.ckCA.UseVisualStyleBackColor = true;
            // 
            // ckIS
            // 
            this.ckIS.AutoSize = true;
            this.ckIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckIS.Location = new System.Drawing.Point(30, 44);
            this.ckIS.Name = "ckIS";
            this.ckIS.Size = new System.Drawing.Size(118, 19);
            this.ckIS.TabIndex = 22;
            this.ckIS.Text = "Iscritti sospesi";
            this.ckIS.UseVisualStyleBackColor = true;
            // 
            // ckIX
            // 
            this.ckIX.AutoSize = true;
            this.ckIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckIX.Location = new System.Drawing.Point(30, 21);
            this.ckIX.Name = "ckIX";
            this.ckIX.Size = new System.Drawing.Size(99, 19);
            this.ckIX.TabIndex = 21;
            this.ckIX.Text = "Iscritti attivi";
            this.ckIX.UseVisualStyleBackColor = true;
            // 
            // ckSoloTotali
            // 
            this.ckSoloTotali.AutoSize = true;
            this.ckSoloTotali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSoloTotali.Location = new System.Drawing.Point(345, 311);
            this.ckSoloTotali.Name = "ckSoloTotali";
            this.ckSoloTotali.Size = new System.Drawing.Size(212, 19);
            this.ckSoloTotali.TabIndex = 15;
            this.ckSoloTotali.Text = "Stampa riepilogo per distinta";
            this.ckSoloTotali.UseVisualStyleBackColor = true;
            // 
            // cknonContabilizzate
            // 
            this.cknonContabilizzate.AutoSize = true;
            this.cknonContabilizzate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cknonContabilizzate.Location = new System.Drawing.Point(345, 276);
            this.cknonContabilizzate.Name = "cknonContabilizzate";
            this.cknonContabilizzate.Size = new System.Drawing.Size(227, 19);
            this.cknonContabilizzate.TabIndex = 14;
            this.cknonContabilizzate.Text = "Solo distinte non contabilizzate";
            this.cknonContabilizzate.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(433, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 31;
            this.label3.Text = "All'anno Ruolo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(433, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 15);
            this.label1.TabIndex = 30;
            this.label1.Text = "Alla data Distinta";
            // 
            // annoruolofinale
            // 
            this.annoruolofinale.Location = new System.Drawing.Point(566, 128);
            this.annoruolofinale.Mask = "9999";
            this.annoruolofinale.Name = "annoruolofinale";
            this.annoruolofinale.Size = new System.Drawing.Size(44, 21);
            this.annoruolofinale.TabIndex = 4;
            // 
            // annoruoloiniziale
            // 
            this.annoruoloiniziale.Location = new System.Drawing.Point(323, 128);
            this.annoruoloiniziale.Mask = "9999";
            this.annoruoloiniziale.Name = "annoruoloiniziale";
            this.annoruoloiniziale.Size = new System.Drawing.Size(43, 21);
            this.annoruoloiniziale.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(177, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "Dall'anno Ruolo";
            // 
            // datadistintaa
            // 
            this.datadistintaa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadistintaa.Location = new System.Drawing.Point(566, 86);
            this.datadistintaa.Mask = "00/00/0000";
            this.datadistintaa.Name = "datadistintaa";
            this.datadistintaa.Size = new System.Drawing.Size(81, 21);
            this.datadistintaa.TabIndex = 2;
            this.datadistintaa.ValidatingType = typeof(System.DateTime);
            // 
            // datadistintada
            // 
            this.datadistintada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadistintada.Location = new System.Drawing.Point(323, 86);
            this.datadistintada.Mask = "00/00/0000";
            this.datadistintada.Name = "datadistintada";
            this.datadistintada.Size = new System.Drawing.Size(81, 21);
            this.datadistintada.TabIndex = 1;
            this.datadistintada.ValidatingType = typeof(System.DateTime);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(177, 89);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(126, 15);
            this.label26.TabIndex = 26;
            this.label26.Text = "Dalla data Distinta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(26, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(525, 237);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(363, 21);
            this.nomea.TabIndex = 10;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(179, 237);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(323, 21);
            this.cognomea.TabIndex = 9;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(525, 210);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(363, 21);
            this.nomeda.TabIndex = 8;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(26, 213);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(180, 210);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(323, 21);
            this.cognomeda.TabIndex = 7;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(566, 173);
            this.matricolaa.Mask = "99999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 21);
            this.matricolaa.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(433, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(323, 173);
            this.matricolada.Mask = "99999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 21);
            this.matricolada.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(176, 176);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "Dal Num. Iscrizione";
            // 
            // FrmStampaListaVersamentiEsattoriali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaListaVersamentiEsattoriali";
            this.Text = "Stampa Lista Versamenti Esattoriali";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPosGiur.ResumeLayout(false);
            this.groupBoxPosGiur.PerformLayout();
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
        private System.Windows.Forms.MaskedTextBox datadistintaa;
        private System.Windows.Forms.MaskedTextBox datadistintada;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox annoruolofinale;
        private System.Windows.Forms.MaskedTextBox annoruoloiniziale;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cknonContabilizzate;
        private System.Windows.Forms.CheckBox ckSoloTotali;
        private System.Windows.Forms.GroupBox groupBoxPosGiur;
        private System.Windows.Forms.CheckBox ckIS;
        private System.Windows.Forms.CheckBox ckIX;
        private System.Windows.Forms.CheckBox ckCA;
    }
}
