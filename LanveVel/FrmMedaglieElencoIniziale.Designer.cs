namespace LanveVel
{
    partial class FrmMedaglieElencoIniziale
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
            this.lblDataCerimonia = new System.Windows.Forms.Label();
            this.DataCerimonia = new System.Windows.Forms.MaskedTextBox();
            this.lblDataCalcoloAnzianità = new System.Windows.Forms.Label();
            this.DataCalcoloAnzianità = new System.Windows.Forms.MaskedTextBox();
            this.lblAnzianitàDa = new System.Windows.Forms.Label();
            this.AnzianitàDa = new System.Windows.Forms.MaskedTextBox();
            this.lblAnzianitàa = new System.Windows.Forms.Label();
            this.Anzianitàa = new System.Windows.Forms.MaskedTextBox();
            this.lblcboTipoElaborazione = new System.Windows.Forms.Label();
            this.cboTipoElaborazione = new System.Windows.Forms.ComboBox();
            this.ckTrattaStorico = new System.Windows.Forms.CheckBox();
            this.dataGridElenco = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridElenco)).BeginInit();
            this.btnCalcola = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDataCerimonia
            // 
            this.lblDataCerimonia.AutoSize = true;
            this.lblDataCerimonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCerimonia.Location = new System.Drawing.Point(40, 43);
            this.lblDataCerimonia.Name = "lblDataCerimonia";
            this.lblDataCerimonia.TabIndex = 0;
            this.lblDataCerimonia.Text = "Data cerimonia";
            // 
            // DataCerimonia
            // 
            this.DataCerimonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataCerimonia.Location = new System.Drawing.Point(230, 40);
            this.DataCerimonia.Mask = "00/00/0000";
            this.DataCerimonia.Name = "DataCerimonia";
            this.DataCerimonia.Size = new System.Drawing.Size(80, 21);
            this.DataCerimonia.TabIndex = 1;
            // 
            // lblDataCalcoloAnzianità
            // 
            this.lblDataCalcoloAnzianità.AutoSize = true;
            this.lblDataCalcoloAnzianità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCalcoloAnzianità.Location = new System.Drawing.Point(40, 73);
            this.lblDataCalcoloAnzianità.Name = "lblDataCalcoloAnzianità";
            this.lblDataCalcoloAnzianità.TabIndex = 2;
            this.lblDataCalcoloAnzianità.Text = "Data calcolo anzianità";
            // 
            // DataCalcoloAnzianità
            // 
            this.DataCalcoloAnzianità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataCalcoloAnzianità.Location = new System.Drawing.Point(230, 70);
            this.DataCalcoloAnzianità.Mask = "00/00/0000";
            this.DataCalcoloAnzianità.Name = "DataCalcoloAnzianità";
            this.DataCalcoloAnzianità.Size = new System.Drawing.Size(80, 21);
            this.DataCalcoloAnzianità.TabIndex = 3;
            // 
            // lblAnzianitàDa
            // 
            this.lblAnzianitàDa.AutoSize = true;
            this.lblAnzianitàDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzianitàDa.Location = new System.Drawing.Point(40, 103);
            this.lblAnzianitàDa.Name = "lblAnzianitàDa";
            this.lblAnzianitàDa.TabIndex = 4;
            this.lblAnzianitàDa.Text = "Anzianità da (anni)";
            // 
            // AnzianitàDa
            // 
            this.AnzianitàDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnzianitàDa.Location = new System.Drawing.Point(230, 100);
            this.AnzianitàDa.Mask = "99";
            this.AnzianitàDa.Name = "AnzianitàDa";
            this.AnzianitàDa.Size = new System.Drawing.Size(30, 21);
            this.AnzianitàDa.TabIndex = 5;
            // 
            // lblAnzianitàa
            // 
            this.lblAnzianitàa.AutoSize = true;
            this.lblAnzianitàa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzianitàa.Location = new System.Drawing.Point(40, 133);
            this.lblAnzianitàa.Name = "lblAnzianitàa";
            this.lblAnzianitàa.TabIndex = 6;
            this.lblAnzianitàa.Text = "Anzianità a (anni)";
            // 
            // Anzianitàa
            // 
            this.Anzianitàa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anzianitàa.Location = new System.Drawing.Point(230, 130);
            this.Anzianitàa.Mask = "99";
            this.Anzianitàa.Name = "Anzianitàa";
            this.Anzianitàa.Size = new System.Drawing.Size(30, 21);
            this.Anzianitàa.TabIndex = 7;
            // 
            // lblcboTipoElaborazione
            // 
            this.lblcboTipoElaborazione.AutoSize = true;
            this.lblcboTipoElaborazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcboTipoElaborazione.Location = new System.Drawing.Point(40, 163);
            this.lblcboTipoElaborazione.Name = "lblcboTipoElaborazione";
            this.lblcboTipoElaborazione.TabIndex = 8;
            this.lblcboTipoElaborazione.Text = "Elaborazione";
            // 
            // cboTipoElaborazione
            // 
            this.cboTipoElaborazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoElaborazione.Location = new System.Drawing.Point(230, 160);
            this.cboTipoElaborazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoElaborazione.Name = "cboTipoElaborazione";
            this.cboTipoElaborazione.Size = new System.Drawing.Size(200, 21);
            this.cboTipoElaborazione.TabIndex = 9;
            // 
            // ckTrattaStorico
            // 
            this.ckTrattaStorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTrattaStorico.Location = new System.Drawing.Point(230, 190);
            this.ckTrattaStorico.AutoSize = true;
            this.ckTrattaStorico.Text = "Considera le iscrizioni precedenti (storico)";
            this.ckTrattaStorico.Name = "ckTrattaStorico";
            this.ckTrattaStorico.TabIndex = 10;
            // 
            // dataGridElenco
            // 
            this.dataGridElenco.AllowUserToAddRows = false;
            this.dataGridElenco.AllowUserToDeleteRows = false;
            this.dataGridElenco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridElenco.Location = new System.Drawing.Point(40, 250);
            this.dataGridElenco.MultiSelect = false;
            this.dataGridElenco.Name = "dataGridElenco";
            this.dataGridElenco.ReadOnly = true;
            this.dataGridElenco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridElenco.Size = new System.Drawing.Size(880, 260);
            this.dataGridElenco.TabIndex = 50;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridElenco)).EndInit();
            // 
            // btnCalcola
            // 
            this.btnCalcola.Location = new System.Drawing.Point(40, 215);
            this.btnCalcola.Name = "btnCalcola";
            this.btnCalcola.Size = new System.Drawing.Size(120, 23);
            this.btnCalcola.TabIndex = 60;
            this.btnCalcola.Text = "Calcola elenco";
            this.btnCalcola.UseVisualStyleBackColor = true;
            this.btnCalcola.Click += new System.EventHandler(this.btnCalcola_Click);
            // 
            // FrmMedaglieElencoIniziale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.dataGridElenco);
            this.Controls.Add(this.btnCalcola);
            this.Controls.Add(this.ckTrattaStorico);
            this.Controls.Add(this.cboTipoElaborazione);
            this.Controls.Add(this.lblcboTipoElaborazione);
            this.Controls.Add(this.Anzianitàa);
            this.Controls.Add(this.lblAnzianitàa);
            this.Controls.Add(this.AnzianitàDa);
            this.Controls.Add(this.lblAnzianitàDa);
            this.Controls.Add(this.DataCalcoloAnzianità);
            this.Controls.Add(this.lblDataCalcoloAnzianità);
            this.Controls.Add(this.DataCerimonia);
            this.Controls.Add(this.lblDataCerimonia);
            this.Name = "FrmMedaglieElencoIniziale";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Elenco iniziale medaglie";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmMedaglieElencoIniziale_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataCerimonia;
        private System.Windows.Forms.MaskedTextBox DataCerimonia;
        private System.Windows.Forms.Label lblDataCalcoloAnzianità;
        private System.Windows.Forms.MaskedTextBox DataCalcoloAnzianità;
        private System.Windows.Forms.Label lblAnzianitàDa;
        private System.Windows.Forms.MaskedTextBox AnzianitàDa;
        private System.Windows.Forms.Label lblAnzianitàa;
        private System.Windows.Forms.MaskedTextBox Anzianitàa;
        private System.Windows.Forms.Label lblcboTipoElaborazione;
        private System.Windows.Forms.ComboBox cboTipoElaborazione;
        private System.Windows.Forms.CheckBox ckTrattaStorico;
        private System.Windows.Forms.DataGridView dataGridElenco;
        private System.Windows.Forms.Button btnCalcola;
    }
}
