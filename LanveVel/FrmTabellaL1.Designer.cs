namespace LanveVel
{
    partial class FrmTabellaL1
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
            this.lblanno = new System.Windows.Forms.Label();
            this.anno = new System.Windows.Forms.MaskedTextBox();
            this.lblnumerorate = new System.Windows.Forms.Label();
            this.numerorate = new System.Windows.Forms.MaskedTextBox();
            this.lblscadenzagg = new System.Windows.Forms.Label();
            this.scadenzagg = new System.Windows.Forms.MaskedTextBox();
            this.lblimporto = new System.Windows.Forms.Label();
            this.importo = new System.Windows.Forms.TextBox();
            this.dataGridRighe = new System.Windows.Forms.DataGridView();
            this.btnAggiungiRata = new System.Windows.Forms.Button();
            this.btnEliminaRata = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).BeginInit();
            this.SuspendLayout();
            // 
            // lblanno
            // 
            this.lblanno.AutoSize = true;
            this.lblanno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblanno.Location = new System.Drawing.Point(40, 43);
            this.lblanno.Name = "lblanno";
            this.lblanno.TabIndex = 0;
            this.lblanno.Text = "Anno";
            // 
            // anno
            // 
            this.anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anno.Location = new System.Drawing.Point(230, 40);
            this.anno.Mask = "0000";
            this.anno.Name = "anno";
            this.anno.Size = new System.Drawing.Size(40, 21);
            this.anno.TabIndex = 1;
            // 
            // lblnumerorate
            // 
            this.lblnumerorate.AutoSize = true;
            this.lblnumerorate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnumerorate.Location = new System.Drawing.Point(40, 73);
            this.lblnumerorate.Name = "lblnumerorate";
            this.lblnumerorate.TabIndex = 2;
            this.lblnumerorate.Text = "Numero rate";
            // 
            // numerorate
            // 
            this.numerorate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numerorate.Location = new System.Drawing.Point(230, 70);
            this.numerorate.Mask = "99";
            this.numerorate.Name = "numerorate";
            this.numerorate.Size = new System.Drawing.Size(30, 21);
            this.numerorate.TabIndex = 3;
            // 
            // lblscadenzagg
            // 
            this.lblscadenzagg.AutoSize = true;
            this.lblscadenzagg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblscadenzagg.Location = new System.Drawing.Point(40, 103);
            this.lblscadenzagg.Name = "lblscadenzagg";
            this.lblscadenzagg.TabIndex = 4;
            this.lblscadenzagg.Text = "Scadenza (gg)";
            // 
            // scadenzagg
            // 
            this.scadenzagg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scadenzagg.Location = new System.Drawing.Point(230, 100);
            this.scadenzagg.Mask = "999";
            this.scadenzagg.Name = "scadenzagg";
            this.scadenzagg.Size = new System.Drawing.Size(40, 21);
            this.scadenzagg.TabIndex = 5;
            // 
            // lblimporto
            // 
            this.lblimporto.AutoSize = true;
            this.lblimporto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimporto.Location = new System.Drawing.Point(40, 133);
            this.lblimporto.Name = "lblimporto";
            this.lblimporto.TabIndex = 6;
            this.lblimporto.Text = "Importo rata";
            // 
            // importo
            // 
            this.importo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importo.Location = new System.Drawing.Point(230, 130);
            this.importo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.importo.Name = "importo";
            this.importo.Size = new System.Drawing.Size(100, 21);
            this.importo.TabIndex = 7;
            // 
            // dataGridRighe
            // 
            this.dataGridRighe.AllowUserToAddRows = false;
            this.dataGridRighe.AllowUserToDeleteRows = false;
            this.dataGridRighe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRighe.Location = new System.Drawing.Point(40, 200);
            this.dataGridRighe.MultiSelect = false;
            this.dataGridRighe.Name = "dataGridRighe";
            this.dataGridRighe.ReadOnly = true;
            this.dataGridRighe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRighe.Size = new System.Drawing.Size(640, 160);
            this.dataGridRighe.TabIndex = 50;
            // 
            // btnAggiungiRata
            // 
            this.btnAggiungiRata.Location = new System.Drawing.Point(40, 170);
            this.btnAggiungiRata.Name = "btnAggiungiRata";
            this.btnAggiungiRata.Size = new System.Drawing.Size(120, 23);
            this.btnAggiungiRata.TabIndex = 51;
            this.btnAggiungiRata.Text = "Aggiungi rata";
            this.btnAggiungiRata.UseVisualStyleBackColor = true;
            this.btnAggiungiRata.Click += new System.EventHandler(this.btnAggiungiRata_Click);
            // 
            // btnEliminaRata
            // 
            this.btnEliminaRata.Location = new System.Drawing.Point(170, 170);
            this.btnEliminaRata.Name = "btnEliminaRata";
            this.btnEliminaRata.Size = new System.Drawing.Size(120, 23);
            this.btnEliminaRata.TabIndex = 52;
            this.btnEliminaRata.Text = "Elimina rata";
            this.btnEliminaRata.UseVisualStyleBackColor = true;
            this.btnEliminaRata.Click += new System.EventHandler(this.btnEliminaRata_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).EndInit();
            // 
            // FrmTabellaL1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 420);
            this.Controls.Add(this.dataGridRighe);
            this.Controls.Add(this.btnAggiungiRata);
            this.Controls.Add(this.btnEliminaRata);
            this.Controls.Add(this.importo);
            this.Controls.Add(this.lblimporto);
            this.Controls.Add(this.scadenzagg);
            this.Controls.Add(this.lblscadenzagg);
            this.Controls.Add(this.numerorate);
            this.Controls.Add(this.lblnumerorate);
            this.Controls.Add(this.anno);
            this.Controls.Add(this.lblanno);
            this.Name = "FrmTabellaL1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri Rateizzazione Praticanti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaL1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblanno;
        private System.Windows.Forms.MaskedTextBox anno;
        private System.Windows.Forms.Label lblnumerorate;
        private System.Windows.Forms.MaskedTextBox numerorate;
        private System.Windows.Forms.Label lblscadenzagg;
        private System.Windows.Forms.MaskedTextBox scadenzagg;
        private System.Windows.Forms.Label lblimporto;
        private System.Windows.Forms.TextBox importo;
        private System.Windows.Forms.DataGridView dataGridRighe;
        private System.Windows.Forms.Button btnAggiungiRata;
        private System.Windows.Forms.Button btnEliminaRata;
    }
}
