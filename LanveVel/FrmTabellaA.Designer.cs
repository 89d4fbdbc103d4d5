namespace LanveVel
{
    partial class FrmTabellaA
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
            this.lblannocontributo = new System.Windows.Forms.Label();
            this.annocontributo = new System.Windows.Forms.MaskedTextBox();
            this.lblquotaassociativaiscritti = new System.Windows.Forms.Label();
            this.quotaassociativaiscritti = new System.Windows.Forms.TextBox();
            this.lblquotaassociativapraticanti = new System.Windows.Forms.Label();
            this.quotaassociativapraticanti = new System.Windows.Forms.TextBox();
            this.lblquotaassociativaes = new System.Windows.Forms.Label();
            this.quotaassociativaes = new System.Windows.Forms.TextBox();
            this.lblquotaassociativastp = new System.Windows.Forms.Label();
            this.quotaassociativastp = new System.Windows.Forms.TextBox();
            this.lblquotaiscrizione = new System.Windows.Forms.Label();
            this.quotaiscrizione = new System.Windows.Forms.TextBox();
            this.lblquotaiscrizionepraticanti = new System.Windows.Forms.Label();
            this.quotaiscrizionepraticanti = new System.Windows.Forms.TextBox();
            this.lblquotaiscrizionees = new System.Windows.Forms.Label();
            this.quotaiscrizionees = new System.Windows.Forms.TextBox();
            this.lblquotaiscrizionestp = new System.Windows.Forms.Label();
            this.quotaiscrizionestp = new System.Windows.Forms.TextBox();
            this.lblquotatessera = new System.Windows.Forms.Label();
            this.quotatessera = new System.Windows.Forms.TextBox();
            this.lblquotatimbro = new System.Windows.Forms.Label();
            this.quotatimbro = new System.Windows.Forms.TextBox();
            this.lblquotarilasciocertif = new System.Windows.Forms.Label();
            this.quotarilasciocertif = new System.Windows.Forms.TextBox();
            this.lblquotaspesesospensione = new System.Windows.Forms.Label();
            this.quotaspesesospensione = new System.Windows.Forms.TextBox();
            this.lbldatalimiscritti = new System.Windows.Forms.Label();
            this.datalimiscritti = new System.Windows.Forms.MaskedTextBox();
            this.lbldatalimes = new System.Windows.Forms.Label();
            this.datalimes = new System.Windows.Forms.MaskedTextBox();
            this.lblpercmoraiscritti = new System.Windows.Forms.Label();
            this.percmoraiscritti = new System.Windows.Forms.TextBox();
            this.lblpercmoraes = new System.Windows.Forms.Label();
            this.percmoraes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblannocontributo
            // 
            this.lblannocontributo.AutoSize = true;
            this.lblannocontributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblannocontributo.Location = new System.Drawing.Point(40, 43);
            this.lblannocontributo.Name = "lblannocontributo";
            this.lblannocontributo.TabIndex = 0;
            this.lblannocontributo.Text = "Anno";
            // 
            // annocontributo
            // 
            this.annocontributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annocontributo.Location = new System.Drawing.Point(230, 40);
            this.annocontributo.Mask = "0000";
            this.annocontributo.Name = "annocontributo";
            this.annocontributo.Size = new System.Drawing.Size(40, 21);
            this.annocontributo.TabIndex = 1;
            // 
            // lblquotaassociativaiscritti
            // 
            this.lblquotaassociativaiscritti.AutoSize = true;
            this.lblquotaassociativaiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaassociativaiscritti.Location = new System.Drawing.Point(40, 69);
            this.lblquotaassociativaiscritti.Name = "lblquotaassociativaiscritti";
            this.lblquotaassociativaiscritti.TabIndex = 2;
            this.lblquotaassociativaiscritti.Text = "Quota associativa iscritti";
            // 
            // quotaassociativaiscritti
            // 
            this.quotaassociativaiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaassociativaiscritti.Location = new System.Drawing.Point(230, 66);
            this.quotaassociativaiscritti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaassociativaiscritti.Name = "quotaassociativaiscritti";
            this.quotaassociativaiscritti.Size = new System.Drawing.Size(100, 21);
            this.quotaassociativaiscritti.TabIndex = 3;
            // 
            // lblquotaassociativapraticanti
            // 
            this.lblquotaassociativapraticanti.AutoSize = true;
            this.lblquotaassociativapraticanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaassociativapraticanti.Location = new System.Drawing.Point(40, 95);
            this.lblquotaassociativapraticanti.Name = "lblquotaassociativapraticanti";
            this.lblquotaassociativapraticanti.TabIndex = 4;
            this.lblquotaassociativapraticanti.Text = "Quota associativa praticanti";
            // 
            // quotaassociativapraticanti
            // 
            this.quotaassociativapraticanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaassociativapraticanti.Location = new System.Drawing.Point(230, 92);
            this.quotaassociativapraticanti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaassociativapraticanti.Name = "quotaassociativapraticanti";
            this.quotaassociativapraticanti.Size = new System.Drawing.Size(100, 21);
            this.quotaassociativapraticanti.TabIndex = 5;
            // 
            // lblquotaassociativaes
            // 
            this.lblquotaassociativaes.AutoSize = true;
            this.lblquotaassociativaes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaassociativaes.Location = new System.Drawing.Point(40, 121);
            this.lblquotaassociativaes.Name = "lblquotaassociativaes";
            this.lblquotaassociativaes.TabIndex = 6;
            this.lblquotaassociativaes.Text = "Quota associativa E.S.";
            // 
            // quotaassociativaes
            // 
            this.quotaassociativaes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaassociativaes.Location = new System.Drawing.Point(230, 118);
            this.quotaassociativaes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaassociativaes.Name = "quotaassociativaes";
            this.quotaassociativaes.Size = new System.Drawing.Size(100, 21);
            this.quotaassociativaes.TabIndex = 7;
            // 
            // lblquotaassociativastp
            // 
            this.lblquotaassociativastp.AutoSize = true;
            this.lblquotaassociativastp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaassociativastp.Location = new System.Drawing.Point(40, 147);
            this.lblquotaassociativastp.Name = "lblquotaassociativastp";
            this.lblquotaassociativastp.TabIndex = 8;
            this.lblquotaassociativastp.Text = "Quota associativa S.T.P.";
            // 
            // quotaassociativastp
            // 
            this.quotaassociativastp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaassociativastp.Location = new System.Drawing.Point(230, 144);
            this.quotaassociativastp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaassociativastp.Name = "quotaassociativastp";
            this.quotaassociativastp.Size = new System.Drawing.Size(100, 21);
            this.quotaassociativastp.TabIndex = 9;
            // 
            // lblquotaiscrizione
            // 
            this.lblquotaiscrizione.AutoSize = true;
            this.lblquotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaiscrizione.Location = new System.Drawing.Point(40, 173);
            this.lblquotaiscrizione.Name = "lblquotaiscrizione";
            this.lblquotaiscrizione.TabIndex = 10;
            this.lblquotaiscrizione.Text = "Quota iscrizione";
            // 
            // quotaiscrizione
            // 
            this.quotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaiscrizione.Location = new System.Drawing.Point(230, 170);
            this.quotaiscrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaiscrizione.Name = "quotaiscrizione";
            this.quotaiscrizione.Size = new System.Drawing.Size(100, 21);
            this.quotaiscrizione.TabIndex = 11;
            // 
            // lblquotaiscrizionepraticanti
            // 
            this.lblquotaiscrizionepraticanti.AutoSize = true;
            this.lblquotaiscrizionepraticanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaiscrizionepraticanti.Location = new System.Drawing.Point(40, 199);
            this.lblquotaiscrizionepraticanti.Name = "lblquotaiscrizionepraticanti";
            this.lblquotaiscrizionepraticanti.TabIndex = 12;
            this.lblquotaiscrizionepraticanti.Text = "Quota iscrizione praticanti";
            // 
            // quotaiscrizionepraticanti
            // 
            this.quotaiscrizionepraticanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaiscrizionepraticanti.Location = new System.Drawing.Point(230, 196);
            this.quotaiscrizionepraticanti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaiscrizionepraticanti.Name = "quotaiscrizionepraticanti";
            this.quotaiscrizionepraticanti.Size = new System.Drawing.Size(100, 21);
            this.quotaiscrizionepraticanti.TabIndex = 13;
            // 
            // lblquotaiscrizionees
            // 
            this.lblquotaiscrizionees.AutoSize = true;
            this.lblquotaiscrizionees.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaiscrizionees.Location = new System.Drawing.Point(40, 225);
            this.lblquotaiscrizionees.Name = "lblquotaiscrizionees";
            this.lblquotaiscrizionees.TabIndex = 14;
            this.lblquotaiscrizionees.Text = "Quota iscrizione E.S.";
            // 
            // quotaiscrizionees
            // 
            this.quotaiscrizionees.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaiscrizionees.Location = new System.Drawing.Point(230, 222);
            this.quotaiscrizionees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaiscrizionees.Name = "quotaiscrizionees";
            this.quotaiscrizionees.Size = new System.Drawing.Size(100, 21);
            this.quotaiscrizionees.TabIndex = 15;
            // 
            // lblquotaiscrizionestp
            // 
            this.lblquotaiscrizionestp.AutoSize = true;
            this.lblquotaiscrizionestp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaiscrizionestp.Location = new System.Drawing.Point(40, 251);
            this.lblquotaiscrizionestp.Name = "lblquotaiscrizionestp";
            this.lblquotaiscrizionestp.TabIndex = 16;
            this.lblquotaiscrizionestp.Text = "Quota iscrizione S.T.P.";
            // 
            // quotaiscrizionestp
            // 
            this.quotaiscrizionestp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaiscrizionestp.Location = new System.Drawing.Point(230, 248);
            this.quotaiscrizionestp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaiscrizionestp.Name = "quotaiscrizionestp";
            this.quotaiscrizionestp.Size = new System.Drawing.Size(100, 21);
            this.quotaiscrizionestp.TabIndex = 17;
            // 
            // lblquotatessera
            // 
            this.lblquotatessera.AutoSize = true;
            this.lblquotatessera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotatessera.Location = new System.Drawing.Point(40, 277);
            this.lblquotatessera.Name = "lblquotatessera";
            this.lblquotatessera.TabIndex = 18;
            this.lblquotatessera.Text = "Quota tessera";
            // 
            // quotatessera
            // 
            this.quotatessera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotatessera.Location = new System.Drawing.Point(230, 274);
            this.quotatessera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotatessera.Name = "quotatessera";
            this.quotatessera.Size = new System.Drawing.Size(100, 21);
            this.quotatessera.TabIndex = 19;
            // 
            // lblquotatimbro
            // 
            this.lblquotatimbro.AutoSize = true;
            this.lblquotatimbro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotatimbro.Location = new System.Drawing.Point(40, 303);
            this.lblquotatimbro.Name = "lblquotatimbro";
            this.lblquotatimbro.TabIndex = 20;
            this.lblquotatimbro.Text = "Quota timbro";
            // 
            // quotatimbro
            // 
            this.quotatimbro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotatimbro.Location = new System.Drawing.Point(230, 300);
            this.quotatimbro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotatimbro.Name = "quotatimbro";
            this.quotatimbro.Size = new System.Drawing.Size(100, 21);
            this.quotatimbro.TabIndex = 21;
            // 
            // lblquotarilasciocertif
            // 
            this.lblquotarilasciocertif.AutoSize = true;
            this.lblquotarilasciocertif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotarilasciocertif.Location = new System.Drawing.Point(40, 329);
            this.lblquotarilasciocertif.Name = "lblquotarilasciocertif";
            this.lblquotarilasciocertif.TabIndex = 22;
            this.lblquotarilasciocertif.Text = "Quota rilascio certificato";
            // 
            // quotarilasciocertif
            // 
            this.quotarilasciocertif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotarilasciocertif.Location = new System.Drawing.Point(230, 326);
            this.quotarilasciocertif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotarilasciocertif.Name = "quotarilasciocertif";
            this.quotarilasciocertif.Size = new System.Drawing.Size(100, 21);
            this.quotarilasciocertif.TabIndex = 23;
            // 
            // lblquotaspesesospensione
            // 
            this.lblquotaspesesospensione.AutoSize = true;
            this.lblquotaspesesospensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotaspesesospensione.Location = new System.Drawing.Point(40, 355);
            this.lblquotaspesesospensione.Name = "lblquotaspesesospensione";
            this.lblquotaspesesospensione.TabIndex = 24;
            this.lblquotaspesesospensione.Text = "Quota spese sospensione";
            // 
            // quotaspesesospensione
            // 
            this.quotaspesesospensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quotaspesesospensione.Location = new System.Drawing.Point(230, 352);
            this.quotaspesesospensione.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quotaspesesospensione.Name = "quotaspesesospensione";
            this.quotaspesesospensione.Size = new System.Drawing.Size(100, 21);
            this.quotaspesesospensione.TabIndex = 25;
            // 
            // lbldatalimiscritti
            // 
            this.lbldatalimiscritti.AutoSize = true;
            this.lbldatalimiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatalimiscritti.Location = new System.Drawing.Point(40, 381);
            this.lbldatalimiscritti.Name = "lbldatalimiscritti";
            this.lbldatalimiscritti.TabIndex = 26;
            this.lbldatalimiscritti.Text = "Data limite iscritti";
            // 
            // datalimiscritti
            // 
            this.datalimiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datalimiscritti.Location = new System.Drawing.Point(230, 378);
            this.datalimiscritti.Mask = "00/00/0000";
            this.datalimiscritti.Name = "datalimiscritti";
            this.datalimiscritti.Size = new System.Drawing.Size(80, 21);
            this.datalimiscritti.TabIndex = 27;
            // 
            // lbldatalimes
            // 
            this.lbldatalimes.AutoSize = true;
            this.lbldatalimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatalimes.Location = new System.Drawing.Point(40, 407);
            this.lbldatalimes.Name = "lbldatalimes";
            this.lbldatalimes.TabIndex = 28;
            this.lbldatalimes.Text = "Data limite E.S.";
            // 
            // datalimes
            // 
            this.datalimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datalimes.Location = new System.Drawing.Point(230, 404);
            this.datalimes.Mask = "00/00/0000";
            this.datalimes.Name = "datalimes";
            this.datalimes.Size = new System.Drawing.Size(80, 21);
            this.datalimes.TabIndex = 29;
            // 
            // lblpercmoraiscritti
            // 
            this.lblpercmoraiscritti.AutoSize = true;
            this.lblpercmoraiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpercmoraiscritti.Location = new System.Drawing.Point(40, 433);
            this.lblpercmoraiscritti.Name = "lblpercmoraiscritti";
            this.lblpercmoraiscritti.TabIndex = 30;
            this.lblpercmoraiscritti.Text = "% mora iscritti";
            // 
            // percmoraiscritti
            // 
            this.percmoraiscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percmoraiscritti.Location = new System.Drawing.Point(230, 430);
            this.percmoraiscritti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.percmoraiscritti.Name = "percmoraiscritti";
            this.percmoraiscritti.Size = new System.Drawing.Size(60, 21);
            this.percmoraiscritti.TabIndex = 31;
            // 
            // lblpercmoraes
            // 
            this.lblpercmoraes.AutoSize = true;
            this.lblpercmoraes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpercmoraes.Location = new System.Drawing.Point(40, 459);
            this.lblpercmoraes.Name = "lblpercmoraes";
            this.lblpercmoraes.TabIndex = 32;
            this.lblpercmoraes.Text = "% mora E.S.";
            // 
            // percmoraes
            // 
            this.percmoraes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percmoraes.Location = new System.Drawing.Point(230, 456);
            this.percmoraes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.percmoraes.Name = "percmoraes";
            this.percmoraes.Size = new System.Drawing.Size(60, 21);
            this.percmoraes.TabIndex = 33;
            // 
            // FrmTabellaA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 640);
            this.Controls.Add(this.percmoraes);
            this.Controls.Add(this.lblpercmoraes);
            this.Controls.Add(this.percmoraiscritti);
            this.Controls.Add(this.lblpercmoraiscritti);
            this.Controls.Add(this.datalimes);
            this.Controls.Add(this.lbldatalimes);
            this.Controls.Add(this.datalimiscritti);
            this.Controls.Add(this.lbldatalimiscritti);
            this.Controls.Add(this.quotaspesesospensione);
            this.Controls.Add(this.lblquotaspesesospensione);
            this.Controls.Add(this.quotarilasciocertif);
            this.Controls.Add(this.lblquotarilasciocertif);
            this.Controls.Add(this.quotatimbro);
            this.Controls.Add(this.lblquotatimbro);
            this.Controls.Add(this.quotatessera);
            this.Controls.Add(this.lblquotatessera);
            this.Controls.Add(this.quotaiscrizionestp);
            this.Controls.Add(this.lblquotaiscrizionestp);
            this.Controls.Add(this.quotaiscrizionees);
            this.Controls.Add(this.lblquotaiscrizionees);
            this.Controls.Add(this.quotaiscrizionepraticanti);
            this.Controls.Add(this.lblquotaiscrizionepraticanti);
            this.Controls.Add(this.quotaiscrizione);
            this.Controls.Add(this.lblquotaiscrizione);
            this.Controls.Add(this.quotaassociativastp);
            this.Controls.Add(this.lblquotaassociativastp);
            this.Controls.Add(this.quotaassociativaes);
            this.Controls.Add(this.lblquotaassociativaes);
            this.Controls.Add(this.quotaassociativapraticanti);
            this.Controls.Add(this.lblquotaassociativapraticanti);
            this.Controls.Add(this.quotaassociativaiscritti);
            this.Controls.Add(this.lblquotaassociativaiscritti);
            this.Controls.Add(this.annocontributo);
            this.Controls.Add(this.lblannocontributo);
            this.Name = "FrmTabellaA";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri Contribuzione";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaA_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblannocontributo;
        private System.Windows.Forms.MaskedTextBox annocontributo;
        private System.Windows.Forms.Label lblquotaassociativaiscritti;
        private System.Windows.Forms.TextBox quotaassociativaiscritti;
        private System.Windows.Forms.Label lblquotaassociativapraticanti;
        private System.Windows.Forms.TextBox quotaassociativapraticanti;
        private System.Windows.Forms.Label lblquotaassociativaes;
        private System.Windows.Forms.TextBox quotaassociativaes;
        private System.Windows.Forms.Label lblquotaassociativastp;
        private System.Windows.Forms.TextBox quotaassociativastp;
        private System.Windows.Forms.Label lblquotaiscrizione;
        private System.Windows.Forms.TextBox quotaiscrizione;
        private System.Windows.Forms.Label lblquotaiscrizionepraticanti;
        private System.Windows.Forms.TextBox quotaiscrizionepraticanti;
        private System.Windows.Forms.Label lblquotaiscrizionees;
        private System.Windows.Forms.TextBox quotaiscrizionees;
        private System.Windows.Forms.Label lblquotaiscrizionestp;
        private System.Windows.Forms.TextBox quotaiscrizionestp;
        private System.Windows.Forms.Label lblquotatessera;
        private System.Windows.Forms.TextBox quotatessera;
        private System.Windows.Forms.Label lblquotatimbro;
        private System.Windows.Forms.TextBox quotatimbro;
        private System.Windows.Forms.Label lblquotarilasciocertif;
        private System.Windows.Forms.TextBox quotarilasciocertif;
        private System.Windows.Forms.Label lblquotaspesesospensione;
        private System.Windows.Forms.TextBox quotaspesesospensione;
        private System.Windows.Forms.Label lbldatalimiscritti;
        private System.Windows.Forms.MaskedTextBox datalimiscritti;
        private System.Windows.Forms.Label lbldatalimes;
        private System.Windows.Forms.MaskedTextBox datalimes;
        private System.Windows.Forms.Label lblpercmoraiscritti;
        private System.Windows.Forms.TextBox percmoraiscritti;
        private System.Windows.Forms.Label lblpercmoraes;
        private System.Windows.Forms.TextBox percmoraes;
    }
}
