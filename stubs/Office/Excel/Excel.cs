// Stand-in for Microsoft Excel automation (the Microsoft.Office.Interop.Excel interop assembly), which
// can't be had here. It has only the types and members the program calls (Algorithms,
// AnagrafeNazionale, AnagrafeUnica, ProspettiCommEsamiStatoPraticanti,
// ProspettoSessioneEsamiStatoPraticanti and PrintDGV_Excel in 002), and does their work in memory:
// - a workbook has one worksheet whose cells keep the values they are given and give them back;
// - Workbook.SaveAs writes the cells to the asked path as tab-separated text (one row a line, CRLF;
//   a value holding a tab, a line break or a quote is put in quotes, quotes doubled), whatever the
//   asked format;
// - Workbooks.Open reads such a file (so a template is a tab-separated text file); a missing file,
//   or one that is not text (a real .xls/.xlsx), throws a COMException as Excel would fail;
// - a visible Excel shows its workbooks by writing each one, in the same form, to
//   <temp folder>/Excel/<name>.txt.
// Formatting (bold, column widths, number formats) is accepted and not kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool _visible;
        private readonly Workbooks _workbooks;

        public Application()
        {
            _workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value)
                    return;
                string cartella = Path.Combine(Path.GetTempPath(), "Excel");
                Directory.CreateDirectory(cartella);
                foreach (Workbook cartel in _workbooks.Elenco)
                    cartel.Scrivi(Path.Combine(cartella, cartel.Nome + ".txt"));
            }
        }

        /// <summary>
        /// The version here is always "16.0", unlike Excel, which reports the version that is
        /// installed.
        /// </summary>
        public string Version
        {
            get { return "16.0"; }
        }

        public bool DisplayAlerts { get; set; }

        /// <summary>
        /// Quit here only forgets the open workbooks and stops no process, unlike Excel, which
        /// closes the application.
        /// </summary>
        public void Quit()
        {
            _workbooks.Elenco.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private static int _contatore;
        private readonly Application _application;
        internal readonly List<Workbook> Elenco = new List<Workbook>();

        internal Workbooks(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// The Template argument is ignored, so a new workbook always starts with one empty sheet,
        /// where Excel would base the workbook on the template when one is given.
        /// </summary>
        public Workbook Add(object Template)
        {
            int numero = System.Threading.Interlocked.Increment(ref _contatore);
            Workbook cartel = new Workbook(this, "Cartel" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + numero);
            Elenco.Add(cartel);
            return cartel;
        }

        /// <summary>
        /// Only Filename is used, so the read-only, password, delimiter and other options have no
        /// effect, unlike Excel.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // A relative path is taken from the program's folder (Mono's File.Exists misses "Modelli\x.xlt").
            Filename = Path.GetFullPath(Filename);
            if (!File.Exists(Filename))
                throw new COMException("Impossibile trovare '" + Filename + "'. Verificare che il nome e il percorso del file siano corretti.", unchecked((int)0x800A03EC));
            string testo = File.ReadAllText(Filename, Encoding.UTF8);
            if (testo.IndexOf('\0') >= 0)
                throw new COMException("Impossibile aprire il file '" + Filename + "': il formato non è testo separato da tabulazioni.", unchecked((int)0x800A03EC));
            Workbook cartel = new Workbook(this, Path.GetFileNameWithoutExtension(Filename.Replace('\\', '/')));
            cartel.Leggi(testo);
            Elenco.Add(cartel);
            return cartel;
        }

        internal void Chiudi(Workbook cartel)
        {
            Elenco.Remove(cartel);
        }
    }

    public class Workbook
    {
        private readonly Workbooks _workbooks;
        private readonly Worksheet _foglio = new Worksheet();
        private readonly Sheets _sheets;
        internal readonly string Nome;

        internal Workbook(Workbooks workbooks, string nome)
        {
            _workbooks = workbooks;
            Nome = nome;
            _sheets = new Sheets(_foglio);
        }

        public object ActiveSheet
        {
            get { return _foglio; }
        }

        public Sheets Worksheets
        {
            get { return _sheets; }
        }

        public Sheets Sheets
        {
            get { return _sheets; }
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Scrivi(Convert.ToString(Filename));
        }

        /// <summary>
        /// SaveChanges and Filename are ignored and nothing is written, where Excel saves the
        /// workbook when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            _workbooks.Chiudi(this);
        }

        internal void Scrivi(string percorso)
        {
            StringBuilder testo = new StringBuilder();
            int righe = 0, colonne = 0;
            foreach (KeyValuePair<long, object> cella in _foglio.Celle)
            {
                righe = Math.Max(righe, Worksheet.Riga(cella.Key));
                colonne = Math.Max(colonne, Worksheet.Colonna(cella.Key));
            }
            for (int r = 1; r <= righe; r++)
            {
                for (int c = 1; c <= colonne; c++)
                {
                    if (c > 1)
                        testo.Append('\t');
                    object valore;
                    string s = _foglio.Celle.TryGetValue(Worksheet.Chiave(r, c), out valore) ? Convert.ToString(valore) : "";
                    if (s.IndexOfAny(new[] { '\t', '\r', '\n', '"' }) >= 0)
                        s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    testo.Append(s);
                }
                testo.Append("\r\n");
            }
            File.WriteAllText(percorso, testo.ToString(), Encoding.UTF8);
        }

        internal void Leggi(string testo)
        {
            int r = 1, c = 1, i = 0;
            StringBuilder valore = new StringBuilder();
            while (i < testo.Length)
            {
                char ch = testo[i];
                if (ch == '"' && valore.Length == 0)
                {
                    // A quoted value runs to the next single quote; a doubled quote is one quote.
                    i++;
                    while (i < testo.Length && !(testo[i] == '"' && (i + 1 >= testo.Length || testo[i + 1] != '"')))
                    {
                        valore.Append(testo[i]);
                        i += testo[i] == '"' ? 2 : 1;
                    }
                    i++;
                    continue;
                }
                if (ch == '\t' || ch == '\n' || ch == '\r')
                {
                    if (valore.Length > 0)
                        _foglio.Celle[Worksheet.Chiave(r, c)] = valore.ToString();
                    valore.Clear();
                    if (ch == '\t')
                        c++;
                    else
                    {
                        if (ch == '\r' && i + 1 < testo.Length && testo[i + 1] == '\n')
                            i++;
                        r++;
                        c = 1;
                    }
                }
                else
                    valore.Append(ch);
                i++;
            }
            if (valore.Length > 0)
                _foglio.Celle[Worksheet.Chiave(r, c)] = valore.ToString();
        }
    }

    public class Sheets
    {
        private readonly Worksheet _foglio;

        internal Sheets(Worksheet foglio)
        {
            _foglio = foglio;
        }

        public object get_Item(object Index)
        {
            return this[Index];
        }

        [IndexerName("Item_")]
        public object this[object Index]
        {
            get
            {
                // Only index 1 is found here, whereas Excel also accepts other sheet numbers and
                // sheet names.
                if (Convert.ToString(Index) != "1")
                    throw new COMException("Indice non valido.", unchecked((int)0x8002000B));
                return _foglio;
            }
        }
    }

    public class Worksheet
    {
        internal const int MaxRighe = 1048576;
        internal const int MaxColonne = 16384;
        internal readonly Dictionary<long, object> Celle = new Dictionary<long, object>();

        internal static long Chiave(int riga, int colonna)
        {
            return (long)riga * (MaxColonne + 1) + colonna;
        }

        internal static int Riga(long chiave)
        {
            return (int)(chiave / (MaxColonne + 1));
        }

        internal static int Colonna(long chiave)
        {
            return (int)(chiave % (MaxColonne + 1));
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRighe, MaxColonne); }
        }

        public Range UsedRange
        {
            get
            {
                if (Celle.Count == 0)
                    return new Range(this, 1, 1, 1, 1);
                int r1 = MaxRighe, c1 = MaxColonne, r2 = 1, c2 = 1;
                foreach (long chiave in Celle.Keys)
                {
                    r1 = Math.Min(r1, Riga(chiave));
                    c1 = Math.Min(c1, Colonna(chiave));
                    r2 = Math.Max(r2, Riga(chiave));
                    c2 = Math.Max(c2, Colonna(chiave));
                }
                return new Range(this, r1, c1, r2, c2);
            }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range primo = Riferimento(Cell1);
            Range secondo = Cell2 == null || Cell2 is System.Reflection.Missing ? primo : Riferimento(Cell2);
            return new Range(this, Math.Min(primo.Riga1, secondo.Riga1), Math.Min(primo.Colonna1, secondo.Colonna1),
                Math.Max(primo.Riga2, secondo.Riga2), Math.Max(primo.Colonna2, secondo.Colonna2));
        }

        // "B3" is a cell, "A:C" or "L:L" whole columns, "A1:AA1" a block.
        private Range Riferimento(object cella)
        {
            Range range = cella as Range;
            if (range != null)
                return range;
            string testo = Convert.ToString(cella).Replace("$", "").ToUpperInvariant();
            string[] parti = testo.Split(':');
            int[] a = Indirizzo(parti[0]);
            int[] b = Indirizzo(parti[parti.Length - 1]);
            int r1 = a[0] == 0 ? 1 : a[0], r2 = b[0] == 0 ? MaxRighe : b[0];
            return new Range(this, r1, a[1], r2, b[1]);
        }

        private static int[] Indirizzo(string testo)
        {
            int colonna = 0, i = 0;
            while (i < testo.Length && char.IsLetter(testo[i]))
                colonna = colonna * 26 + (testo[i++] - 'A' + 1);
            int riga = i < testo.Length ? int.Parse(testo.Substring(i)) : 0;
            if (colonna == 0)
                throw new COMException("Riferimento non valido: " + testo, unchecked((int)0x800A03EC));
            return new[] { riga, colonna };
        }
    }

    public class Range
    {
        private readonly Worksheet _foglio;
        internal readonly int Riga1, Colonna1, Riga2, Colonna2;

        internal Range(Worksheet foglio, int riga1, int colonna1, int riga2, int colonna2)
        {
            _foglio = foglio;
            Riga1 = riga1;
            Colonna1 = colonna1;
            Riga2 = riga2;
            Colonna2 = colonna2;
        }

        // Row and column are counted from the range's top left cell, as in Excel.
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Riga1 + Convert.ToInt32(RowIndex) - 1, c = Colonna1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_foglio, r, c, r, c);
            }
            // A value is kept with the type it was given, so a number written as an int comes back
            // as an int, where Excel would give it back as a double.
            set
            {
                int r = Riga1 + Convert.ToInt32(RowIndex) - 1, c = Colonna1 + Convert.ToInt32(ColumnIndex) - 1;
                long chiave = Worksheet.Chiave(r, c);
                if (value == null || Convert.ToString(value) == "")
                    _foglio.Celle.Remove(chiave);
                else
                    _foglio.Celle[chiave] = value;
            }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range Rows
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return new ColonneRange(_foglio, Riga1, Colonna1, Riga2, Colonna2); }
        }

        public Range EntireColumn
        {
            get { return new Range(_foglio, 1, Colonna1, Worksheet.MaxRighe, Colonna2); }
        }

        /// <summary>
        /// Count here is the number of rows, or the number of columns after Columns, where Excel's
        /// Range.Count counts cells.
        /// </summary>
        public virtual int Count
        {
            get { return Riga2 - Riga1 + 1; }
        }

        // The value of the range's top left cell; null when it is empty.
        public object Value2
        {
            // Excel gives a two-dimensional array for a range of several cells, while this stub
            // gives only the top left value.
            get
            {
                object valore;
                return _foglio.Celle.TryGetValue(Worksheet.Chiave(Riga1, Colonna1), out valore) ? valore : null;
            }
        }

        /// <summary>
        /// Text is the stored value turned into a string, with no number format applied as Excel's
        /// displayed text would have.
        /// </summary>
        public object Text
        {
            get { return Convert.ToString(Value2); }
        }

        public object NumberFormat { get; set; }

        public object ColumnWidth { get; set; }

        public Carattere Font
        {
            get { return new Carattere(); }
        }

        private class ColonneRange : Range
        {
            internal ColonneRange(Worksheet foglio, int riga1, int colonna1, int riga2, int colonna2)
                : base(foglio, riga1, colonna1, riga2, colonna2)
            {
            }

            public override int Count
            {
                get { return Colonna2 - Colonna1 + 1; }
            }
        }

        public class Carattere
        {
            public object Bold { get; set; }
        }
    }

    public enum XlPlatform
    {
        xlWindows = 2
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51,
        xlExcel8 = 56
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlSaveConflictResolution
    {
        xlOtherSessionChanges = 3
    }
}
