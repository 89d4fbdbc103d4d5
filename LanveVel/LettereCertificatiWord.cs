/*
 * Produces Word mail-merge letters and certificates from database rows. Callers set the public
 * properties, then call CreaMailmerge. It copies every property onto a DataEntityThier.WordClass,
 * asks it to write a data file from the chosen view or table, opens or adds the Word template and
 * attaches that file as the merge data source. When ProtocollAutomatica is true it also runs the
 * merge, exports the result to PDF at OutputPathFile and quits Word without saving; otherwise Word
 * is left open with the template bound to its data. CreaMailmergeByFile skips the data extraction
 * and binds an existing data file to a new document based on the template.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WORD = Microsoft.Office.Interop.Word;

namespace LanveVel
{
    /// <summary>
    /// Holds its settings only as plain properties; none is validated here, and each is forwarded
    /// unchanged to WordClass in CreaMailmerge.
    /// </summary>
    public class LettereCertificatiWord
    {
        /// <summary>
        /// The protocol range is handed to WordClass as is; both ends start at zero.
        /// </summary>
        private int _protocolloDa;
        private int _protocolloA;
        private int _foglio;
        private int _codiceEx818;
        private int _annoProtocolloEx818;
        private int _numeroProtocolloEx818;
        private string _dataEmissioneCertificatoEx818;
        private string _dataDomandaEx818;
        private Hashtable _relazioniMancantiPraticanti;
        private string _tipoDocEsamiPraticanti;
        private DateTime _dataRifSessioneEsamiPraticanti;
        private bool _protocollAutomatica;
        private string _outputPathFile;
        private bool _seControlloContributivo;
        private DataTable _dtComplementare;
        private string _tipoLettera;

        public int ProtocolloDa
        {
            get { return _protocolloDa; }
            set { _protocolloDa = value; }
        }

        public int ProtocolloA
        {
            get { return _protocolloA; }
            set { _protocolloA = value; }
        }

        public int Foglio
        {
            get { return _foglio; }
            set { _foglio = value; }
        }
        /// <summary>
        /// _protocollAutomatica and _outputPathFile are not set here and keep their defaults, false
        /// and null. So CreaMailmerge neither executes the merge nor exports a PDF unless
        /// ProtocollAutomatica is set.
        /// </summary>
        public LettereCertificatiWord()
        {

            _protocolloA = 0;
            _protocolloDa = 0;

            _foglio = 0;
            _codiceEx818 = 0;
            _dataEmissioneCertificatoEx818 = "";
            _annoProtocolloEx818 = 0;
            _numeroProtocolloEx818 = 0;
            _dataDomandaEx818 = "";
            _relazioniMancantiPraticanti = null;
            _tipoDocEsamiPraticanti = "";
            _dataRifSessioneEsamiPraticanti = DateTime.MinValue;
            _seControlloContributivo = false;
            _dtComplementare = null;
            _tipoLettera="";
        }

        public int CodiceEx818
        {
            get { return _codiceEx818; }
            set { _codiceEx818 = value; }
        }

        public int AnnoProtocolloEx818
        {
            get { return _annoProtocolloEx818; }
            set { _annoProtocolloEx818 = value; }
        }

        public int NumeroProtocolloEx818
        {
            get { return _numeroProtocolloEx818; }
            set { _numeroProtocolloEx818 = value; }
        }

        public string DataEmissioneCertificatoEx818
        {
            get { return _dataEmissioneCertificatoEx818; }
            set { _dataEmissioneCertificatoEx818 = value; }
        }

        public string DataDomandaEx818
        {
            get { return _dataDomandaEx818; }
            set { _dataDomandaEx818 = value; }
        }
        public Hashtable RelazioniMancantiPraticanti
        {
            get { return _relazioniMancantiPraticanti; }
            set { _relazioniMancantiPraticanti = value; }
        }
        public string TipoDocEsamiPraticanti
        {
            get { return _tipoDocEsamiPraticanti; }
            set { _tipoDocEsamiPraticanti = value; }
        }

        public DateTime DataRifSessioniEsamiPraticanti
        {
            get { return _dataRifSessioneEsamiPraticanti; }
            set { _dataRifSessioneEsamiPraticanti = value; }
        }

        public bool ProtocollAutomatica
        {
            get { return _protocollAutomatica; }
            set { _protocollAutomatica = value; }
        }

        public string OutputPathFile
        {
            get { return _outputPathFile; }
            set { _outputPathFile = value; }
        }
        public bool SeControlloContributivo
        {
            get { return _seControlloContributivo; }
            set { _seControlloContributivo = value; }
        }

        public DataTable DtComplementare
        {
            get { return _dtComplementare; }
            set { _dtComplementare = value; }
        }

        public string TipoLettera
        {
            get { return _tipoLettera; }
            set { _tipoLettera = value; }
        }







        /// <summary>
        /// where, aliasItem and OrderBY are passed straight to WordClass.CreateMailMerge.
        /// seRegistro and SeAlbo choose the source view, with tabella as the fallback. documento
        /// chooses between adding a new document from the template and opening the template file
        /// itself.
        /// </summary>
        public void CreaMailmerge(string where, string pathModello, Boolean seRegistro, Boolean SeAlbo, Boolean waitClose, Boolean documento, string tabella, string aliasItem, string OrderBY)
        {
            DataEntityThier.WordClass word;
            // WordClass is built with the inverse of _protocollAutomatica: true for the manual
            // path, false for the automatic one.
            if (!_protocollAutomatica)
            {
                word = new DataEntityThier.WordClass(true);
            }
            else
            {
                word = new DataEntityThier.WordClass(false);
            }
            word.ProtocolloDa = this.ProtocolloDa;
            word.ProtocolloA = this.ProtocolloA;
            word.AnnoProtocolloEx818 = this.AnnoProtocolloEx818;
            word.CodiceEx818 = this.CodiceEx818;
            word.DataEmissioneCertificatoEx818 = this.DataEmissioneCertificatoEx818;
            word.NumeroProtocolloEx818 = this.NumeroProtocolloEx818;
            word.DataDomandaEx818 = this.DataDomandaEx818;
            word.Foglio = this.Foglio;
            word.RelazioniMancantiPraticanti = this.RelazioniMancantiPraticanti;
            word.TipoDocEsamiPraticanti = this.TipoDocEsamiPraticanti;
            word.DataRifSessioniEsamiPraticanti = this.DataRifSessioniEsamiPraticanti;
            // These two values come from Program globals, not from this instance.
            word.DataSistemaAccesso = Program.dataSistemaAccesso;
            word.DurataPraticantato = Program.DurataPraticantato;
            word.SeControlloContributivo = this.SeControlloContributivo;
            word.DtComplementare = this._dtComplementare;
            word.TipoLettera = this._tipoLettera;
            
           
            // Missing.Value fills every optional COM parameter that has to be passed by ref.
            object m = Missing.Value;
            object documentPath = pathModello.Trim();
            DateTime data = System.DateTime.Now;
            string fileName;
            // In document mode the data file gets a unique temporary name: an 18-digit timestamp
            // in yyyyMMddHHmmssffff format plus .txt. Otherwise it sits beside the template, e.g.
            // C:\Modelli\Lettera.dot gives c:\modelli\lettera.txt.
            if(documento)
                fileName = System.IO.Path.GetTempPath() + "\\" + data.ToString("yyyyMMddHHmmssffff") + ".txt";
            else
            fileName = pathModello.Trim().ToLower().Replace(".dot", ".txt");
            // The single & operator evaluates both flags. Only registro alone selects
            // ViewRegistroWord and only albo alone selects ViewAlboWord; both true or both false
            // fall through to tabella.
            if (seRegistro  & !SeAlbo)
                word.CreateMailMerge(where, "ViewRegistroWord", fileName, aliasItem, OrderBY);
            else if (SeAlbo & !seRegistro)
                word.CreateMailMerge(where, "ViewAlboWord", fileName, aliasItem, OrderBY);
            else
                word.CreateMailMerge(where, tabella, fileName, aliasItem,OrderBY);
           
            // CreateMailMerge has already been called with fileName by this point, even when the
            // template is missing.
            if (System.IO.File.Exists(Path.GetFullPath(pathModello.Trim())))
            {
                if (!documento)
                {
                    // Opens the template file itself, so any later save would write back to the
                    // template.
                    word.Document = word.WordObj.Documents.Open(ref documentPath, ref m, ref m, ref  m, ref m, ref  m, ref m, ref m, ref m, ref m, ref m, ref m, ref  m, ref m, ref m, ref m);
                }
                else
                {
                    // Creates a new document based on the template and leaves the template file
                    // untouched.
                    word.Document = word.WordObj.Documents.Add(ref documentPath, ref m, ref m, ref m);
                }
                // Binds the data file named in fileName as the merge source of the document just
                // opened.
                word.Document.MailMerge.OpenDataSource(
                    fileName,
                    ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m,
                    ref m, ref m);
                if (_protocollAutomatica)
                {
                    WORD.MailMerge doc = word.Document.MailMerge;
                    // Executing the merge produces the merged output; the export below reads the
                    // application's active document.
                    doc.Execute(ref m);
                    // Export must come before Word is closed below, otherwise the PDF is never
                    // written.
                    doc.Application.ActiveDocument.ExportAsFixedFormat(_outputPathFile, Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint, WORD.WdExportRange.wdExportAllDocument,
                   1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent, false, true, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref m);
                    // The application reference is kept before doc and word are cleared, so that
                    // Quit can still be called.
                    WORD._Application app = (WORD._Application)doc.Application;
                    object saveChanges = WORD.WdSaveOptions.wdDoNotSaveChanges;
                    doc = null;
                    word = null; // Questo per resettare tutto
                    // This closes only the Word instance used for the merge, without saving;
                    // other Word windows the user opened are left alone.
                    app.Quit(ref saveChanges, ref m, ref m);
                }
            }
            else
            {
                // Without a template file, Word only gets a blank document and no data source is
                // attached.
                word.WordObj.Documents.Add(ref m, ref m, ref m, ref  m);
            }
        }

        /// <summary>
        /// Unlike CreaMailmerge, this method always uses WordClass(true), writes no data file and
        /// never executes the merge or closes Word. _fileName must already point to a data file
        /// Word can read.
        /// </summary>
        public void CreaMailmergeByFile(string pathModello,string _fileName)
        {
            DataEntityThier.WordClass word;
           
                word = new DataEntityThier.WordClass(true);
            object m = Missing.Value;
            object documentPath = pathModello.Trim();
            // When the template is missing, a blank document is added instead and _fileName is
            // ignored.
            if (System.IO.File.Exists(Path.GetFullPath(pathModello.Trim())))
            {
                word.Document = word.WordObj.Documents.Add(ref documentPath, ref m, ref m, ref m);
                word.Document.MailMerge.OpenDataSource(
                   _fileName,
                   ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m,
                   ref m, ref m);
            }
            else
            {
                word.WordObj.Documents.Add(ref m, ref m, ref m, ref  m);
            }
        }
    }
}
