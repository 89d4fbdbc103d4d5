namespace LanveVel
{
    partial class FrmUtenti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUtenti));
            this.Email = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblIndDom = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.TextBox();
            this.PasswordRisposta = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.PasswordDomanda = new System.Windows.Forms.TextBox();
            this.UserName = new System.Windows.Forms.TextBox();
            this.UtenteBloccato = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RoleId = new System.Windows.Forms.ComboBox();
            this.lblDip = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cognome = new System.Windows.Forms.TextBox();
            this.Nome = new System.Windows.Forms.TextBox();
            this.dataGridAbilitazioni = new System.Windows.Forms.DataGridView();
            this.label30 = new System.Windows.Forms.Label();
            this.gBoxEmail = new System.Windows.Forms.GroupBox();
            this.btnEmail = new System.Windows.Forms.Button();
            this.SmtpPasswordEmail = new System.Windows.Forms.TextBox();
            this.lblPsswEmail = new System.Windows.Forms.Label();
            this.SmtpUserNameEmail = new System.Windows.Forms.TextBox();
            this.ckSSLEmail = new System.Windows.Forms.CheckBox();
            this.SmtpPortEmail = new System.Windows.Forms.MaskedTextBox();
            this.lblUserNameEmail = new System.Windows.Forms.Label();
            this.lblPortEmail = new System.Windows.Forms.Label();
            this.lblHostEmail = new System.Windows.Forms.Label();
            this.SmtpHostEmail = new System.Windows.Forms.TextBox();
            this.gBoxPEC = new System.Windows.Forms.GroupBox();
            this.btnPEC = new System.Windows.Forms.Button();
            this.SmtpPasswordPEC = new System.Windows.Forms.TextBox();
            this.lblPsswPEC = new System.Windows.Forms.Label();
            this.SmtpUserNamePEC = new System.Windows.Forms.TextBox();
            this.ckSSLPEC = new System.Windows.Forms.CheckBox();
            this.SmtpPortPEC = new System.Windows.Forms.MaskedTextBox();
            this.lblUserNamePEC = new System.Windows.Forms.Label();
            this.lblPortPEC = new System.Windows.Forms.Label();
            this.lblHostPEC = new System.Windows.Forms.Label();
            this.SmtpHostPEC = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAbilitazioni)).BeginInit();
            this.gBoxEmail.SuspendLayout();
            this.gBoxPEC.SuspendLayout();
            this.SuspendLayout();
            // 
            // Email
            // 
            this.Email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Email.Location = new System.Drawing.Point(209, 133);
            this.Email.MaxLength = 50;
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(357, 21);
            this.Email.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(51, 136);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(44, 15);
            this.lblEmail.TabIndex = 35;
            this.lblEmail.Text = "Email";
            // 
            // lblIndDom
            // 
            this.lblIndDom.AutoSize = true;
            this.lblIndDom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndDom.Location = new System.Drawing.Point(51, 38);
            this.lblIndDom.Name = "lblIndDom";
            this.lblIndDom.Size = new System.Drawing.Size(69, 15);
            this.lblIndDom.TabIndex = 24;
            this.lblIndDom.Text = "Password";
            // 
            // Password
            // 
            this.Password.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Password.Location = new System.Drawing.Point(209, 35);
            this.Password.MaxLength = 255;
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(445, 21);
            this.Password.TabIndex = 2;
            // 
            // PasswordRisposta
            // 
            this.PasswordRisposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordRisposta.Location = new System.Drawing.Point(171, 60);
            this.PasswordRisposta.MaxLength = 50;
            this.PasswordRisposta.Name = "PasswordRisposta";
            this.PasswordRisposta.Size = new System.Drawing.Size(445, 21);
            this.PasswordRisposta.TabIndex = 8;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(51, 5);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(73, 15);
            this.lblCognome.TabIndex = 26;
            this.lblCognome.Text = "Username";
            // 
            // PasswordDomanda
            // 
            this.PasswordDomanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordDomanda.Location = new System.Drawing.Point(171, 19);
            this.PasswordDomanda.MaxLength = 50;
            this.PasswordDomanda.Name = "PasswordDomanda";
            this.PasswordDomanda.Size = new System.Drawing.Size(445, 21);
            this.PasswordDomanda.TabIndex = 7;
            // 
            // UserName
            // 
            this.UserName.AcceptsReturn = true;
            this.UserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserName.Location = new System.Drawing.Point(209, 2);
            this.UserName.MaxLength = 255;
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(445, 21);
            this.UserName.TabIndex = 1;
            // 
            // UtenteBloccato
            // 
            this.UtenteBloccato.AutoSize = true;
            this.UtenteBloccato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UtenteBloccato.Location = new System.Drawing.Point(528, 254);
            this.UtenteBloccato.Name = "UtenteBloccato";
            this.UtenteBloccato.Size = new System.Drawing.Size(126, 19);
            this.UtenteBloccato.TabIndex = 10;
            this.UtenteBloccato.Text = "Utente bloccato";
            this.UtenteBloccato.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Domanda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 41;
            this.label2.Text = "Risposta";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PasswordRisposta);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.PasswordDomanda);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(38, 160);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(640, 86);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Validazione Password";
            // 
            // RoleId
            // 
            this.RoleId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RoleId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoleId.FormattingEnabled = true;
            this.RoleId.Location = new System.Drawing.Point(209, 252);
            this.RoleId.Name = "RoleId";
            this.RoleId.Size = new System.Drawing.Size(256, 23);
            this.RoleId.TabIndex = 9;
            this.RoleId.SelectedValueChanged += new System.EventHandler(this.RoleId_SelectedValueChanged);
            // 
            // lblDip
            // 
            this.lblDip.AutoSize = true;
            this.lblDip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDip.Location = new System.Drawing.Point(52, 260);
            this.lblDip.Name = "lblDip";
            this.lblDip.Size = new System.Drawing.Size(45, 15);
            this.lblDip.TabIndex = 43;
            this.lblDip.Text = "Ruolo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(51, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 15);
            this.label3.TabIndex = 45;
            this.label3.Text = "Cognome";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(51, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 15);
            this.label4.TabIndex = 46;
            this.label4.Text = "Nome";
            // 
            // Cognome
            // 
            this.Cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cognome.Location = new System.Drawing.Point(209, 69);
            this.Cognome.MaxLength = 255;
            this.Cognome.Name = "Cognome";
            this.Cognome.Size = new System.Drawing.Size(445, 21);
            this.Cognome.TabIndex = 3;
            // 
            // Nome
            // 
            this.Nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nome.Location = new System.Drawing.Point(209, 99);
            this.Nome.MaxLength = 255;
            this.Nome.Name = "Nome";
            this.Nome.Size = new System.Drawing.Size(445, 21);
            this.Nome.TabIndex = 4;
            // 
            // dataGridAbilitazioni
            // 
            this.dataGridAbilitazioni.AllowUserToAddRows = false;
            this.dataGridAbilitazioni.AllowUserToDeleteRows = false;
            this.dataGridAbilitazioni.AllowUserToOrderColumns = true;
            this.dataGridAbilitazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridAbilitazioni.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridAbilitazioni.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridAbilitazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAbilitazioni.Location = new System.Drawing.Point(209, 469);
            this.dataGridAbilitazioni.Name = "dataGridAbilitazioni";
            this.dataGridAbilitazioni.ReadOnly = true;
            this.dataGridAbilitazioni.Size = new System.Drawing.Size(454, 75);
            this.dataGridAbilitazioni.TabIndex = 88;
            this.dataGridAbilitazioni.DoubleClick += new System.EventHandler(this.dataGridAbilitazioni_DoubleClick);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(206, 451);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 15);
            this.label30.TabIndex = 132;
            this.label30.Text = "Abilitazioni";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gBoxEmail
            // 
            this.gBoxEmail.Controls.Add(this.btnEmail);
            this.gBoxEmail.Controls.Add(this.SmtpPasswordEmail);
            this.gBoxEmail.Controls.Add(this.lblPsswEmail);
            this.gBoxEmail.Controls.Add(this.SmtpUserNameEmail);
            this.gBoxEmail.Controls.Add(this.ckSSLEmail);
            this.gBoxEmail.Controls.Add(this.SmtpPortEmail);
            this.gBoxEmail.Controls.Add(this.lblUserNameEmail);
            this.gBoxEmail.Controls.Add(this.lblPortEmail);
            this.gBoxEmail.Controls.Add(this.lblHostEmail);
            this.gBoxEmail.Controls.Add(this.SmtpHostEmail);
            this.gBoxEmail.ForeColor = System.Drawing.Color.Blue;
            this.gBoxEmail.Location = new System.Drawing.Point(38, 293);
            this.gBoxEmail.Name = "gBoxEmail";
            this.gBoxEmail.Size = new System.Drawing.Size(345, 155);
            this.gBoxEmail.TabIndex = 11;
            this.gBoxEmail.TabStop = false;
            this.gBoxEmail.Text = "Parametri invio Email";
            // 
            // btnEmail
            // 
            this.btnEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEmail.Image")));
            this.btnEmail.Location = new System.Drawing.Point(283, 116);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(57, 32);
            this.btnEmail.TabIndex = 17;
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // SmtpPasswordEmail
            // 
            this.SmtpPasswordEmail.AcceptsReturn = true;
            this.SmtpPasswordEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpPasswordEmail.Location = new System.Drawing.Point(85, 89);
            this.SmtpPasswordEmail.MaxLength = 255;
            this.SmtpPasswordEmail.Name = "SmtpPasswordEmail";
            this.SmtpPasswordEmail.Size = new System.Drawing.Size(254, 21);
            this.SmtpPasswordEmail.TabIndex = 14;
            // 
            // lblPsswEmail
            // 
            this.lblPsswEmail.AutoSize = true;
            this.lblPsswEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPsswEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPsswEmail.Location = new System.Drawing.Point(4, 89);
            this.lblPsswEmail.Name = "lblPsswEmail";
            this.lblPsswEmail.Size = new System.Drawing.Size(69, 15);
            this.lblPsswEmail.TabIndex = 52;
            this.lblPsswEmail.Text = "Password";
            // 
            // SmtpUserNameEmail
            // 
            this.SmtpUserNameEmail.AcceptsReturn = true;
            this.SmtpUserNameEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpUserNameEmail.Location = new System.Drawing.Point(85, 55);
            this.SmtpUserNameEmail.MaxLength = 255;
            this.SmtpUserNameEmail.Name = "SmtpUserNameEmail";
            this.SmtpUserNameEmail.Size = new System.Drawing.Size(254, 21);
            this.SmtpUserNameEmail.TabIndex = 13;
            // 
            // ckSSLEmail
            // 
            this.ckSSLEmail.AutoSize = true;
            this.ckSSLEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSSLEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckSSLEmail.Location = new System.Drawing.Point(188, 124);
            this.ckSSLEmail.Name = "ckSSLEmail";
            this.ckSSLEmail.Size = new System.Drawing.Size(52, 19);
            this.ckSSLEmail.TabIndex = 16;
            this.ckSSLEmail.Text = "SSL";
            this.ckSSLEmail.UseVisualStyleBackColor = true;
            // 
            // SmtpPortEmail
            // 
            this.SmtpPortEmail.Location = new System.Drawing.Point(85, 123);
            this.SmtpPortEmail.Mask = "99999";
            this.SmtpPortEmail.Name = "SmtpPortEmail";
            this.SmtpPortEmail.Size = new System.Drawing.Size(45, 20);
            this.SmtpPortEmail.TabIndex = 15;
            // 
            // lblUserNameEmail
            // 
            this.lblUserNameEmail.AutoSize = true;
            this.lblUserNameEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserNameEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserNameEmail.Location = new System.Drawing.Point(4, 55);
            this.lblUserNameEmail.Name = "lblUserNameEmail";
            this.lblUserNameEmail.Size = new System.Drawing.Size(73, 15);
            this.lblUserNameEmail.TabIndex = 50;
            this.lblUserNameEmail.Text = "Username";
            // 
            // lblPortEmail
            // 
            this.lblPortEmail.AutoSize = true;
            this.lblPortEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPortEmail.Location = new System.Drawing.Point(6, 124);
            this.lblPortEmail.Name = "lblPortEmail";
            this.lblPortEmail.Size = new System.Drawing.Size(41, 15);
            this.lblPortEmail.TabIndex = 48;
            this.lblPortEmail.Text = "Porta";
            // 
            // lblHostEmail
            // 
            this.lblHostEmail.AutoSize = true;
            this.lblHostEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHostEmail.Location = new System.Drawing.Point(4, 25);
            this.lblHostEmail.Name = "lblHostEmail";
            this.lblHostEmail.Size = new System.Drawing.Size(36, 15);
            this.lblHostEmail.TabIndex = 46;
            this.lblHostEmail.Text = "Host";
            // 
            // SmtpHostEmail
            // 
            this.SmtpHostEmail.AcceptsReturn = true;
            this.SmtpHostEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpHostEmail.Location = new System.Drawing.Point(86, 23);
            this.SmtpHostEmail.MaxLength = 255;
            this.SmtpHostEmail.Name = "SmtpHostEmail";
            this.SmtpHostEmail.Size = new System.Drawing.Size(254, 21);
            this.SmtpHostEmail.TabIndex = 12;
            // 
            // gBoxPEC
            // 
            this.gBoxPEC.Controls.Add(this.btnPEC);
            this.gBoxPEC.Controls.Add(this.SmtpPasswordPEC);
            this.gBoxPEC.Controls.Add(this.lblPsswPEC);
            this.gBoxPEC.Controls.Add(this.SmtpUserNamePEC);
            this.gBoxPEC.Controls.Add(this.ckSSLPEC);
            this.gBoxPEC.Controls.Add(this.SmtpPortPEC);
            this.gBoxPEC.Controls.Add(this.lblUserNamePEC);
            this.gBoxPEC.Controls.Add(this.lblPortPEC);
            this.gBoxPEC.Controls.Add(this.lblHostPEC);
            this.gBoxPEC.Controls.Add(this.SmtpHostPEC);
            this.gBoxPEC.ForeColor = System.Drawing.Color.Blue;
            this.gBoxPEC.Location = new System.Drawing.Point(399, 293);
            this.gBoxPEC.Name = "gBoxPEC";
            this.gBoxPEC.Size = new System.Drawing.Size(345, 155);
            this.gBoxPEC.TabIndex = 17;
            this.gBoxPEC.TabStop = false;
            this.gBoxPEC.Text = "Parametri invio PEC";
            // 
            // btnPEC
            // 
            this.btnPEC.Image = ((System.Drawing.Image)(resources.GetObject("btnPEC.Image")));
            this.btnPEC.Location = new System.Drawing.Point(282, 116);
            this.btnPEC.Name = "btnPEC";
            this.btnPEC.Size = new System.Drawing.Size(57, 32);
            this.btnPEC.TabIndex = 23;
            this.btnPEC.UseVisualStyleBackColor = true;
            this.btnPEC.Click += new System.EventHandler(this.btnPEC_Click);
            // 
            // SmtpPasswordPEC
            // 
            this.SmtpPasswordPEC.AcceptsReturn = true;
            this.SmtpPasswordPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpPasswordPEC.Location = new System.Drawing.Point(85, 89);
            this.SmtpPasswordPEC.MaxLength = 255;
            this.SmtpPasswordPEC.Name = "SmtpPasswordPEC";
            this.SmtpPasswordPEC.Size = new System.Drawing.Size(254, 21);
            this.SmtpPasswordPEC.TabIndex = 20;
            // 
            // lblPsswPEC
            // 
            this.lblPsswPEC.AutoSize = true;
            this.lblPsswPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPsswPEC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPsswPEC.Location = new System.Drawing.Point(4, 89);
            this.lblPsswPEC.Name = "lblPsswPEC";
            this.lblPsswPEC.Size = new System.Drawing.Size(69, 15);
            this.lblPsswPEC.TabIndex = 52;
            this.lblPsswPEC.Text = "Password";
            // 
            // SmtpUserNamePEC
            // 
            this.SmtpUserNamePEC.AcceptsReturn = true;
            this.SmtpUserNamePEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpUserNamePEC.Location = new System.Drawing.Point(85, 55);
            this.SmtpUserNamePEC.MaxLength = 255;
            this.SmtpUserNamePEC.Name = "SmtpUserNamePEC";
            this.SmtpUserNamePEC.Size = new System.Drawing.Size(254, 21);
            this.SmtpUserNamePEC.TabIndex = 19;
            // 
            // ckSSLPEC
            // 
            this.ckSSLPEC.AutoSize = true;
            this.ckSSLPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSSLPEC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckSSLPEC.Location = new System.Drawing.Point(188, 123);
            this.ckSSLPEC.Name = "ckSSLPEC";
            this.ckSSLPEC.Size = new System.Drawing.Size(52, 19);
            this.ckSSLPEC.TabIndex = 22;
            this.ckSSLPEC.Text = "SSL";
            this.ckSSLPEC.UseVisualStyleBackColor = true;
            // 
            // SmtpPortPEC
            // 
            this.SmtpPortPEC.Location = new System.Drawing.Point(85, 123);
            this.SmtpPortPEC.Mask = "99999";
            this.SmtpPortPEC.Name = "SmtpPortPEC";
            this.SmtpPortPEC.Size = new System.Drawing.Size(45, 20);
            this.SmtpPortPEC.TabIndex = 21;
            // 
            // lblUserNamePEC
            // 
            this.lblUserNamePEC.AutoSize = true;
            this.lblUserNamePEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserNamePEC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserNamePEC.Location = new System.Drawing.Point(4, 58);
            this.lblUserNamePEC.Name = "lblUserNamePEC";
            this.lblUserNamePEC.Size = new System.Drawing.Size(73, 15);
            this.lblUserNamePEC.TabIndex = 50;
            this.lblUserNamePEC.Text = "Username";
            // 
            // lblPortPEC
            // 
            this.lblPortPEC.AutoSize = true;
            this.lblPortPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortPEC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPortPEC.Location = new System.Drawing.Point(4, 124);
            this.lblPortPEC.Name = "lblPortPEC";
            this.lblPortPEC.Size = new System.Drawing.Size(41, 15);
            this.lblPortPEC.TabIndex = 48;
            this.lblPortPEC.Text = "Porta";
            // 
            // lblHostPEC
            // 
            this.lblHostPEC.AutoSize = true;
            this.lblHostPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostPEC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHostPEC.Location = new System.Drawing.Point(4, 25);
            this.lblHostPEC.Name = "lblHostPEC";
            this.lblHostPEC.Size = new System.Drawing.Size(36, 15);
            this.lblHostPEC.TabIndex = 46;
            this.lblHostPEC.Text = "Host";
            // 
            // SmtpHostPEC
            // 
            this.SmtpHostPEC.AcceptsReturn = true;
            this.SmtpHostPEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmtpHostPEC.Location = new System.Drawing.Point(85, 23);
            this.SmtpHostPEC.MaxLength = 255;
            this.SmtpHostPEC.Name = "SmtpHostPEC";
            this.SmtpHostPEC.Size = new System.Drawing.Size(254, 21);
            this.SmtpHostPEC.TabIndex = 18;
            // 
            // FrmUtenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 562);
            this.Controls.Add(this.gBoxPEC);
            this.Controls.Add(this.gBoxEmail);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.dataGridAbilitazioni);
            this.Controls.Add(this.Nome);
            this.Controls.Add(this.Cognome);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RoleId);
            this.Controls.Add(this.lblDip);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.UtenteBloccato);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblIndDom);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.UserName);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Name = "FrmUtenti";
            this.Text = "Gestione Utenti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmUtenti_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAbilitazioni)).EndInit();
            this.gBoxEmail.ResumeLayout(false);
            this.gBoxEmail.PerformLayout();
            this.gBoxPEC.ResumeLayout(false);
            this.gBoxPEC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblIndDom;
        private System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.TextBox PasswordRisposta;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox PasswordDomanda;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.CheckBox UtenteBloccato;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox RoleId;
        private System.Windows.Forms.Label lblDip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Cognome;
        private System.Windows.Forms.TextBox Nome;
        private System.Windows.Forms.DataGridView dataGridAbilitazioni;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox gBoxEmail;
        private System.Windows.Forms.Label lblHostEmail;
        private System.Windows.Forms.TextBox SmtpHostEmail;
        private System.Windows.Forms.Label lblUserNameEmail;
        private System.Windows.Forms.Label lblPortEmail;
        private System.Windows.Forms.MaskedTextBox SmtpPortEmail;
        private System.Windows.Forms.CheckBox ckSSLEmail;
        private System.Windows.Forms.TextBox SmtpUserNameEmail;
        private System.Windows.Forms.TextBox SmtpPasswordEmail;
        private System.Windows.Forms.Label lblPsswEmail;
        private System.Windows.Forms.GroupBox gBoxPEC;
        private System.Windows.Forms.TextBox SmtpPasswordPEC;
        private System.Windows.Forms.Label lblPsswPEC;
        private System.Windows.Forms.TextBox SmtpUserNamePEC;
        private System.Windows.Forms.CheckBox ckSSLPEC;
        private System.Windows.Forms.MaskedTextBox SmtpPortPEC;
        private System.Windows.Forms.Label lblUserNamePEC;
        private System.Windows.Forms.Label lblPortPEC;
        private System.Windows.Forms.Label lblHostPEC;
        private System.Windows.Forms.TextBox SmtpHostPEC;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnPEC;
    }
}
