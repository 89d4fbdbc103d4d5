namespace LanveVel
{
    partial class FrmRicercaAnagrafica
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
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGriddettagli = new System.Windows.Forms.DataGridView();
            this.btnricerca = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.Location = new System.Drawing.Point(12, 43);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(134, 15);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "Cognome/Denomin.";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(12, 73);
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
            this.cognome.Location = new System.Drawing.Point(149, 41);
            this.cognome.MaxLength = 255;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size(367, 21);
            this.cognome.TabIndex = 1;
            // 
            // nome
            // 
            this.nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nome.Location = new System.Drawing.Point(149, 71);
            this.nome.MaxLength = 255;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size(367, 21);
            this.nome.TabIndex = 2;
            // 
            // codicefiscale
            // 
            this.codicefiscale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(149, 104);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(159, 21);
            this.codicefiscale.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 104);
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
            this.dataGriddettagli.Location = new System.Drawing.Point(0, 170);
            this.dataGriddettagli.Name = "dataGriddettagli";
            this.dataGriddettagli.ReadOnly = true;
            this.dataGriddettagli.Size = new System.Drawing.Size(550, 239);
            this.dataGriddettagli.TabIndex = 83;
            this.dataGriddettagli.DoubleClick += new System.EventHandler(this.dataGriddettagli_DoubleClick);
            this.dataGriddettagli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGriddettagli_KeyDown);
            // 
            // btnricerca
            // 
            this.btnricerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricerca.Location = new System.Drawing.Point(403, 135);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(102, 23);
            this.btnricerca.TabIndex = 84;
            this.btnricerca.Text = "Ricerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // FrmRicercaAnagrafica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(550, 421);
            this.Controls.Add(this.btnricerca);
            this.Controls.Add(this.dataGriddettagli);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.MaximizeBox = false;
            this.Name = "FrmRicercaAnagrafica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca Anagrafica";
            this.Load += new System.EventHandler(this.FrmRicercaAnagrafica_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGriddettagli;
        private System.Windows.Forms.Button btnricerca; 


    }
}
