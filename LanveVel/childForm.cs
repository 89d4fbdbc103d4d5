using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;

namespace LanveVel
{
    ///<summary>
    ///    Classe che implementa una generica child form (editor maschera) ed è da questa che tutte le form di gestione
    ///    del progetto derivano.
    ///</summary> 
    public class childForm : Form
    {
        #region Property
        /// <summary>
        /// This holds the bitmap captured by CaptureScreen and later drawn by printDoc_PrintPage.
        /// It stays null until Stampa has run at least once.
        /// </summary>
        Bitmap memoryImage; // Contiene l'immagine per la stampa

        /// <summary>
        /// Starts as an empty string in the constructor. It is neither new nor edit until a caller
        /// sets it.
        /// </summary>
        private String _modalita; // Modalità: new o edit della form...

        /// <summary>
        /// Permette di settare e leggere la modalità della maschera
        /// new --> nuova maschera, edit --> maschera in modifica
        /// </summary>
        public String Modalita
        {
            get { return _modalita; }
            set { _modalita = value; }
        }

        private String _gridChoice; // Griglia scelta

        /// <summary>
        /// Permette di settare e leggere la griglia scelta
        /// </summary>
        public String GridChoice
        {
            get { return _gridChoice; }
            set { _gridChoice = value; }
        }

        private Form _openerForm; // Form che ha creato la form...

        /// <summary>
        /// Permette di settare e leggere la form che ha creato la presente...(problemi di visibilità)
        /// </summary>
        public Form OpenerForm
        {
            get { return _openerForm; }
            set { _openerForm = value; }
        }

        private Boolean _modale; // Maschera modale

        /// <summary>
        /// Indica se la maschera (form) è modale; alla chiusura di una maschera modale
        /// viene riabilitato l'albero della form MDI.
        /// </summary>
        public bool Modale
        {
            get { return _modale; }
            set { _modale = value; }
        }

        private Boolean _warning;

        /// <summary>
        /// Setta la form in modalità "avviso se non si conferma la maschera senza Salvare"...
        /// per le form dove serve tale avviso.
        /// </summary>
        public bool Warning
        {
            get { return _warning; }
            set { _warning = value; }
        }
        #endregion

        // The data row behind the grid's current row, kept at the double-click so that the save
        // can locate it again if the grid was re-sorted in between.
        internal static DataRow RigaDati(DataGridView griglia)
        {
            DataRowView rigaVista = griglia.CurrentRow.DataBoundItem as DataRowView;
            return rigaVista != null ? rigaVista.Row : null;
        }

        internal static int IndiceRiga(DataGridView griglia, DataRow riga, int indice)
        {
            if (riga == null || indice == 0)
                return indice;
            foreach (DataGridViewRow r in griglia.Rows)
            {
                DataRowView drv = r.DataBoundItem as DataRowView;
                if (drv != null && drv.Row == riga)
                    return r.Index + 1;
            }
            return indice;
        }

