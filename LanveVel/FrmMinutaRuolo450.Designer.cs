namespace LanveVel
{
    partial class FrmMinutaRuolo450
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
            this.lblannoruolo = new System.Windows.Forms.Label();
            this.annoruolo = new System.Windows.Forms.MaskedTextBox();
            this.lbltiporuolo = new System.Windows.Forms.Label();
            this.tiporuolo = new System.Windows.Forms.TextBox();
            this.lbltipoatto = new System.Windows.Forms.Label();
            this.tipoatto = new System.Windows.Forms.TextBox();
            this.lblpercorso = new System.Windows.Forms.Label();
            this.percorso = new System.Windows.Forms.TextBox();
            this.lblcampoB = new System.Windows.Forms.Label();
            this.campoB = new System.Windows.Forms.TextBox();
            this.lblcampoG = new System.Windows.Forms.Label();
            this.campoG = new System.Windows.Forms.TextBox();
            this.lblcampoH = new System.Windows.Forms.Label();
            this.campoH = new System.Windows.Forms.TextBox();
            this.lblcampoI = new System.Windows.Forms.Label();
            this.campoI = new System.Windows.Forms.TextBox();
            this.lblcampoJ = new System.Windows.Forms.Label();
            this.campoJ = new System.Windows.Forms.TextBox();
            this.lblcampoK = new System.Windows.Forms.Label();
            this.campoK = new System.Windows.Forms.TextBox();
            this.lblcampoL = new System.Windows.Forms.Label();
            this.campoL = new System.Windows.Forms.TextBox();
            this.lblcampoM = new System.Windows.Forms.Label();
            this.campoM = new System.Windows.Forms.TextBox();
            this.lblcampoN = new System.Windows.Forms.Label();
            this.campoN = new System.Windows.Forms.TextBox();
            this.lblcampoO = new System.Windows.Forms.Label();
            this.campoO = new System.Windows.Forms.TextBox();
            this.lblcampoP = new System.Windows.Forms.Label();
            this.campoP = new System.Windows.Forms.TextBox();
            this.lblcampoR = new System.Windows.Forms.Label();
            this.campoR = new System.Windows.Forms.TextBox();
            this.lblcampoS = new System.Windows.Forms.Label();
            this.campoS = new System.Windows.Forms.TextBox();
            this.lblcampoY = new System.Windows.Forms.Label();
            this.campoY = new System.Windows.Forms.TextBox();
            this.lblcampoZ = new System.Windows.Forms.Label();
            this.campoZ = new System.Windows.Forms.TextBox();
            this.lblcampoAA = new System.Windows.Forms.Label();
            this.campoAA = new System.Windows.Forms.TextBox();
            this.lblcampoBB = new System.Windows.Forms.Label();
            this.campoBB = new System.Windows.Forms.TextBox();
            this.lblcampoCC = new System.Windows.Forms.Label();
            this.campoCC = new System.Windows.Forms.TextBox();
            this.lblcampoDD = new System.Windows.Forms.Label();
            this.campoDD = new System.Windows.Forms.TextBox();
            this.lblcampoHH = new System.Windows.Forms.Label();
            this.campoHH = new System.Windows.Forms.TextBox();
            this.lblcampoII = new System.Windows.Forms.Label();
            this.campoII = new System.Windows.Forms.TextBox();
            this.lblrecordm10_1 = new System.Windows.Forms.Label();
            this.recordm10_1 = new System.Windows.Forms.TextBox();
            this.lblrecordm10_2 = new System.Windows.Forms.Label();
            this.recordm10_2 = new System.Windows.Forms.TextBox();
            this.lblrecordm10_3 = new System.Windows.Forms.Label();
            this.recordm10_3 = new System.Windows.Forms.TextBox();
            this.lblrecordm10_4 = new System.Windows.Forms.Label();
            this.recordm10_4 = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.btnCreaSupporto = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblannoruolo
            // 
            this.lblannoruolo.AutoSize = true;
            this.lblannoruolo.Location = new System.Drawing.Point(20, 23);
            this.lblannoruolo.Name = "lblannoruolo";
            this.lblannoruolo.Text = "Anno ruolo";
            // 
            // annoruolo
            // 
            this.annoruolo.Location = new System.Drawing.Point(230, 20);
            this.annoruolo.Mask = "0000";
            this.annoruolo.Name = "annoruolo";
            this.annoruolo.Size = new System.Drawing.Size(40, 20);
            // 
            // lbltiporuolo
            // 
            this.lbltiporuolo.AutoSize = true;
            this.lbltiporuolo.Location = new System.Drawing.Point(20, 51);
            this.lbltiporuolo.Name = "lbltiporuolo";
            this.lbltiporuolo.Text = "Tipo ruolo";
            // 
            // tiporuolo
            // 
            this.tiporuolo.Location = new System.Drawing.Point(230, 48);
            this.tiporuolo.Name = "tiporuolo";
            this.tiporuolo.Size = new System.Drawing.Size(40, 20);
            // 
            // lbltipoatto
            // 
            this.lbltipoatto.AutoSize = true;
            this.lbltipoatto.Location = new System.Drawing.Point(20, 79);
            this.lbltipoatto.Name = "lbltipoatto";
            this.lbltipoatto.Text = "Tipo atto";
            // 
            // tipoatto
            // 
            this.tipoatto.Location = new System.Drawing.Point(230, 76);
            this.tipoatto.Name = "tipoatto";
            this.tipoatto.Size = new System.Drawing.Size(40, 20);
            // 
            // lblpercorso
            // 
            this.lblpercorso.AutoSize = true;
            this.lblpercorso.Location = new System.Drawing.Point(20, 107);
            this.lblpercorso.Name = "lblpercorso";
            this.lblpercorso.Text = "Cartella del file";
            // 
            // percorso
            // 
            this.percorso.Location = new System.Drawing.Point(230, 104);
            this.percorso.Name = "percorso";
            this.percorso.Size = new System.Drawing.Size(400, 20);
            // 
            // lblcampoB
            // 
            this.lblcampoB.AutoSize = true;
            this.lblcampoB.Location = new System.Drawing.Point(20, 135);
            this.lblcampoB.Name = "lblcampoB";
            this.lblcampoB.Text = "Campo B";
            // 
            // campoB
            // 
            this.campoB.Location = new System.Drawing.Point(230, 132);
            this.campoB.Name = "campoB";
            this.campoB.Size = new System.Drawing.Size(45, 20);
            // 
            // lblcampoG
            // 
            this.lblcampoG.AutoSize = true;
            this.lblcampoG.Location = new System.Drawing.Point(20, 163);
            this.lblcampoG.Name = "lblcampoG";
            this.lblcampoG.Text = "Campo G";
            // 
            // campoG
            // 
            this.campoG.Location = new System.Drawing.Point(230, 160);
            this.campoG.Name = "campoG";
            this.campoG.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoH
            // 
            this.lblcampoH.AutoSize = true;
            this.lblcampoH.Location = new System.Drawing.Point(20, 191);
            this.lblcampoH.Name = "lblcampoH";
            this.lblcampoH.Text = "Campo H";
            // 
            // campoH
            // 
            this.campoH.Location = new System.Drawing.Point(230, 188);
            this.campoH.Name = "campoH";
            this.campoH.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoI
            // 
            this.lblcampoI.AutoSize = true;
            this.lblcampoI.Location = new System.Drawing.Point(20, 219);
            this.lblcampoI.Name = "lblcampoI";
            this.lblcampoI.Text = "Campo I";
            // 
            // campoI
            // 
            this.campoI.Location = new System.Drawing.Point(230, 216);
            this.campoI.Name = "campoI";
            this.campoI.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoJ
            // 
            this.lblcampoJ.AutoSize = true;
            this.lblcampoJ.Location = new System.Drawing.Point(20, 247);
            this.lblcampoJ.Name = "lblcampoJ";
            this.lblcampoJ.Text = "Campo J";
            // 
            // campoJ
            // 
            this.campoJ.Location = new System.Drawing.Point(230, 244);
            this.campoJ.Name = "campoJ";
            this.campoJ.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoK
            // 
            this.lblcampoK.AutoSize = true;
            this.lblcampoK.Location = new System.Drawing.Point(20, 275);
            this.lblcampoK.Name = "lblcampoK";
            this.lblcampoK.Text = "Campo K";
            // 
            // campoK
            // 
            this.campoK.Location = new System.Drawing.Point(230, 272);
            this.campoK.Name = "campoK";
            this.campoK.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoL
            // 
            this.lblcampoL.AutoSize = true;
            this.lblcampoL.Location = new System.Drawing.Point(20, 303);
            this.lblcampoL.Name = "lblcampoL";
            this.lblcampoL.Text = "Campo L";
            // 
            // campoL
            // 
            this.campoL.Location = new System.Drawing.Point(230, 300);
            this.campoL.Name = "campoL";
            this.campoL.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoM
            // 
            this.lblcampoM.AutoSize = true;
            this.lblcampoM.Location = new System.Drawing.Point(20, 331);
            this.lblcampoM.Name = "lblcampoM";
            this.lblcampoM.Text = "Campo M";
            // 
            // campoM
            // 
            this.campoM.Location = new System.Drawing.Point(230, 328);
            this.campoM.Name = "campoM";
            this.campoM.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoN
            // 
            this.lblcampoN.AutoSize = true;
            this.lblcampoN.Location = new System.Drawing.Point(20, 359);
            this.lblcampoN.Name = "lblcampoN";
            this.lblcampoN.Text = "Campo N";
            // 
            // campoN
            // 
            this.campoN.Location = new System.Drawing.Point(230, 356);
            this.campoN.Name = "campoN";
            this.campoN.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoO
            // 
            this.lblcampoO.AutoSize = true;
            this.lblcampoO.Location = new System.Drawing.Point(20, 387);
            this.lblcampoO.Name = "lblcampoO";
            this.lblcampoO.Text = "Campo O";
            // 
            // campoO
            // 
            this.campoO.Location = new System.Drawing.Point(230, 384);
            this.campoO.Name = "campoO";
            this.campoO.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoP
            // 
            this.lblcampoP.AutoSize = true;
            this.lblcampoP.Location = new System.Drawing.Point(20, 415);
            this.lblcampoP.Name = "lblcampoP";
            this.lblcampoP.Text = "Campo P";
            // 
            // campoP
            // 
            this.campoP.Location = new System.Drawing.Point(230, 412);
            this.campoP.Name = "campoP";
            this.campoP.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoR
            // 
            this.lblcampoR.AutoSize = true;
            this.lblcampoR.Location = new System.Drawing.Point(20, 443);
            this.lblcampoR.Name = "lblcampoR";
            this.lblcampoR.Text = "Campo R";
            // 
            // campoR
            // 
            this.campoR.Location = new System.Drawing.Point(230, 440);
            this.campoR.Name = "campoR";
            this.campoR.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoS
            // 
            this.lblcampoS.AutoSize = true;
            this.lblcampoS.Location = new System.Drawing.Point(20, 471);
            this.lblcampoS.Name = "lblcampoS";
            this.lblcampoS.Text = "Campo S";
            // 
            // campoS
            // 
            this.campoS.Location = new System.Drawing.Point(230, 468);
            this.campoS.Name = "campoS";
            this.campoS.Size = new System.Drawing.Size(135, 20);
            // 
            // lblcampoY
            // 
            this.lblcampoY.AutoSize = true;
            this.lblcampoY.Location = new System.Drawing.Point(20, 499);
            this.lblcampoY.Name = "lblcampoY";
            this.lblcampoY.Text = "Campo Y";
            // 
            // campoY
            // 
            this.campoY.Location = new System.Drawing.Point(230, 496);
            this.campoY.Name = "campoY";
            this.campoY.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoZ
            // 
            this.lblcampoZ.AutoSize = true;
            this.lblcampoZ.Location = new System.Drawing.Point(20, 527);
            this.lblcampoZ.Name = "lblcampoZ";
            this.lblcampoZ.Text = "Campo Z";
            // 
            // campoZ
            // 
            this.campoZ.Location = new System.Drawing.Point(230, 524);
            this.campoZ.Name = "campoZ";
            this.campoZ.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoAA
            // 
            this.lblcampoAA.AutoSize = true;
            this.lblcampoAA.Location = new System.Drawing.Point(20, 555);
            this.lblcampoAA.Name = "lblcampoAA";
            this.lblcampoAA.Text = "Campo AA";
            // 
            // campoAA
            // 
            this.campoAA.Location = new System.Drawing.Point(230, 552);
            this.campoAA.Name = "campoAA";
            this.campoAA.Size = new System.Drawing.Size(90, 20);
            // 
            // lblcampoBB
            // 
            this.lblcampoBB.AutoSize = true;
            this.lblcampoBB.Location = new System.Drawing.Point(20, 583);
            this.lblcampoBB.Name = "lblcampoBB";
            this.lblcampoBB.Text = "Campo BB";
            // 
            // campoBB
            // 
            this.campoBB.Location = new System.Drawing.Point(230, 580);
            this.campoBB.Name = "campoBB";
            this.campoBB.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoCC
            // 
            this.lblcampoCC.AutoSize = true;
            this.lblcampoCC.Location = new System.Drawing.Point(20, 611);
            this.lblcampoCC.Name = "lblcampoCC";
            this.lblcampoCC.Text = "Campo CC";
            // 
            // campoCC
            // 
            this.campoCC.Location = new System.Drawing.Point(230, 608);
            this.campoCC.Name = "campoCC";
            this.campoCC.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoDD
            // 
            this.lblcampoDD.AutoSize = true;
            this.lblcampoDD.Location = new System.Drawing.Point(20, 639);
            this.lblcampoDD.Name = "lblcampoDD";
            this.lblcampoDD.Text = "Campo DD";
            // 
            // campoDD
            // 
            this.campoDD.Location = new System.Drawing.Point(230, 636);
            this.campoDD.Name = "campoDD";
            this.campoDD.Size = new System.Drawing.Size(30, 20);
            // 
            // lblcampoHH
            // 
            this.lblcampoHH.AutoSize = true;
            this.lblcampoHH.Location = new System.Drawing.Point(20, 667);
            this.lblcampoHH.Name = "lblcampoHH";
            this.lblcampoHH.Text = "Campo HH";
            // 
            // campoHH
            // 
            this.campoHH.Location = new System.Drawing.Point(230, 664);
            this.campoHH.Name = "campoHH";
            this.campoHH.Size = new System.Drawing.Size(270, 20);
            // 
            // lblcampoII
            // 
            this.lblcampoII.AutoSize = true;
            this.lblcampoII.Location = new System.Drawing.Point(20, 695);
            this.lblcampoII.Name = "lblcampoII";
            this.lblcampoII.Text = "Campo II";
            // 
            // campoII
            // 
            this.campoII.Location = new System.Drawing.Point(230, 692);
            this.campoII.Name = "campoII";
            this.campoII.Size = new System.Drawing.Size(270, 20);
            // 
            // lblrecordm10_1
            // 
            this.lblrecordm10_1.AutoSize = true;
            this.lblrecordm10_1.Location = new System.Drawing.Point(20, 723);
            this.lblrecordm10_1.Name = "lblrecordm10_1";
            this.lblrecordm10_1.Text = "Record M10, riga 1";
            // 
            // recordm10_1
            // 
            this.recordm10_1.Location = new System.Drawing.Point(230, 720);
            this.recordm10_1.Name = "recordm10_1";
            this.recordm10_1.Size = new System.Drawing.Size(500, 20);
            // 
            // lblrecordm10_2
            // 
            this.lblrecordm10_2.AutoSize = true;
            this.lblrecordm10_2.Location = new System.Drawing.Point(20, 751);
            this.lblrecordm10_2.Name = "lblrecordm10_2";
            this.lblrecordm10_2.Text = "Record M10, riga 2";
            // 
            // recordm10_2
            // 
            this.recordm10_2.Location = new System.Drawing.Point(230, 748);
            this.recordm10_2.Name = "recordm10_2";
            this.recordm10_2.Size = new System.Drawing.Size(500, 20);
            // 
            // lblrecordm10_3
            // 
            this.lblrecordm10_3.AutoSize = true;
            this.lblrecordm10_3.Location = new System.Drawing.Point(20, 779);
            this.lblrecordm10_3.Name = "lblrecordm10_3";
            this.lblrecordm10_3.Text = "Record M10, riga 3";
            // 
            // recordm10_3
            // 
            this.recordm10_3.Location = new System.Drawing.Point(230, 776);
            this.recordm10_3.Name = "recordm10_3";
            this.recordm10_3.Size = new System.Drawing.Size(500, 20);
            // 
            // lblrecordm10_4
            // 
            this.lblrecordm10_4.AutoSize = true;
            this.lblrecordm10_4.Location = new System.Drawing.Point(20, 807);
            this.lblrecordm10_4.Name = "lblrecordm10_4";
            this.lblrecordm10_4.Text = "Record M10, riga 4";
            // 
            // recordm10_4
            // 
            this.recordm10_4.Location = new System.Drawing.Point(230, 804);
            this.recordm10_4.Name = "recordm10_4";
            this.recordm10_4.Size = new System.Drawing.Size(500, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 840);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Verifica ruolo";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // btnCreaSupporto
            // 
            this.btnCreaSupporto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreaSupporto.Location = new System.Drawing.Point(450, 840);
            this.btnCreaSupporto.Name = "btnCreaSupporto";
            this.btnCreaSupporto.Size = new System.Drawing.Size(200, 36);
            this.btnCreaSupporto.Text = "Crea supporto";
            this.btnCreaSupporto.UseVisualStyleBackColor = true;
            this.btnCreaSupporto.Click += new System.EventHandler(this.btnCreaSupporto_Click);
            // 
            // dataGridRisultato
            // 
            this.dataGridRisultato.AllowUserToAddRows = false;
            this.dataGridRisultato.AllowUserToDeleteRows = false;
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 890);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmMinutaRuolo450
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 600);
            this.Controls.Add(this.lblannoruolo);
            this.Controls.Add(this.annoruolo);
            this.Controls.Add(this.lbltiporuolo);
            this.Controls.Add(this.tiporuolo);
            this.Controls.Add(this.lbltipoatto);
            this.Controls.Add(this.tipoatto);
            this.Controls.Add(this.lblpercorso);
            this.Controls.Add(this.percorso);
            this.Controls.Add(this.lblcampoB);
            this.Controls.Add(this.campoB);
            this.Controls.Add(this.lblcampoG);
            this.Controls.Add(this.campoG);
            this.Controls.Add(this.lblcampoH);
            this.Controls.Add(this.campoH);
            this.Controls.Add(this.lblcampoI);
            this.Controls.Add(this.campoI);
            this.Controls.Add(this.lblcampoJ);
            this.Controls.Add(this.campoJ);
            this.Controls.Add(this.lblcampoK);
            this.Controls.Add(this.campoK);
            this.Controls.Add(this.lblcampoL);
            this.Controls.Add(this.campoL);
            this.Controls.Add(this.lblcampoM);
            this.Controls.Add(this.campoM);
            this.Controls.Add(this.lblcampoN);
            this.Controls.Add(this.campoN);
            this.Controls.Add(this.lblcampoO);
            this.Controls.Add(this.campoO);
            this.Controls.Add(this.lblcampoP);
            this.Controls.Add(this.campoP);
            this.Controls.Add(this.lblcampoR);
            this.Controls.Add(this.campoR);
            this.Controls.Add(this.lblcampoS);
            this.Controls.Add(this.campoS);
            this.Controls.Add(this.lblcampoY);
            this.Controls.Add(this.campoY);
            this.Controls.Add(this.lblcampoZ);
            this.Controls.Add(this.campoZ);
            this.Controls.Add(this.lblcampoAA);
            this.Controls.Add(this.campoAA);
            this.Controls.Add(this.lblcampoBB);
            this.Controls.Add(this.campoBB);
            this.Controls.Add(this.lblcampoCC);
            this.Controls.Add(this.campoCC);
            this.Controls.Add(this.lblcampoDD);
            this.Controls.Add(this.campoDD);
            this.Controls.Add(this.lblcampoHH);
            this.Controls.Add(this.campoHH);
            this.Controls.Add(this.lblcampoII);
            this.Controls.Add(this.campoII);
            this.Controls.Add(this.lblrecordm10_1);
            this.Controls.Add(this.recordm10_1);
            this.Controls.Add(this.lblrecordm10_2);
            this.Controls.Add(this.recordm10_2);
            this.Controls.Add(this.lblrecordm10_3);
            this.Controls.Add(this.recordm10_3);
            this.Controls.Add(this.lblrecordm10_4);
            this.Controls.Add(this.recordm10_4);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnCreaSupporto);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmMinutaRuolo450";
            this.Text = "Minuta Ruolo 450";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblannoruolo;
        private System.Windows.Forms.MaskedTextBox annoruolo;
        private System.Windows.Forms.Label lbltiporuolo;
        private System.Windows.Forms.TextBox tiporuolo;
        private System.Windows.Forms.Label lbltipoatto;
        private System.Windows.Forms.TextBox tipoatto;
        private System.Windows.Forms.Label lblpercorso;
        private System.Windows.Forms.TextBox percorso;
        private System.Windows.Forms.Label lblcampoB;
        private System.Windows.Forms.TextBox campoB;
        private System.Windows.Forms.Label lblcampoG;
        private System.Windows.Forms.TextBox campoG;
        private System.Windows.Forms.Label lblcampoH;
        private System.Windows.Forms.TextBox campoH;
        private System.Windows.Forms.Label lblcampoI;
        private System.Windows.Forms.TextBox campoI;
        private System.Windows.Forms.Label lblcampoJ;
        private System.Windows.Forms.TextBox campoJ;
        private System.Windows.Forms.Label lblcampoK;
        private System.Windows.Forms.TextBox campoK;
        private System.Windows.Forms.Label lblcampoL;
        private System.Windows.Forms.TextBox campoL;
        private System.Windows.Forms.Label lblcampoM;
        private System.Windows.Forms.TextBox campoM;
        private System.Windows.Forms.Label lblcampoN;
        private System.Windows.Forms.TextBox campoN;
        private System.Windows.Forms.Label lblcampoO;
        private System.Windows.Forms.TextBox campoO;
        private System.Windows.Forms.Label lblcampoP;
        private System.Windows.Forms.TextBox campoP;
        private System.Windows.Forms.Label lblcampoR;
        private System.Windows.Forms.TextBox campoR;
        private System.Windows.Forms.Label lblcampoS;
        private System.Windows.Forms.TextBox campoS;
        private System.Windows.Forms.Label lblcampoY;
        private System.Windows.Forms.TextBox campoY;
        private System.Windows.Forms.Label lblcampoZ;
        private System.Windows.Forms.TextBox campoZ;
        private System.Windows.Forms.Label lblcampoAA;
        private System.Windows.Forms.TextBox campoAA;
        private System.Windows.Forms.Label lblcampoBB;
        private System.Windows.Forms.TextBox campoBB;
        private System.Windows.Forms.Label lblcampoCC;
        private System.Windows.Forms.TextBox campoCC;
        private System.Windows.Forms.Label lblcampoDD;
        private System.Windows.Forms.TextBox campoDD;
        private System.Windows.Forms.Label lblcampoHH;
        private System.Windows.Forms.TextBox campoHH;
        private System.Windows.Forms.Label lblcampoII;
        private System.Windows.Forms.TextBox campoII;
        private System.Windows.Forms.Label lblrecordm10_1;
        private System.Windows.Forms.TextBox recordm10_1;
        private System.Windows.Forms.Label lblrecordm10_2;
        private System.Windows.Forms.TextBox recordm10_2;
        private System.Windows.Forms.Label lblrecordm10_3;
        private System.Windows.Forms.TextBox recordm10_3;
        private System.Windows.Forms.Label lblrecordm10_4;
        private System.Windows.Forms.TextBox recordm10_4;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.Button btnCreaSupporto;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
