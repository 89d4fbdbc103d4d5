namespace LanveVel
{
    partial class FrmTabellaL4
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
            this.lblIdIstituto = new System.Windows.Forms.Label();
            this.IdIstituto = new System.Windows.Forms.TextBox();
            this.lblDenominazione = new System.Windows.Forms.Label();
            this.Denominazione = new System.Windows.Forms.TextBox();
            this.lblDenominazioneIndirizzo = new System.Windows.Forms.Label();
            this.DenominazioneIndirizzo = new System.Windows.Forms.TextBox();
            this.lblNumeroCivico = new System.Windows.Forms.Label();
            this.NumeroCivico = new System.Windows.Forms.TextBox();
            this.lblLettera = new System.Windows.Forms.Label();
            this.Lettera = new System.Windows.Forms.TextBox();
            this.lblKma = new System.Windows.Forms.Label();
            this.Kma = new System.Windows.Forms.TextBox();
            this.lblKmb = new System.Windows.Forms.Label();
            this.Kmb = new System.Windows.Forms.TextBox();
            this.lblPalazzina = new System.Windows.Forms.Label();
            this.Palazzina = new System.Windows.Forms.TextBox();
            this.lblScala = new System.Windows.Forms.Label();
            this.Scala = new System.Windows.Forms.TextBox();
            this.lblPiano = new System.Windows.Forms.Label();
            this.Piano = new System.Windows.Forms.TextBox();
            this.lblInterno = new System.Windows.Forms.Label();
            this.Interno = new System.Windows.Forms.TextBox();
            this.lblCAP = new System.Windows.Forms.Label();
            this.CAP = new System.Windows.Forms.TextBox();
            this.lblComune = new System.Windows.Forms.Label();
            this.Comune = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.Provincia = new System.Windows.Forms.TextBox();
            this.lblCodiceBelfiore = new System.Windows.Forms.Label();
            this.CodiceBelfiore = new System.Windows.Forms.TextBox();
            this.lblFrazione = new System.Windows.Forms.Label();
            this.Frazione = new System.Windows.Forms.TextBox();
            this.lblPresso = new System.Windows.Forms.Label();
            this.Presso = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.Telefono = new System.Windows.Forms.TextBox();
            this.lblCodiceCircoscrizione = new System.Windows.Forms.Label();
            this.CodiceCircoscrizione = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblIdIstituto
            // 
            this.lblIdIstituto.AutoSize = true;
            this.lblIdIstituto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdIstituto.Location = new System.Drawing.Point(40, 43);
            this.lblIdIstituto.Name = "lblIdIstituto";
            this.lblIdIstituto.TabIndex = 0;
            this.lblIdIstituto.Text = "Codice";
            // 
            // IdIstituto
            // 
            this.IdIstituto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdIstituto.Location = new System.Drawing.Point(230, 40);
            this.IdIstituto.ReadOnly = true;
            this.IdIstituto.Name = "IdIstituto";
            this.IdIstituto.Size = new System.Drawing.Size(60, 21);
            this.IdIstituto.TabIndex = 1;
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.AutoSize = true;
            this.lblDenominazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenominazione.Location = new System.Drawing.Point(40, 73);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.TabIndex = 2;
            this.lblDenominazione.Text = "Denominazione";
            // 
            // Denominazione
            // 
            this.Denominazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Denominazione.Location = new System.Drawing.Point(230, 70);
            this.Denominazione.MaxLength = 255;
            this.Denominazione.Name = "Denominazione";
            this.Denominazione.Size = new System.Drawing.Size(400, 21);
            this.Denominazione.TabIndex = 3;
            // 
            // lblDenominazioneIndirizzo
            // 
            this.lblDenominazioneIndirizzo.AutoSize = true;
            this.lblDenominazioneIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenominazioneIndirizzo.Location = new System.Drawing.Point(40, 103);
            this.lblDenominazioneIndirizzo.Name = "lblDenominazioneIndirizzo";
            this.lblDenominazioneIndirizzo.TabIndex = 4;
            this.lblDenominazioneIndirizzo.Text = "Indirizzo";
            // 
            // DenominazioneIndirizzo
            // 
            this.DenominazioneIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DenominazioneIndirizzo.Location = new System.Drawing.Point(230, 100);
            this.DenominazioneIndirizzo.MaxLength = 255;
            this.DenominazioneIndirizzo.Name = "DenominazioneIndirizzo";
            this.DenominazioneIndirizzo.Size = new System.Drawing.Size(400, 21);
            this.DenominazioneIndirizzo.TabIndex = 5;
            // 
            // lblNumeroCivico
            // 
            this.lblNumeroCivico.AutoSize = true;
            this.lblNumeroCivico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroCivico.Location = new System.Drawing.Point(40, 133);
            this.lblNumeroCivico.Name = "lblNumeroCivico";
            this.lblNumeroCivico.TabIndex = 6;
            this.lblNumeroCivico.Text = "Numero civico";
            // 
            // NumeroCivico
            // 
            this.NumeroCivico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumeroCivico.Location = new System.Drawing.Point(230, 130);
            this.NumeroCivico.MaxLength = 20;
            this.NumeroCivico.Name = "NumeroCivico";
            this.NumeroCivico.Size = new System.Drawing.Size(60, 21);
            this.NumeroCivico.TabIndex = 7;
            // 
            // lblLettera
            // 
            this.lblLettera.AutoSize = true;
            this.lblLettera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLettera.Location = new System.Drawing.Point(40, 163);
            this.lblLettera.Name = "lblLettera";
            this.lblLettera.TabIndex = 8;
            this.lblLettera.Text = "Lettera";
            // 
            // Lettera
            // 
            this.Lettera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lettera.Location = new System.Drawing.Point(230, 160);
            this.Lettera.MaxLength = 10;
            this.Lettera.Name = "Lettera";
            this.Lettera.Size = new System.Drawing.Size(40, 21);
            this.Lettera.TabIndex = 9;
            // 
            // lblKma
            // 
            this.lblKma.AutoSize = true;
            this.lblKma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKma.Location = new System.Drawing.Point(40, 193);
            this.lblKma.Name = "lblKma";
            this.lblKma.TabIndex = 10;
            this.lblKma.Text = "Km a";
            // 
            // Kma
            // 
            this.Kma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Kma.Location = new System.Drawing.Point(230, 190);
            this.Kma.MaxLength = 20;
            this.Kma.Name = "Kma";
            this.Kma.Size = new System.Drawing.Size(60, 21);
            this.Kma.TabIndex = 11;
            // 
            // lblKmb
            // 
            this.lblKmb.AutoSize = true;
            this.lblKmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKmb.Location = new System.Drawing.Point(40, 223);
            this.lblKmb.Name = "lblKmb";
            this.lblKmb.TabIndex = 12;
            this.lblKmb.Text = "Km b";
            // 
            // Kmb
            // 
            this.Kmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Kmb.Location = new System.Drawing.Point(230, 220);
            this.Kmb.MaxLength = 20;
            this.Kmb.Name = "Kmb";
            this.Kmb.Size = new System.Drawing.Size(60, 21);
            this.Kmb.TabIndex = 13;
            // 
            // lblPalazzina
            // 
            this.lblPalazzina.AutoSize = true;
            this.lblPalazzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPalazzina.Location = new System.Drawing.Point(40, 253);
            this.lblPalazzina.Name = "lblPalazzina";
            this.lblPalazzina.TabIndex = 14;
            this.lblPalazzina.Text = "Palazzina";
            // 
            // Palazzina
            // 
            this.Palazzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Palazzina.Location = new System.Drawing.Point(230, 250);
            this.Palazzina.MaxLength = 20;
            this.Palazzina.Name = "Palazzina";
            this.Palazzina.Size = new System.Drawing.Size(60, 21);
            this.Palazzina.TabIndex = 15;
            // 
            // lblScala
            // 
            this.lblScala.AutoSize = true;
            this.lblScala.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScala.Location = new System.Drawing.Point(40, 283);
            this.lblScala.Name = "lblScala";
            this.lblScala.TabIndex = 16;
            this.lblScala.Text = "Scala";
            // 
            // Scala
            // 
            this.Scala.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scala.Location = new System.Drawing.Point(230, 280);
            this.Scala.MaxLength = 20;
            this.Scala.Name = "Scala";
            this.Scala.Size = new System.Drawing.Size(60, 21);
            this.Scala.TabIndex = 17;
            // 
            // lblPiano
            // 
            this.lblPiano.AutoSize = true;
            this.lblPiano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPiano.Location = new System.Drawing.Point(40, 313);
            this.lblPiano.Name = "lblPiano";
            this.lblPiano.TabIndex = 18;
            this.lblPiano.Text = "Piano";
            // 
            // Piano
            // 
            this.Piano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Piano.Location = new System.Drawing.Point(230, 310);
            this.Piano.MaxLength = 20;
            this.Piano.Name = "Piano";
            this.Piano.Size = new System.Drawing.Size(60, 21);
            this.Piano.TabIndex = 19;
            // 
            // lblInterno
            // 
            this.lblInterno.AutoSize = true;
            this.lblInterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterno.Location = new System.Drawing.Point(40, 343);
            this.lblInterno.Name = "lblInterno";
            this.lblInterno.TabIndex = 20;
            this.lblInterno.Text = "Interno";
            // 
            // Interno
            // 
            this.Interno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Interno.Location = new System.Drawing.Point(230, 340);
            this.Interno.MaxLength = 20;
            this.Interno.Name = "Interno";
            this.Interno.Size = new System.Drawing.Size(60, 21);
            this.Interno.TabIndex = 21;
            // 
            // lblCAP
            // 
            this.lblCAP.AutoSize = true;
            this.lblCAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAP.Location = new System.Drawing.Point(40, 373);
            this.lblCAP.Name = "lblCAP";
            this.lblCAP.TabIndex = 22;
            this.lblCAP.Text = "CAP";
            // 
            // CAP
            // 
            this.CAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAP.Location = new System.Drawing.Point(230, 370);
            this.CAP.MaxLength = 5;
            this.CAP.Name = "CAP";
            this.CAP.Size = new System.Drawing.Size(60, 21);
            this.CAP.TabIndex = 23;
            // 
            // lblComune
            // 
            this.lblComune.AutoSize = true;
            this.lblComune.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComune.Location = new System.Drawing.Point(40, 403);
            this.lblComune.Name = "lblComune";
            this.lblComune.TabIndex = 24;
            this.lblComune.Text = "Comune";
            // 
            // Comune
            // 
            this.Comune.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Comune.Location = new System.Drawing.Point(230, 400);
            this.Comune.MaxLength = 100;
            this.Comune.Name = "Comune";
            this.Comune.Size = new System.Drawing.Size(300, 21);
            this.Comune.TabIndex = 25;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvincia.Location = new System.Drawing.Point(40, 433);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.TabIndex = 26;
            this.lblProvincia.Text = "Provincia";
            // 
            // Provincia
            // 
            this.Provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Provincia.Location = new System.Drawing.Point(230, 430);
            this.Provincia.MaxLength = 2;
            this.Provincia.Name = "Provincia";
            this.Provincia.Size = new System.Drawing.Size(40, 21);
            this.Provincia.TabIndex = 27;
            // 
            // lblCodiceBelfiore
            // 
            this.lblCodiceBelfiore.AutoSize = true;
            this.lblCodiceBelfiore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodiceBelfiore.Location = new System.Drawing.Point(40, 463);
            this.lblCodiceBelfiore.Name = "lblCodiceBelfiore";
            this.lblCodiceBelfiore.TabIndex = 28;
            this.lblCodiceBelfiore.Text = "Codice Belfiore";
            // 
            // CodiceBelfiore
            // 
            this.CodiceBelfiore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodiceBelfiore.Location = new System.Drawing.Point(230, 460);
            this.CodiceBelfiore.MaxLength = 4;
            this.CodiceBelfiore.Name = "CodiceBelfiore";
            this.CodiceBelfiore.Size = new System.Drawing.Size(60, 21);
            this.CodiceBelfiore.TabIndex = 29;
            // 
            // lblFrazione
            // 
            this.lblFrazione.AutoSize = true;
            this.lblFrazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrazione.Location = new System.Drawing.Point(40, 493);
            this.lblFrazione.Name = "lblFrazione";
            this.lblFrazione.TabIndex = 30;
            this.lblFrazione.Text = "Frazione";
            // 
            // Frazione
            // 
            this.Frazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frazione.Location = new System.Drawing.Point(230, 490);
            this.Frazione.MaxLength = 100;
            this.Frazione.Name = "Frazione";
            this.Frazione.Size = new System.Drawing.Size(300, 21);
            this.Frazione.TabIndex = 31;
            // 
            // lblPresso
            // 
            this.lblPresso.AutoSize = true;
            this.lblPresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresso.Location = new System.Drawing.Point(40, 523);
            this.lblPresso.Name = "lblPresso";
            this.lblPresso.TabIndex = 32;
            this.lblPresso.Text = "Presso";
            // 
            // Presso
            // 
            this.Presso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Presso.Location = new System.Drawing.Point(230, 520);
            this.Presso.MaxLength = 255;
            this.Presso.Name = "Presso";
            this.Presso.Size = new System.Drawing.Size(400, 21);
            this.Presso.TabIndex = 33;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.Location = new System.Drawing.Point(40, 553);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.TabIndex = 34;
            this.lblTelefono.Text = "Telefono";
            // 
            // Telefono
            // 
            this.Telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Telefono.Location = new System.Drawing.Point(230, 550);
            this.Telefono.MaxLength = 50;
            this.Telefono.Name = "Telefono";
            this.Telefono.Size = new System.Drawing.Size(200, 21);
            this.Telefono.TabIndex = 35;
            // 
            // lblCodiceCircoscrizione
            // 
            this.lblCodiceCircoscrizione.AutoSize = true;
            this.lblCodiceCircoscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodiceCircoscrizione.Location = new System.Drawing.Point(40, 583);
            this.lblCodiceCircoscrizione.Name = "lblCodiceCircoscrizione";
            this.lblCodiceCircoscrizione.TabIndex = 36;
            this.lblCodiceCircoscrizione.Text = "Circoscrizione";
            // 
            // CodiceCircoscrizione
            // 
            this.CodiceCircoscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodiceCircoscrizione.Location = new System.Drawing.Point(230, 580);
            this.CodiceCircoscrizione.Mask = "99";
            this.CodiceCircoscrizione.Name = "CodiceCircoscrizione";
            this.CodiceCircoscrizione.Size = new System.Drawing.Size(40, 21);
            this.CodiceCircoscrizione.TabIndex = 37;
            // 
            // FrmTabellaL4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 650);
            this.Controls.Add(this.CodiceCircoscrizione);
            this.Controls.Add(this.lblCodiceCircoscrizione);
            this.Controls.Add(this.Telefono);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.Presso);
            this.Controls.Add(this.lblPresso);
            this.Controls.Add(this.Frazione);
            this.Controls.Add(this.lblFrazione);
            this.Controls.Add(this.CodiceBelfiore);
            this.Controls.Add(this.lblCodiceBelfiore);
            this.Controls.Add(this.Provincia);
            this.Controls.Add(this.lblProvincia);
            this.Controls.Add(this.Comune);
            this.Controls.Add(this.lblComune);
            this.Controls.Add(this.CAP);
            this.Controls.Add(this.lblCAP);
            this.Controls.Add(this.Interno);
            this.Controls.Add(this.lblInterno);
            this.Controls.Add(this.Piano);
            this.Controls.Add(this.lblPiano);
            this.Controls.Add(this.Scala);
            this.Controls.Add(this.lblScala);
            this.Controls.Add(this.Palazzina);
            this.Controls.Add(this.lblPalazzina);
            this.Controls.Add(this.Kmb);
            this.Controls.Add(this.lblKmb);
            this.Controls.Add(this.Kma);
            this.Controls.Add(this.lblKma);
            this.Controls.Add(this.Lettera);
            this.Controls.Add(this.lblLettera);
            this.Controls.Add(this.NumeroCivico);
            this.Controls.Add(this.lblNumeroCivico);
            this.Controls.Add(this.DenominazioneIndirizzo);
            this.Controls.Add(this.lblDenominazioneIndirizzo);
            this.Controls.Add(this.Denominazione);
            this.Controls.Add(this.lblDenominazione);
            this.Controls.Add(this.IdIstituto);
            this.Controls.Add(this.lblIdIstituto);
            this.Name = "FrmTabellaL4";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Codifica Istituti Esami Praticanti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaL4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIdIstituto;
        private System.Windows.Forms.TextBox IdIstituto;
        private System.Windows.Forms.Label lblDenominazione;
        private System.Windows.Forms.TextBox Denominazione;
        private System.Windows.Forms.Label lblDenominazioneIndirizzo;
        private System.Windows.Forms.TextBox DenominazioneIndirizzo;
        private System.Windows.Forms.Label lblNumeroCivico;
        private System.Windows.Forms.TextBox NumeroCivico;
        private System.Windows.Forms.Label lblLettera;
        private System.Windows.Forms.TextBox Lettera;
        private System.Windows.Forms.Label lblKma;
        private System.Windows.Forms.TextBox Kma;
        private System.Windows.Forms.Label lblKmb;
        private System.Windows.Forms.TextBox Kmb;
        private System.Windows.Forms.Label lblPalazzina;
        private System.Windows.Forms.TextBox Palazzina;
        private System.Windows.Forms.Label lblScala;
        private System.Windows.Forms.TextBox Scala;
        private System.Windows.Forms.Label lblPiano;
        private System.Windows.Forms.TextBox Piano;
        private System.Windows.Forms.Label lblInterno;
        private System.Windows.Forms.TextBox Interno;
        private System.Windows.Forms.Label lblCAP;
        private System.Windows.Forms.TextBox CAP;
        private System.Windows.Forms.Label lblComune;
        private System.Windows.Forms.TextBox Comune;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.TextBox Provincia;
        private System.Windows.Forms.Label lblCodiceBelfiore;
        private System.Windows.Forms.TextBox CodiceBelfiore;
        private System.Windows.Forms.Label lblFrazione;
        private System.Windows.Forms.TextBox Frazione;
        private System.Windows.Forms.Label lblPresso;
        private System.Windows.Forms.TextBox Presso;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox Telefono;
        private System.Windows.Forms.Label lblCodiceCircoscrizione;
        private System.Windows.Forms.MaskedTextBox CodiceCircoscrizione;
    }
}
