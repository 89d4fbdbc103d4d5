namespace LanveVel
{
    partial class FrmCommissioniEsamiStatoPraticanti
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
            this.lblcboSessione = new System.Windows.Forms.Label();
            this.cboSessione = new System.Windows.Forms.ComboBox();
            this.lblcboIstituto = new System.Windows.Forms.Label();
            this.cboIstituto = new System.Windows.Forms.ComboBox();
            this.lblcboCommissioni = new System.Windows.Forms.Label();
            this.cboCommissioni = new System.Windows.Forms.ComboBox();
            this.lblmatricola = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.TextBox();
            this.lblnominativo = new System.Windows.Forms.Label();
            this.nominativo = new System.Windows.Forms.TextBox();
            this.SeEffettivo = new System.Windows.Forms.CheckBox();
            this.SeSupplente = new System.Windows.Forms.CheckBox();
            this.SePosizioneRegolare = new System.Windows.Forms.CheckBox();
            this.lblMateria = new System.Windows.Forms.Label();
            this.Materia = new System.Windows.Forms.TextBox();
            this.lblProgInserimento = new System.Windows.Forms.Label();
            this.ProgInserimento = new System.Windows.Forms.MaskedTextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.Note = new System.Windows.Forms.TextBox();
            this.btnAggiungiIscritto = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblcboSessione
            // 
            this.lblcboSessione.AutoSize = true;
            this.lblcboSessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcboSessione.Location = new System.Drawing.Point(40, 43);
            this.lblcboSessione.Name = "lblcboSessione";
            this.lblcboSessione.TabIndex = 0;
            this.lblcboSessione.Text = "Sessione";
            // 
            // cboSessione
            // 
            this.cboSessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSessione.Location = new System.Drawing.Point(230, 40);
            this.cboSessione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSessione.Name = "cboSessione";
            this.cboSessione.Size = new System.Drawing.Size(400, 21);
            this.cboSessione.TabIndex = 1;
            this.cboSessione.SelectedIndexChanged += new System.EventHandler(this.cboSessione_SelectedIndexChanged);
            // 
            // lblcboIstituto
            // 
            this.lblcboIstituto.AutoSize = true;
            this.lblcboIstituto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcboIstituto.Location = new System.Drawing.Point(40, 73);
            this.lblcboIstituto.Name = "lblcboIstituto";
            this.lblcboIstituto.TabIndex = 2;
            this.lblcboIstituto.Text = "Istituto";
            // 
            // cboIstituto
            // 
            this.cboIstituto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIstituto.Location = new System.Drawing.Point(230, 70);
            this.cboIstituto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIstituto.Name = "cboIstituto";
            this.cboIstituto.Size = new System.Drawing.Size(400, 21);
            this.cboIstituto.TabIndex = 3;
            this.cboIstituto.SelectedIndexChanged += new System.EventHandler(this.cboIstituto_SelectedIndexChanged);
            // 
            // lblcboCommissioni
            // 
            this.lblcboCommissioni.AutoSize = true;
            this.lblcboCommissioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcboCommissioni.Location = new System.Drawing.Point(40, 103);
            this.lblcboCommissioni.Name = "lblcboCommissioni";
            this.lblcboCommissioni.TabIndex = 4;
            this.lblcboCommissioni.Text = "Numero commissione";
            // 
            // cboCommissioni
            // 
            this.cboCommissioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommissioni.Location = new System.Drawing.Point(230, 100);
            this.cboCommissioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommissioni.Name = "cboCommissioni";
            this.cboCommissioni.Size = new System.Drawing.Size(80, 21);
            this.cboCommissioni.TabIndex = 5;
            // 
            // lblmatricola
            // 
            this.lblmatricola.AutoSize = true;
            this.lblmatricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmatricola.Location = new System.Drawing.Point(40, 133);
            this.lblmatricola.Name = "lblmatricola";
            this.lblmatricola.TabIndex = 6;
            this.lblmatricola.Text = "Matricola iscritto";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricola.Location = new System.Drawing.Point(230, 130);
            this.matricola.MaxLength = 10;
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(80, 21);
            this.matricola.TabIndex = 7;
            // 
            // lblnominativo
            // 
            this.lblnominativo.AutoSize = true;
            this.lblnominativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnominativo.Location = new System.Drawing.Point(40, 163);
            this.lblnominativo.Name = "lblnominativo";
            this.lblnominativo.TabIndex = 8;
            this.lblnominativo.Text = "Commissario";
            // 
            // nominativo
            // 
            this.nominativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nominativo.Location = new System.Drawing.Point(230, 160);
            this.nominativo.ReadOnly = true;
            this.nominativo.Name = "nominativo";
            this.nominativo.Size = new System.Drawing.Size(400, 21);
            this.nominativo.TabIndex = 9;
            // 
            // SeEffettivo
            // 
            this.SeEffettivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeEffettivo.Location = new System.Drawing.Point(230, 190);
            this.SeEffettivo.AutoSize = true;
            this.SeEffettivo.Text = "Effettivo";
            this.SeEffettivo.Name = "SeEffettivo";
            this.SeEffettivo.TabIndex = 10;
            // 
            // SeSupplente
            // 
            this.SeSupplente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeSupplente.Location = new System.Drawing.Point(230, 216);
            this.SeSupplente.AutoSize = true;
            this.SeSupplente.Text = "Supplente";
            this.SeSupplente.Name = "SeSupplente";
            this.SeSupplente.TabIndex = 11;
            // 
            // SePosizioneRegolare
            // 
            this.SePosizioneRegolare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SePosizioneRegolare.Location = new System.Drawing.Point(230, 242);
            this.SePosizioneRegolare.AutoSize = true;
            this.SePosizioneRegolare.Text = "Posizione regolare";
            this.SePosizioneRegolare.Name = "SePosizioneRegolare";
            this.SePosizioneRegolare.TabIndex = 12;
            // 
            // lblMateria
            // 
            this.lblMateria.AutoSize = true;
            this.lblMateria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMateria.Location = new System.Drawing.Point(40, 271);
            this.lblMateria.Name = "lblMateria";
            this.lblMateria.TabIndex = 13;
            this.lblMateria.Text = "Materia";
            // 
            // Materia
            // 
            this.Materia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Materia.Location = new System.Drawing.Point(230, 268);
            this.Materia.MaxLength = 255;
            this.Materia.Name = "Materia";
            this.Materia.Size = new System.Drawing.Size(400, 21);
            this.Materia.TabIndex = 14;
            // 
            // lblProgInserimento
            // 
            this.lblProgInserimento.AutoSize = true;
            this.lblProgInserimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgInserimento.Location = new System.Drawing.Point(40, 301);
            this.lblProgInserimento.Name = "lblProgInserimento";
            this.lblProgInserimento.TabIndex = 15;
            this.lblProgInserimento.Text = "Progressivo inserimento";
            // 
            // ProgInserimento
            // 
            this.ProgInserimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgInserimento.Location = new System.Drawing.Point(230, 298);
            this.ProgInserimento.Mask = "999";
            this.ProgInserimento.Name = "ProgInserimento";
            this.ProgInserimento.Size = new System.Drawing.Size(40, 21);
            this.ProgInserimento.TabIndex = 16;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(40, 331);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 17;
            this.lblNote.Text = "Note";
            // 
            // Note
            // 
            this.Note.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Note.Location = new System.Drawing.Point(230, 328);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(400, 21);
            this.Note.TabIndex = 18;
            this.Note.Multiline = true;
            this.Note.Height = 60;
            // 
            // btnAggiungiIscritto
            // 
            this.btnAggiungiIscritto.Location = new System.Drawing.Point(340, 130);
            this.btnAggiungiIscritto.Name = "btnAggiungiIscritto";
            this.btnAggiungiIscritto.Size = new System.Drawing.Size(110, 23);
            this.btnAggiungiIscritto.TabIndex = 60;
            this.btnAggiungiIscritto.Text = "Cerca iscritto";
            this.btnAggiungiIscritto.UseVisualStyleBackColor = true;
            this.btnAggiungiIscritto.Click += new System.EventHandler(this.btnAggiungiIscritto_Click);
            // 
            // FrmCommissioniEsamiStatoPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 520);
            this.Controls.Add(this.btnAggiungiIscritto);
            this.Controls.Add(this.Note);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.ProgInserimento);
            this.Controls.Add(this.lblProgInserimento);
            this.Controls.Add(this.Materia);
            this.Controls.Add(this.lblMateria);
            this.Controls.Add(this.SePosizioneRegolare);
            this.Controls.Add(this.SeSupplente);
            this.Controls.Add(this.SeEffettivo);
            this.Controls.Add(this.nominativo);
            this.Controls.Add(this.lblnominativo);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.lblmatricola);
            this.Controls.Add(this.cboCommissioni);
            this.Controls.Add(this.lblcboCommissioni);
            this.Controls.Add(this.cboIstituto);
            this.Controls.Add(this.lblcboIstituto);
            this.Controls.Add(this.cboSessione);
            this.Controls.Add(this.lblcboSessione);
            this.Name = "FrmCommissioniEsamiStatoPraticanti";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Commissioni Esami Stato Praticanti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmCommissioniEsamiStatoPraticanti_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblcboSessione;
        private System.Windows.Forms.ComboBox cboSessione;
        private System.Windows.Forms.Label lblcboIstituto;
        private System.Windows.Forms.ComboBox cboIstituto;
        private System.Windows.Forms.Label lblcboCommissioni;
        private System.Windows.Forms.ComboBox cboCommissioni;
        private System.Windows.Forms.Label lblmatricola;
        private System.Windows.Forms.TextBox matricola;
        private System.Windows.Forms.Label lblnominativo;
        private System.Windows.Forms.TextBox nominativo;
        private System.Windows.Forms.CheckBox SeEffettivo;
        private System.Windows.Forms.CheckBox SeSupplente;
        private System.Windows.Forms.CheckBox SePosizioneRegolare;
        private System.Windows.Forms.Label lblMateria;
        private System.Windows.Forms.TextBox Materia;
        private System.Windows.Forms.Label lblProgInserimento;
        private System.Windows.Forms.MaskedTextBox ProgInserimento;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox Note;
        private System.Windows.Forms.Button btnAggiungiIscritto;
    }
}