        /// <summary>
        /// Dichiarazione dell'API BitBlt di gdi32.
        /// La funzione 'bitblt' chiede argomenti:
        ///   - destinazione; coordinate X,Y                    // Contesto del dispositivo per la copia destinazione.
        ///   - dimensioni;                                     // larghezza e altezza dell'area copiata.
        ///   - origine; coordinate X,Y                         // Contesto del dispositivo per la copia origine.
        ///   - gestione del raster; per l'operazione bit      // 13369376 == SRCCOPY raster op code.
        /// </summary> 
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern long BitBlt(
                        IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight,
                        IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        /// <summary>
        /// variabili di stampa utili per la stampa
        /// </summary> 
        private PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// This preview dialog is created once per form and reused every time Stampa runs.
        /// </summary>
        private PrintPreviewDialog printPrewDial = new PrintPreviewDialog();

        /// <summary>
        /// Costruttore della classe childForm di default lancia le funzioni di colore della form e di settaggio delle proprietà
        /// di stampa
        /// </summary> 
        public childForm()
        {/// CODICE DI INIZIALIZZAZIONE
            // Each construction increments the shared counter, and Dispose decrements it only on
            // the branches that also call base.Dispose.
            Program.childFormNumber++;
            // This background colour is applied to every derived screen unless that screen
            // overrides it.
            this.BackColor = Color.FromArgb(196, 218, 252);
            MaximizeBox = false;
            _modalita = String.Empty;
            _openerForm = null;
            // The handler is attached once here, so repeated printing does not add more handlers.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            _modale = false;
        }

        /// <summary>
        /// Distruttore della classe childForm di default lancia le funzioni di chiusura della form
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // The prompt, the counter update and the parent notification run only on disposing; a
            // finalizer call with disposing set to false skips them all.
            if (disposing)
            {
                if (Warning)
                {
                    // If the user answers No, the counter is not decremented, the parent is not
                    // notified and base.Dispose is not called.
                    if (MessageBox.Show("Il salvataggio finale non è stato eseguito, conferma l'uscita", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Program.childFormNumber--;
                        // The cast throws if MdiParent is set to a form that is not an mdiForm. A
                        // null parent casts to null and skips the notification.
                        if ((mdiForm)MdiParent != null)
                        {
                            ((mdiForm)MdiParent).chiusuraChildForm();
                            // The tree is re-enabled only for modal forms, after chiusuraChildForm
                            // has run.
                            if (Modale) ((mdiForm)MdiParent).enableTree();
                        }
                        base.Dispose(disposing);
                    }
                }
                else
                {
                    Program.childFormNumber--;
                    if ((mdiForm)MdiParent != null)
                    {
                        ((mdiForm)MdiParent).chiusuraChildForm();
                        if (Modale) ((mdiForm)MdiParent).enableTree();
                    }
                    base.Dispose(disposing);
                }
            }

        }

        /// <summary>
        /// Funzione OnActivated di default, posiziona la form in alto.
        /// </summary> 
        protected override void OnActivated(EventArgs e)
        {
            // base.OnActivated is not called, so Activated event handlers on this form do not run.
            // Each activation moves the form back to the top of its container.
            this.Top = 0;
        }

        /// <summary>
        /// Funzione OnLoad di default, aggancia il clic sull'intestazione di riga a ogni griglia della form.
        /// </summary> 
        protected override void OnLoad(EventArgs e)
        {
            agganciaGriglie(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Aggancia intestazioneRiga_MouseClick alle griglie del controllo, anche dentro i contenitori.
        /// </summary> 
        private void agganciaGriglie(Control contenitore)
        {
            foreach (Control c in contenitore.Controls)
            {
                if (c is DataGridView) ((DataGridView)c).MouseClick += intestazioneRiga_MouseClick;
                else agganciaGriglie(c);
            }
        }

        /// <summary>
        /// Sotto Mono il clic sull'intestazione di riga seleziona la riga ma lascia la riga corrente dov'era:
        /// la riga scelta diventa corrente come su Windows (dove lo è già) e le righe selezionate restano tali.
        /// </summary> 
        private void intestazioneRiga_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView griglia = (DataGridView)sender;
            DataGridView.HitTestInfo hit = griglia.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader || !griglia.Rows[hit.RowIndex].Selected || griglia.CurrentCellAddress.Y == hit.RowIndex) return;
            DataGridViewRow[] selezionate = new DataGridViewRow[griglia.SelectedRows.Count];
            griglia.SelectedRows.CopyTo(selezionate, 0);
            int colonna = griglia.CurrentCellAddress.X >= 0 ? griglia.CurrentCellAddress.X : griglia.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
            griglia.CurrentCell = griglia.Rows[hit.RowIndex].Cells[colonna];
            foreach (DataGridViewRow r in selezionate) r.Selected = true;
        }

        /// <summary>
        /// Funzione Salva di default, viene sempre eseguita in OnBtnSave
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Salva()
        {//Deve essere implementato dal override nella form specifica
            // Derived screens must override this method; the default always reports failure after
            // showing the message.
            MessageBox.Show("MESSAGGIO DI DEBUG: Salvataggio non possibile, metodo 'Salva()' non implementato nella form visualizzata!", "Attenzione");
            return false;
        }

        /// <summary>
        /// Funzione Modifica di default, viene sempre eseguita in OnBtnEdit
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Modifica(DataGridViewRow recordDaModificare)
        {//Deve essere implementato dal override nella form specifica
            MessageBox.Show("MESSAGGIO DI DEBUG: Salvataggio non possibile, metodo 'Modifica' non implementato nella form visualizzata!", "Attenzione");
            return false;
        }

        /// <summary>
        /// Funzione Elimina di default, viene sempre eseguita in OnBtnEje
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Elimina()
        {//Deve essere implementato dal override nella form specifica
            MessageBox.Show("MESSAGGIO DI DEBUG: Metodo 'Elimina' non implementato nella form visualizzata!", "Attenzione");
            return false;
        }

        /// <summary>
        /// Funzione Edit di default, viene sempre eseguita in OnBtnUpdate
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Edit()
        {//Deve essere implementato dal override nella form specifica
            MessageBox.Show("MESSAGGIO DI DEBUG: Metodo 'Edit' non implementato nella form visualizzata!", "Attenzione");
            return false;
        }

        /// <summary>
        /// Funzione Search di default, viene sempre eseguita in OnBtnSearch
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Search()
        {
            // Unlike Salva, the default returns false without a message, so screens without search
            // fail silently.
            return false;
        }

        /// <summary>
        /// Funzione Copy di default, viene sempre eseguita in OnBtnCopy o OnCTXBtnCopy
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual Boolean Copy()
        {
            return false;
        }

        /// <summary>
        /// Funzione HelpTopic di default, viene sempre eseguita in OnBtnHelp
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual void HelpTopic()
        {
        }

        /// <summary>
        /// Funzione Link di default, viene sempre eseguita in OnMenuLink
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual void Link()
        {
        }

        /// <summary>
        /// Funzione Stampa di default, viene sempre eseguita in OnBtnPrint o OnMenuPrint
        /// Deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual void Stampa()
        {
            try
            {
                // The capture must happen before ShowDialog, because the preview draws the page
                // from the bitmap stored in memoryImage.
                CaptureScreen();
                // For example, a window titled Albo becomes ALBO in the print queue.
                printDoc.DocumentName = this.Text.ToUpper(); //Definisce il nome sul task dei documenti in stampa
                printPrewDial.Document = printDoc;
                printPrewDial.ShowDialog();
            }
            catch (Exception e)
            {
                // Any failure in the capture or the preview is shown to the user and not rethrown.
                MessageBox.Show(e.Message, "Stampa", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funzione EsportaInExcel di default, deve essere completata dal override nella form specifica
        /// </summary> 
        public virtual void EsportaInExcel()
        {
        }

        /// <summary>
        /// La funzione settoolbarbuttons rimane solo per retrocompatibilità ed evita il commento da inserire in ogni form...
        /// Viene usata di defoult in ogni OnFormLoad per i tool di default
        /// </summary> 
        public virtual void setToolBarButtons()
        {
            MessageBox.Show("MESSAGGIO DI DEBUG: Metodo 'setToolBarButtons()' non implementato nella form visualizzata!", "Attenzione");
        }

        /// <summary>
        /// Funzioni di debug per retrocompatibilità 
        /// </summary> 
        public virtual void NuovoRecord()
        {
        }

        /// <summary>
        /// Funzione privata CaptureScreen
        /// cattura e copia nell'immagine di stampa default l'immagine della child
        /// </summary> 
        private void CaptureScreen()
        {
            // These Graphics objects are never disposed here. Each device context is released only
            // after BitBlt has finished with it.
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            // The bitmap is sized to the whole window, but only the client area is copied. The
            // remaining strip stays at the bitmap's initial content.
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            IntPtr dc1 = myGraphics.GetHdc();
            IntPtr dc2 = memoryGraphics.GetHdc();
            // The copy starts at the client origin, so borders and title bar are not included.
            myGraphics.ReleaseHdc(dc1);
            memoryGraphics.ReleaseHdc(dc2);
            memoryGraphics.CopyFromScreen(this.PointToScreen(Point.Empty), Point.Empty, this.ClientRectangle.Size);
        }

        /// <summary>
        /// Lancio della stampa da CaptureScreen
        /// cattura e copia nell'immagine di stampa default l'immagine della child
        /// </summary> 
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The image is drawn at the page origin at its own size, on a single page.
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }
    }
}
