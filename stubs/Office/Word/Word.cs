// Stand-in for Microsoft Word automation (the Microsoft.Office.Interop.Word interop assembly), which
// can't be had here. It has only the types and members the program calls (WordClass in 002,
// LettereCertificatiWord in 004), and does their work on plain text:
// - a document is the text of the file it was opened or created from (a plain-text template;
//   merge fields are written «Campo» or { MERGEFIELD Campo });
// - MailMerge.OpenDataSource reads the program's data file: a header line of column names and one
//   record a line, fields separated by ';', lines ended by CRLF;
// - MailMerge.Execute merges the template's text with each record, one after another (a page
//   break "\f" between records), into a new document that becomes the active one;
// - Document.ExportAsFixedFormat writes the document's text to the asked path (a plain text file,
//   not a real PDF);
// - a visible Word shows its documents by writing each one, as the user would see it (a main
//   document with its data source attached is shown merged), to <temp folder>/Word/<name>.txt.
// A missing file or one that is not plain text throws a COMException, as Word would fail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        private bool _visible;
        private Documents _documents;
        private Document _activeDocument;

        public Application()
        {
            _documents = new Documents(this);
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                foreach (Document documento in _documents.Elenco)
                    Mostra(documento);
            }
        }

        public Documents Documents
        {
            get { return _documents; }
        }

        public Document ActiveDocument
        {
            get
            {
                if (_activeDocument == null)
                    throw new COMException("Impossibile eseguire il comando perché non ci sono documenti aperti.", unchecked((int)0x800A1098));
                return _activeDocument;
            }
        }

        // Closes the documents unsaved (the stand-in keeps no changes to save).
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            _documents.Elenco.Clear();
            _activeDocument = null;
        }

        internal void Attiva(Document documento)
        {
            _activeDocument = documento;
            Mostra(documento);
        }

        internal void Mostra(Document documento)
        {
            if (!_visible)
                return;
            string cartella = Path.Combine(Path.GetTempPath(), "Word");
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, documento.Nome + ".txt"), documento.TestoVisibile(), Encoding.UTF8);
        }
    }

    public class Documents
    {
        private static int _contatore;
        private readonly Application _application;
        internal readonly List<Document> Elenco = new List<Document>();

        internal Documents(Application application)
        {
            _application = application;
        }

        internal Document Nuovo(string prefisso, string testo)
        {
            int numero = System.Threading.Interlocked.Increment(ref _contatore);
            Document documento = new Document(_application, prefisso + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + numero, testo);
            Elenco.Add(documento);
            _application.Attiva(documento);
            return documento;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string percorso = Convert.ToString(FileName);
            return Nuovo(Path.GetFileNameWithoutExtension(percorso.Replace('\\', '/')) + "_", LeggiTesto(percorso));
        }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // Without a template Word gives a blank document.
            if (Template == null || Template is System.Reflection.Missing)
                return Nuovo("Documento", "");
            return Nuovo("Documento", LeggiTesto(Convert.ToString(Template)));
        }

        internal static string LeggiTesto(string percorso)
        {
            // A relative path is taken from the program's folder (Mono's File.Exists misses "Modelli\x.doc").
            percorso = Path.GetFullPath(percorso);
            if (!File.Exists(percorso))
                throw new COMException("Impossibile trovare il file. Verificare il percorso e il nome del file (" + percorso + ").", unchecked((int)0x800A1436));
            string testo = File.ReadAllText(percorso, Encoding.UTF8);
            if (testo.IndexOf('\0') >= 0)
                throw new COMException("Il file " + percorso + " non è un documento di testo leggibile da questo sostituto di Word.", unchecked((int)0x800A1066));
            return testo;
        }
    }

    public class Document
    {
        private readonly Application _application;
        private readonly MailMerge _mailMerge;
        internal readonly string Nome;
        internal readonly string Testo;

        internal Document(Application application, string nome, string testo)
        {
            _application = application;
            Nome = nome;
            Testo = testo;
            _mailMerge = new MailMerge(application, this);
        }

        public MailMerge MailMerge
        {
            get { return _mailMerge; }
        }

        internal string TestoVisibile()
        {
            return _mailMerge.Campi == null ? Testo : _mailMerge.Unisci();
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            File.WriteAllText(OutputFileName, Testo, Encoding.UTF8);
        }
    }

    public class MailMerge
    {
        private static readonly Regex CampoUnione = new Regex(@"«\s*([^»]+?)\s*»|\{\s*MERGEFIELD\s+""?([^\s""}\\]+)""?[^}]*\}", RegexOptions.IgnoreCase);

        private readonly Application _application;
        private readonly Document _document;
        internal string[] Campi;
        private List<string[]> _record;

        internal MailMerge(Application application, Document document)
        {
            _application = application;
            _document = document;
        }

        public Application Application
        {
            get { return _application; }
        }

        public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly,
            ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection,
            ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType)
        {
            // Records end with CRLF; a lone CR inside a field stays part of the value.
            string[] righe = Documents.LeggiTesto(Name).Split('\n');
            List<string[]> record = new List<string[]>();
            string[] campi = null;
            foreach (string r in righe)
            {
                string riga = r.EndsWith("\r") ? r.Substring(0, r.Length - 1) : r;
                if (riga == "")
                    continue;
                if (campi == null)
                    campi = riga.TrimEnd(';').Split(';');
                else
                    record.Add(riga.Split(';'));
            }
            if (campi == null)
                throw new COMException("L'origine dati " + Name + " non contiene campi di unione.", unchecked((int)0x800A1722));
            Campi = campi;
            _record = record;
            _application.Mostra(_document);
        }

        public void Execute(ref object Pause)
        {
            if (Campi == null)
                throw new COMException("Il documento non è un documento principale di stampa unione.", unchecked((int)0x800A1722));
            _application.Documents.Nuovo("Lettere", Unisci());
        }

        internal string Unisci()
        {
            StringBuilder risultato = new StringBuilder();
            foreach (string[] valori in _record)
            {
                if (risultato.Length > 0)
                    risultato.Append('\f');
                risultato.Append(CampoUnione.Replace(_document.Testo, m =>
                {
                    string nome = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                    for (int i = 0; i < Campi.Length; i++)
                        if (string.Equals(Campi[i].Trim(), nome, StringComparison.OrdinalIgnoreCase))
                            return i < valori.Length ? valori[i] : "";
                    // A field that the data source does not have stays as it is.
                    return m.Value;
                }));
            }
            return risultato.ToString();
        }
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0
    }

    public enum WdExportFormat
    {
        wdExportFormatPDF = 17
    }

    public enum WdExportOptimizeFor
    {
        wdExportOptimizeForPrint = 0
    }

    public enum WdExportRange
    {
        wdExportAllDocument = 0
    }

    public enum WdExportItem
    {
        wdExportDocumentContent = 0
    }

    public enum WdExportCreateBookmarks
    {
        wdExportCreateNoBookmarks = 0
    }
}
