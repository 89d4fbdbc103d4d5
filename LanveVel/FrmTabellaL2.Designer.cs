namespace LanveVel
{
    partial class FrmTabellaL2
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
            this.lblcodicedipendenza = new System.Windows.Forms.Label();
            this.codicedipendenza = new System.Windows.Forms.TextBox();
            this.lbldescrizione = new System.Windows.Forms.Label();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.lbldatadecorrenza = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.lbldatatermine = new System.Windows.Forms.Label();
            this.datatermine = new System.Windows.Forms.MaskedTextBox();
            this.lblpercentualequotaiscrizione = new System.Windows.Forms.Label();
            this.percentualequotaiscrizione = new System.Windows.Forms.TextBox();
            this.lblimportofissoquotaiscrizione = new System.Windows.Forms.Label();
            this.importofissoquotaiscrizione = new System.Windows.Forms.TextBox();
            this.gridCumuli = new System.Windows.Forms.DataGridView();
            this.btnAggiungiPeriodo = new System.Windows.Forms.Button();
            this.btnEliminaPeriodo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridCumuli)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcodicedipendenza
            // 
            this.lblcodicedipendenza.AutoSize = true;
            this.lblcodicedipendenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcodicedipendenza.Location = new System.Drawing.Point(40, 43);
            this.lblcodicedipendenza.Name = "lblcodicedipendenza";
            this.lblcodicedipendenza.TabIndex = 0;
            this.lblcodicedipendenza.Text = "Codice";
            // 
            // codicedipendenza
            // 
            this.codicedipendenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicedipendenza.Location = new System.Drawing.Point(230, 40);
            this.codicedipendenza.MaxLength = 10;
            this.codicedipendenza.Name = "codicedipendenza";
            this.codicedipendenza.Size = new System.Drawing.Size(100, 21);
            this.codicedipendenza.TabIndex = 1;
            // 
            // lbldescrizione
            // 
            this.lbldescrizione.AutoSize = true;
            this.lbldescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldescrizione.Location = new System.Drawing.Point(40, 73);
            this.lbldescrizione.Name = "lbldescrizione";
            this.lbldescrizione.TabIndex = 2;
            this.lbldescrizione.Text = "Descrizione";
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(230, 70);
            this.descrizione.MaxLength = 255;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(400, 21);
            this.descrizione.TabIndex = 3;
            // 
            // lbldatadecorrenza
            // 
            this.lbldatadecorrenza.AutoSize = true;
            this.lbldatadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatadecorrenza.Location = new System.Drawing.Point(40, 103);
            this.lbldatadecorrenza.Name = "lbldatadecorrenza";
            this.lbldatadecorrenza.TabIndex = 4;
            this.lbldatadecorrenza.Text = "Data decorrenza";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadecorrenza.Location = new System.Drawing.Point(230, 100);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.Size = new System.Drawing.Size(80, 21);
            this.datadecorrenza.TabIndex = 5;
            // 
            // lbldatatermine
            // 
            this.lbldatatermine.AutoSize = true;
            this.lbldatatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatatermine.Location = new System.Drawing.Point(40, 133);
            this.lbldatatermine.Name = "lbldatatermine";
            this.lbldatatermine.TabIndex = 6;
            this.lbldatatermine.Text = "Data termine";
            // 
            // datatermine
            // 
            this.datatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datatermine.Location = new System.Drawing.Point(230, 130);
            this.datatermine.Mask = "00/00/0000";
            this.datatermine.Name = "datatermine";
            this.datatermine.Size = new System.Drawing.Size(80, 21);
            this.datatermine.TabIndex = 7;
            // 
            // lblpercentualequotaiscrizione
            // 
            this.lblpercentualequotaiscrizione.AutoSize = true;
            this.lblpercentualequotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpercentualequotaiscrizione.Location = new System.Drawing.Point(40, 163);
            this.lblpercentualequotaiscrizione.Name = "lblpercentualequotaiscrizione";
            this.lblpercentualequotaiscrizione.TabIndex = 8;
            this.lblpercentualequotaiscrizione.Text = "% quota iscrizione";
            // 
            // percentualequotaiscrizione
            // 
            this.percentualequotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentualequotaiscrizione.Location = new System.Drawing.Point(230, 160);
            this.percentualequotaiscrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.percentualequotaiscrizione.Name = "percentualequotaiscrizione";
            this.percentualequotaiscrizione.Size = new System.Drawing.Size(80, 21);
            this.percentualequotaiscrizione.TabIndex = 9;
            // 
            // lblimportofissoquotaiscrizione
            // 
            this.lblimportofissoquotaiscrizione.AutoSize = true;
            this.lblimportofissoquotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimportofissoquotaiscrizione.Location = new System.Drawing.Point(40, 193);
            this.lblimportofissoquotaiscrizione.Name = "lblimportofissoquotaiscrizione";
            this.lblimportofissoquotaiscrizione.TabIndex = 10;
            this.lblimportofissoquotaiscrizione.Text = "Importo fisso quota iscrizione";
            // 
            // importofissoquotaiscrizione
            // 
            this.importofissoquotaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importofissoquotaiscrizione.Location = new System.Drawing.Point(230, 190);
            this.importofissoquotaiscrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.importofissoquotaiscrizione.Name = "importofissoquotaiscrizione";
            this.importofissoquotaiscrizione.Size = new System.Drawing.Size(100, 21);
            this.importofissoquotaiscrizione.TabIndex = 11;
            // 
            // gridCumuli
            // 
            this.gridCumuli.AllowUserToAddRows = false;
            this.gridCumuli.AllowUserToDeleteRows = false;
            this.gridCumuli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCumuli.Location = new System.Drawing.Point(40, 260);
            this.gridCumuli.MultiSelect = false;
            this.gridCumuli.Name = "gridCumuli";
            this.gridCumuli.ReadOnly = true;
            this.gridCumuli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCumuli.Size = new System.Drawing.Size(640, 160);
            this.gridCumuli.TabIndex = 50;
            // 
            // btnAggiungiPeriodo
            // 
            this.btnAggiungiPeriodo.Location = new System.Drawing.Point(40, 230);
            this.btnAggiungiPeriodo.Name = "btnAggiungiPeriodo";
            this.btnAggiungiPeriodo.Size = new System.Drawing.Size(120, 23);
            this.btnAggiungiPeriodo.TabIndex = 51;
            this.btnAggiungiPeriodo.Text = "Aggiungi periodo";
            this.btnAggiungiPeriodo.UseVisualStyleBackColor = true;
            this.btnAggiungiPeriodo.Click += new System.EventHandler(this.btnAggiungiPeriodo_Click);
            // 
            // btnEliminaPeriodo
            // 
            this.btnEliminaPeriodo.Location = new System.Drawing.Point(170, 230);
            this.btnEliminaPeriodo.Name = "btnEliminaPeriodo";
            this.btnEliminaPeriodo.Size = new System.Drawing.Size(120, 23);
            this.btnEliminaPeriodo.TabIndex = 52;
            this.btnEliminaPeriodo.Text = "Elimina periodo";
            this.btnEliminaPeriodo.UseVisualStyleBackColor = true;
            this.btnEliminaPeriodo.Click += new System.EventHandler(this.btnEliminaPeriodo_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridCumuli)).EndInit();
            // 
            // FrmTabellaL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 480);
            this.Controls.Add(this.gridCumuli);
            this.Controls.Add(this.btnAggiungiPeriodo);
            this.Controls.Add(this.btnEliminaPeriodo);
            this.Controls.Add(this.importofissoquotaiscrizione);
            this.Controls.Add(this.lblimportofissoquotaiscrizione);
            this.Controls.Add(this.percentualequotaiscrizione);
            this.Controls.Add(this.lblpercentualequotaiscrizione);
            this.Controls.Add(this.datatermine);
            this.Controls.Add(this.lbldatatermine);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.lbldatadecorrenza);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.lbldescrizione);
            this.Controls.Add(this.codicedipendenza);
            this.Controls.Add(this.lblcodicedipendenza);
            this.Name = "FrmTabellaL2";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tipologia Dipendenze/Cumuli";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaL2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblcodicedipendenza;
        private System.Windows.Forms.TextBox codicedipendenza;
        private System.Windows.Forms.Label lbldescrizione;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label lbldatadecorrenza;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label lbldatatermine;
        private System.Windows.Forms.MaskedTextBox datatermine;
        private System.Windows.Forms.Label lblpercentualequotaiscrizione;
        private System.Windows.Forms.TextBox percentualequotaiscrizione;
        private System.Windows.Forms.Label lblimportofissoquotaiscrizione;
        private System.Windows.Forms.TextBox importofissoquotaiscrizione;
        private System.Windows.Forms.DataGridView gridCumuli;
        private System.Windows.Forms.Button btnAggiungiPeriodo;
        private System.Windows.Forms.Button btnEliminaPeriodo;
    }
}
