namespace LanveVel
{
    partial class FrmRientriPostali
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
            this.lblcbotipoanagrafica = new System.Windows.Forms.Label();
            this.cbotipoanagrafica = new System.Windows.Forms.ComboBox();
            this.lblmatricola = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.TextBox();
            this.lblcognome = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.lblnome = new System.Windows.Forms.Label();
            this.nome = new System.Windows.Forms.TextBox();
            this.lblindirizzo = new System.Windows.Forms.Label();
            this.indirizzo = new System.Windows.Forms.TextBox();
            this.lblcap = new System.Windows.Forms.Label();
            this.cap = new System.Windows.Forms.TextBox();
            this.lbllocalità = new System.Windows.Forms.Label();
            this.località = new System.Windows.Forms.TextBox();
            this.lblsigla = new System.Windows.Forms.Label();
            this.sigla = new System.Windows.Forms.TextBox();
            this.lblcbotipodocumento = new System.Windows.Forms.Label();
            this.cbotipodocumento = new System.Windows.Forms.ComboBox();
            this.lblprotocollo = new System.Windows.Forms.Label();
            this.protocollo = new System.Windows.Forms.TextBox();
            this.lbldataprotocollo = new System.Windows.Forms.Label();
            this.dataprotocollo = new System.Windows.Forms.MaskedTextBox();
            this.lbloggetto = new System.Windows.Forms.Label();
            this.oggetto = new System.Windows.Forms.TextBox();
            this.lblcbomotivo = new System.Windows.Forms.Label();
            this.cbomotivo = new System.Windows.Forms.ComboBox();
            this.lbldatarientro = new System.Windows.Forms.Label();
            this.datarientro = new System.Windows.Forms.MaskedTextBox();
            this.btnCerca = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblcbotipoanagrafica
            // 
            this.lblcbotipoanagrafica.AutoSize = true;
            this.lblcbotipoanagrafica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcbotipoanagrafica.Location = new System.Drawing.Point(40, 43);
            this.lblcbotipoanagrafica.Name = "lblcbotipoanagrafica";
            this.lblcbotipoanagrafica.TabIndex = 0;
            this.lblcbotipoanagrafica.Text = "Anagrafica";
            // 
            // cbotipoanagrafica
            // 
            this.cbotipoanagrafica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoanagrafica.Location = new System.Drawing.Point(230, 40);
            this.cbotipoanagrafica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoanagrafica.Name = "cbotipoanagrafica";
            this.cbotipoanagrafica.Size = new System.Drawing.Size(150, 21);
            this.cbotipoanagrafica.TabIndex = 1;
            // 
            // lblmatricola
            // 
            this.lblmatricola.AutoSize = true;
            this.lblmatricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmatricola.Location = new System.Drawing.Point(40, 73);
            this.lblmatricola.Name = "lblmatricola";
            this.lblmatricola.TabIndex = 2;
            this.lblmatricola.Text = "Matricola";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricola.Location = new System.Drawing.Point(230, 70);
            this.matricola.MaxLength = 10;
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(80, 21);
            this.matricola.TabIndex = 3;
            // 
            // lblcognome
            // 
            this.lblcognome.AutoSize = true;
            this.lblcognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcognome.Location = new System.Drawing.Point(40, 103);
            this.lblcognome.Name = "lblcognome";
            this.lblcognome.TabIndex = 4;
            this.lblcognome.Text = "Cognome";
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognome.Location = new System.Drawing.Point(230, 100);
            this.cognome.ReadOnly = true;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size(300, 21);
            this.cognome.TabIndex = 5;
            // 
            // lblnome
            // 
            this.lblnome.AutoSize = true;
            this.lblnome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnome.Location = new System.Drawing.Point(40, 133);
            this.lblnome.Name = "lblnome";
            this.lblnome.TabIndex = 6;
            this.lblnome.Text = "Nome";
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nome.Location = new System.Drawing.Point(230, 130);
            this.nome.ReadOnly = true;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size(300, 21);
            this.nome.TabIndex = 7;
            // 
            // lblindirizzo
            // 
            this.lblindirizzo.AutoSize = true;
            this.lblindirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblindirizzo.Location = new System.Drawing.Point(40, 163);
            this.lblindirizzo.Name = "lblindirizzo";
            this.lblindirizzo.TabIndex = 8;
            this.lblindirizzo.Text = "Indirizzo";
            // 
            // indirizzo
            // 
            this.indirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indirizzo.Location = new System.Drawing.Point(230, 160);
            this.indirizzo.MaxLength = 255;
            this.indirizzo.Name = "indirizzo";
            this.indirizzo.Size = new System.Drawing.Size(400, 21);
            this.indirizzo.TabIndex = 9;
            // 
            // lblcap
            // 
            this.lblcap.AutoSize = true;
            this.lblcap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcap.Location = new System.Drawing.Point(40, 193);
            this.lblcap.Name = "lblcap";
            this.lblcap.TabIndex = 10;
            this.lblcap.Text = "CAP";
            // 
            // cap
            // 
            this.cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cap.Location = new System.Drawing.Point(230, 190);
            this.cap.MaxLength = 5;
            this.cap.Name = "cap";
            this.cap.Size = new System.Drawing.Size(60, 21);
            this.cap.TabIndex = 11;
            // 
            // lbllocalità
            // 
            this.lbllocalità.AutoSize = true;
            this.lbllocalità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllocalità.Location = new System.Drawing.Point(40, 223);
            this.lbllocalità.Name = "lbllocalità";
            this.lbllocalità.TabIndex = 12;
            this.lbllocalità.Text = "Località";
            // 
            // località
            // 
            this.località.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.località.Location = new System.Drawing.Point(230, 220);
            this.località.MaxLength = 100;
            this.località.Name = "località";
            this.località.Size = new System.Drawing.Size(300, 21);
            this.località.TabIndex = 13;
            // 
            // lblsigla
            // 
            this.lblsigla.AutoSize = true;
            this.lblsigla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsigla.Location = new System.Drawing.Point(40, 253);
            this.lblsigla.Name = "lblsigla";
            this.lblsigla.TabIndex = 14;
            this.lblsigla.Text = "Provincia";
            // 
            // sigla
            // 
            this.sigla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sigla.Location = new System.Drawing.Point(230, 250);
            this.sigla.MaxLength = 2;
            this.sigla.Name = "sigla";
            this.sigla.Size = new System.Drawing.Size(40, 21);
            this.sigla.TabIndex = 15;
            // 
            // lblcbotipodocumento
            // 
            this.lblcbotipodocumento.AutoSize = true;
            this.lblcbotipodocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcbotipodocumento.Location = new System.Drawing.Point(40, 283);
            this.lblcbotipodocumento.Name = "lblcbotipodocumento";
            this.lblcbotipodocumento.TabIndex = 16;
            this.lblcbotipodocumento.Text = "Tipo documento";
            // 
            // cbotipodocumento
            // 
            this.cbotipodocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipodocumento.Location = new System.Drawing.Point(230, 280);
            this.cbotipodocumento.Name = "cbotipodocumento";
            this.cbotipodocumento.Size = new System.Drawing.Size(300, 21);
            this.cbotipodocumento.TabIndex = 17;
            // 
            // lblprotocollo
            // 
            this.lblprotocollo.AutoSize = true;
            this.lblprotocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprotocollo.Location = new System.Drawing.Point(40, 313);
            this.lblprotocollo.Name = "lblprotocollo";
            this.lblprotocollo.TabIndex = 18;
            this.lblprotocollo.Text = "Protocollo";
            // 
            // protocollo
            // 
            this.protocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.protocollo.Location = new System.Drawing.Point(230, 310);
            this.protocollo.MaxLength = 50;
            this.protocollo.Name = "protocollo";
            this.protocollo.Size = new System.Drawing.Size(150, 21);
            this.protocollo.TabIndex = 19;
            // 
            // lbldataprotocollo
            // 
            this.lbldataprotocollo.AutoSize = true;
            this.lbldataprotocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataprotocollo.Location = new System.Drawing.Point(40, 343);
            this.lbldataprotocollo.Name = "lbldataprotocollo";
            this.lbldataprotocollo.TabIndex = 20;
            this.lbldataprotocollo.Text = "Data protocollo";
            // 
            // dataprotocollo
            // 
            this.dataprotocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataprotocollo.Location = new System.Drawing.Point(230, 340);
            this.dataprotocollo.Mask = "00/00/0000";
            this.dataprotocollo.Name = "dataprotocollo";
            this.dataprotocollo.Size = new System.Drawing.Size(80, 21);
            this.dataprotocollo.TabIndex = 21;
            // 
            // lbloggetto
            // 
            this.lbloggetto.AutoSize = true;
            this.lbloggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbloggetto.Location = new System.Drawing.Point(40, 373);
            this.lbloggetto.Name = "lbloggetto";
            this.lbloggetto.TabIndex = 22;
            this.lbloggetto.Text = "Oggetto";
            // 
            // oggetto
            // 
            this.oggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oggetto.Location = new System.Drawing.Point(230, 370);
            this.oggetto.MaxLength = 255;
            this.oggetto.Name = "oggetto";
            this.oggetto.Size = new System.Drawing.Size(400, 21);
            this.oggetto.TabIndex = 23;
            // 
            // lblcbomotivo
            // 
            this.lblcbomotivo.AutoSize = true;
            this.lblcbomotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcbomotivo.Location = new System.Drawing.Point(40, 403);
            this.lblcbomotivo.Name = "lblcbomotivo";
            this.lblcbomotivo.TabIndex = 24;
            this.lblcbomotivo.Text = "Motivo";
            // 
            // cbomotivo
            // 
            this.cbomotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivo.Location = new System.Drawing.Point(230, 400);
            this.cbomotivo.Name = "cbomotivo";
            this.cbomotivo.Size = new System.Drawing.Size(300, 21);
            this.cbomotivo.TabIndex = 25;
            // 
            // lbldatarientro
            // 
            this.lbldatarientro.AutoSize = true;
            this.lbldatarientro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatarientro.Location = new System.Drawing.Point(40, 433);
            this.lbldatarientro.Name = "lbldatarientro";
            this.lbldatarientro.TabIndex = 26;
            this.lbldatarientro.Text = "Data rientro";
            // 
            // datarientro
            // 
            this.datarientro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datarientro.Location = new System.Drawing.Point(230, 430);
            this.datarientro.Mask = "00/00/0000";
            this.datarientro.Name = "datarientro";
            this.datarientro.Size = new System.Drawing.Size(80, 21);
            this.datarientro.TabIndex = 27;
            // 
            // btnCerca
            // 
            this.btnCerca.Location = new System.Drawing.Point(340, 70);
            this.btnCerca.Name = "btnCerca";
            this.btnCerca.Size = new System.Drawing.Size(80, 23);
            this.btnCerca.TabIndex = 60;
            this.btnCerca.Text = "Cerca";
            this.btnCerca.UseVisualStyleBackColor = true;
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            // 
            // FrmRientriPostali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 500);
            this.Controls.Add(this.btnCerca);
            this.Controls.Add(this.datarientro);
            this.Controls.Add(this.lbldatarientro);
            this.Controls.Add(this.cbomotivo);
            this.Controls.Add(this.lblcbomotivo);
            this.Controls.Add(this.oggetto);
            this.Controls.Add(this.lbloggetto);
            this.Controls.Add(this.dataprotocollo);
            this.Controls.Add(this.lbldataprotocollo);
            this.Controls.Add(this.protocollo);
            this.Controls.Add(this.lblprotocollo);
            this.Controls.Add(this.cbotipodocumento);
            this.Controls.Add(this.lblcbotipodocumento);
            this.Controls.Add(this.sigla);
            this.Controls.Add(this.lblsigla);
            this.Controls.Add(this.località);
            this.Controls.Add(this.lbllocalità);
            this.Controls.Add(this.cap);
            this.Controls.Add(this.lblcap);
            this.Controls.Add(this.indirizzo);
            this.Controls.Add(this.lblindirizzo);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.lblnome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.lblcognome);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.lblmatricola);
            this.Controls.Add(this.cbotipoanagrafica);
            this.Controls.Add(this.lblcbotipoanagrafica);
            this.Name = "FrmRientriPostali";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Gestione Rientri Postali";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmRientriPostali_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblcbotipoanagrafica;
        private System.Windows.Forms.ComboBox cbotipoanagrafica;
        private System.Windows.Forms.Label lblmatricola;
        private System.Windows.Forms.TextBox matricola;
        private System.Windows.Forms.Label lblcognome;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.Label lblnome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.Label lblindirizzo;
        private System.Windows.Forms.TextBox indirizzo;
        private System.Windows.Forms.Label lblcap;
        private System.Windows.Forms.TextBox cap;
        private System.Windows.Forms.Label lbllocalità;
        private System.Windows.Forms.TextBox località;
        private System.Windows.Forms.Label lblsigla;
        private System.Windows.Forms.TextBox sigla;
        private System.Windows.Forms.Label lblcbotipodocumento;
        private System.Windows.Forms.ComboBox cbotipodocumento;
        private System.Windows.Forms.Label lblprotocollo;
        private System.Windows.Forms.TextBox protocollo;
        private System.Windows.Forms.Label lbldataprotocollo;
        private System.Windows.Forms.MaskedTextBox dataprotocollo;
        private System.Windows.Forms.Label lbloggetto;
        private System.Windows.Forms.TextBox oggetto;
        private System.Windows.Forms.Label lblcbomotivo;
        private System.Windows.Forms.ComboBox cbomotivo;
        private System.Windows.Forms.Label lbldatarientro;
        private System.Windows.Forms.MaskedTextBox datarientro;
        private System.Windows.Forms.Button btnCerca;
    }
}
