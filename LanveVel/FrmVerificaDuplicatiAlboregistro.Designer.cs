namespace LanveVel
{
    partial class FrmVerificaDuplicatiAlboregistro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGriddettagli = new System.Windows.Forms.DataGridView();
            this.btnricerca = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdAlbo = new System.Windows.Forms.RadioButton();
            this.rdRegistro = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.Location = new System.Drawing.Point(106, 32);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(130, 15);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "Cognome/Rag.Soc.";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(106, 62);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(45, 15);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Nome";
            // 
            // cognome
            // 
            this.cognome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognome.Location = new System.Drawing.Point(250, 30);
            this.cognome.MaxLength = 255;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size(556, 21);
            this.cognome.TabIndex = 1;
            // 
            // nome
            // 
            this.nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nome.Location = new System.Drawing.Point(250, 60);
            this.nome.MaxLength = 255;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size(556, 21);
            this.nome.TabIndex = 2;
            // 
            // codicefiscale
            // 
            this.codicefiscale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(250, 93);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(159, 21);
            this.codicefiscale.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Codice Fiscale";
            // 
            // dataGriddettagli
            // 
            this.dataGriddettagli.AllowUserToAddRows = false;
            this.dataGriddettagli.AllowUserToDeleteRows = false;
            this.dataGriddettagli.AllowUserToOrderColumns = true;
            this.dataGriddettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGriddettagli.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGriddettagli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGriddettagli.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGriddettagli.Location = new System.Drawing.Point(0, 193);
            this.dataGriddettagli.Name = "dataGriddettagli";
            this.dataGriddettagli.ReadOnly = true;
            this.dataGriddettagli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGriddettagli.Size = new System.Drawing.Size(947, 243);
            this.dataGriddettagli.TabIndex = 83;
            this.dataGriddettagli.DoubleClick += new System.EventHandler(this.dataGriddettagli_DoubleClick);
            // 
            // btnricerca
            // 
            this.btnricerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricerca.Location = new System.Drawing.Point(704, 124);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(102, 23);
            this.btnricerca.TabIndex = 84;
            this.btnricerca.Text = "Ricerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdAlbo);
            this.groupBox4.Controls.Add(this.rdRegistro);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(250, 133);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(241, 31);
            this.groupBox4.TabIndex = 85;
            this.groupBox4.TabStop = false;
            // 
            // rdAlbo
            // 
            this.rdAlbo.AutoSize = true;
            this.rdAlbo.Location = new System.Drawing.Point(18, 11);
            this.rdAlbo.Name = "rdAlbo";
            this.rdAlbo.Size = new System.Drawing.Size(57, 19);
            this.rdAlbo.TabIndex = 0;
            this.rdAlbo.TabStop = true;
            this.rdAlbo.Text = "Albo ";
            this.rdAlbo.UseVisualStyleBackColor = true;
            // 
            // rdRegistro
            // 
            this.rdRegistro.AutoSize = true;
            this.rdRegistro.Location = new System.Drawing.Point(81, 11);
            this.rdRegistro.Name = "rdRegistro";
            this.rdRegistro.Size = new System.Drawing.Size(143, 19);
            this.rdRegistro.TabIndex = 1;
            this.rdRegistro.TabStop = true;
            this.rdRegistro.Text = "Registro praticanti";
            this.rdRegistro.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.OrangeRed;
            this.label49.Location = new System.Drawing.Point(-3, 175);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(948, 15);
            this.label49.TabIndex = 87;
            this.label49.Text = "Doppio click sulla riga per eliminare la posizione, è possibile cancellare l\'ana" +
                "grafica (se disponibile) tramite la funzione di menù Altre Anagrafiche";
            // 
            // FrmVerificaDuplicatiAlboregistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(947, 448);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnricerca);
            this.Controls.Add(this.dataGriddettagli);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.Name = "FrmVerificaDuplicatiAlboregistro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verifica duplicati posizioni provvisorie";
            this.Load += new System.EventHandler(this.FrmVerificaDuplicatiAlboregistro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
