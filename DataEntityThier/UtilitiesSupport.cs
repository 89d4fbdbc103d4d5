using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataEntityThier
{
    /// <summary>
    /// Helpers shared by the entities and the forms: the text of the input boxes turned into SQL
    /// values (normalize), date and number checks, the form's input controls copied into a
    /// Hashtable, the tax-code check and the suspension periods text ("2010-2012 2015 ").
    /// </summary>
    public class UtilitiesSupport
    {
        private static readonly CultureInfo _it = new CultureInfo("it-IT");

        private static readonly string[] _formatiData = new string[] {
            "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy HH.mm.ss", "d/M/yyyy H.mm.ss",
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff"
        };

        public UtilitiesSupport()
        {
        }

        /// <summary>
        /// Value text for SQL/XML by type tag: string ('' doubled), int32 (blank 0), datetime
        /// (yyyy-MM-dd, blank ""), int32ID (blank or 0 null), float ('.' separator, blank 0),
        /// stringID (quoted literal or null), bit (1/0), datetimenull ('yyyy-MM-dd' or null).
        /// </summary>
        public string normalize(string value, string typeTag)
        {
            if (value == null) value = "";
            bool vuoto = campoVuoto(value);
            switch (typeTag)
            {
                case "string":
                    return value.Replace("'", "''");
                case "int32":
                    return vuoto ? "0" : intero(value);
                case "int32ID":
                    if (vuoto || value.Trim() == "0") return "null";
                    return intero(value);
                case "float":
                    return vuoto ? "0" : decimale(value);
                case "stringID":
                    return vuoto ? "null" : "'" + value.Replace("'", "''") + "'";
                case "bit":
                    string b = value.Trim().ToUpper();
                    return (b == "1" || b == "TRUE" || b == "S" || b == "SI") ? "1" : "0";
                case "datetime":
                    return vuoto ? "" : dataSql(value);
                case "datetimenull":
                    return vuoto ? "null" : "'" + dataSql(value) + "'";
                default:
                    return value.Replace("'", "''");
            }
        }

        /// <summary>True when the text is a valid date (dd/MM/yyyy, with or without time). A blank
        /// box or an empty mask ("  /  /") is never a date.</summary>
        public bool IsDate(string value)
        {
            return IsDate(value, true);
        }

        /// <summary>obbligatoria: the field is mandatory (the callers' flag). Blank gives false in
        /// both cases; the callers decide what a blank mandatory field means.</summary>
        public bool IsDate(string value, bool obbligatoria)
        {
            DateTime d;
            return leggiData(value, out d);
        }

        /// <summary>Date text of the database (yyyy-MM-dd or a DateTime text) as dd/MM/yyyy; blank
        /// gives "".</summary>
        public string DataNormal(string value)
        {
            DateTime d;
            if (value == null || campoVuoto(value)) return "";
            if (!leggiData(value, out d)) return value;
            return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>True when the text is a number as the program writes it (it-IT): an integer or a
        /// decimal with ',' and '.' between thousands.</summary>
        public bool isNumeric(string value)
        {
            double n;
            if (value == null || value.Trim() == "") return false;
            return double.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, _it, out n);
        }

        /// <summary>
        /// Copies the form's input controls, also inside panels, tabs and group boxes, into item,
        /// keyed by the control's Name: text boxes and masked boxes by Text, combo boxes by
        /// SelectedValue, check boxes as "1"/"0", grids as the grid itself (the entities read their
        /// rows, e.g. item["dataGridprovvedimenti"]). Keys already in item are overwritten.
        /// All callers pass false as the third argument.
        /// </summary>
        public Hashtable setHashTableItem(Hashtable item, Control.ControlCollection controls, bool flag)
        {
            foreach (Control c in controls)
            {
                if (c.Name != "")
                {
                    if (c is TextBoxBase)
                        item[c.Name] = c.Text;
                    else if (c is ComboBox)
                    {
                        ComboBox cb = (ComboBox)c;
                        item[c.Name] = cb.SelectedValue != null ? cb.SelectedValue.ToString() : cb.Text;
                    }
                    else if (c is CheckBox)
                        item[c.Name] = ((CheckBox)c).Checked ? "1" : "0";
                    else if (c is DataGridView)
                        item[c.Name] = c;
                }
                if (c.HasChildren && !(c is DataGridView) && !(c is TextBoxBase) && !(c is ComboBox))
                    setHashTableItem(item, c.Controls, flag);
            }
            return item;
        }

        /// <summary>A blank box or an empty mask gives DBNull (for a grid cell), else the text.</summary>
        public object normalizzacampoVuotoGrid(string value)
        {
            if (value == null || campoVuoto(value)) return DBNull.Value;
            return value;
        }

        /// <summary>Sorts the rows of an unbound grid of (start date, end date) texts by date:
        /// start date first, then end date; blank dates go last.</summary>
        public void _tmpGridSort(DataGridView grid)
        {
            grid.Sort(new ComparaRigheData(this));
        }

        private class ComparaRigheData : IComparer
        {
            private UtilitiesSupport _util;

            public ComparaRigheData(UtilitiesSupport util)
            {
                _util = util;
            }

            public int Compare(object x, object y)
            {
                DataGridViewRow r1 = (DataGridViewRow)x;
                DataGridViewRow r2 = (DataGridViewRow)y;
                for (int i = 0; i < r1.Cells.Count && i < 2; i++)
                {
                    int c = _util.comparaDate(r1.Cells[i].Value, r2.Cells[i].Value);
                    if (c != 0) return c;
                }
                return r1.Index.CompareTo(r2.Index);
            }
        }

        private int comparaDate(object a, object b)
        {
            DateTime d1, d2;
            bool ok1 = leggiData(a == null ? "" : a.ToString(), out d1);
            bool ok2 = leggiData(b == null ? "" : b.ToString(), out d2);
            if (ok1 && ok2) return d1.CompareTo(d2);
            if (ok1) return -1;
            if (ok2) return 1;
            return 0;
        }

        /// <summary>True when the code is a 16-character tax code (digits may be replaced by the
        /// letters used for homonyms) whose last letter is the check letter of the first 15.</summary>
        public bool CheckCodiceFiscale(string codiceFiscale)
        {
            if (codiceFiscale == null) return false;
            string cf = codiceFiscale.Trim().ToUpper();
            if (!Regex.IsMatch(cf, "^[A-Z]{6}[0-9LMNPQRSTUV]{2}[ABCDEHLMPRST][0-9LMNPQRSTUV]{2}[A-Z][0-9LMNPQRSTUV]{3}[A-Z]$"))
                return false;
            return new GeneraCodiceFiscale().CodFiscControl(cf.Substring(0, 15)) == cf[15];
        }

        /// <summary>Years (column Anno, in order) as period text: consecutive years joined as
        /// "a-b", each period followed by a space, e.g. "2010-2012 2015 ".</summary>
        public string RicavaAnniPeriodi(DataTable anni)
        {
            string periodi = "";
            int inizio = 0, fine = 0;
            foreach (DataRow r in anni.Rows)
            {
                int anno = Convert.ToInt32(r["Anno"]);
                if (inizio != 0 && anno == fine + 1)
                {
                    fine = anno;
                    continue;
                }
                if (inizio != 0)
                    periodi += periodo(inizio, fine);
                inizio = anno;
                fine = anno;
            }
            if (inizio != 0)
                periodi += periodo(inizio, fine);
            return periodi;
        }

        private string periodo(int inizio, int fine)
        {
            return (inizio == fine ? inizio.ToString() : inizio.ToString() + "-" + fine.ToString()) + " ";
        }

        /// <summary>Period text ("2010-2012 2015 ") as a table with one row per year, column Anno.</summary>
        public DataTable ConvertiPeriodiInElencoAnni(string periodi)
        {
            DataTable dt = new DataTable("Anni");
            dt.Columns.Add("Anno", typeof(int));
            foreach (string p in periodi.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] estremi = p.Split('-');
                int inizio = Convert.ToInt32(estremi[0]);
                int fine = Convert.ToInt32(estremi[estremi.Length - 1]);
                for (int anno = inizio; anno <= fine; anno++)
                    dt.Rows.Add(anno);
            }
            return dt;
        }

        // Blank text or a masked date box left empty ("  /  /").
        private bool campoVuoto(string value)
        {
            return value.Replace("/", "").Replace("_", "").Trim() == "";
        }

        private bool leggiData(string value, out DateTime d)
        {
            d = DateTime.MinValue;
            if (value == null || campoVuoto(value)) return false;
            string v = value.Trim();
            return DateTime.TryParseExact(v, _formatiData, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(v, _it, DateTimeStyles.None, out d);
        }

        private string dataSql(string value)
        {
            DateTime d;
            if (!leggiData(value, out d))
                throw new FormatException("Data non valida: " + value);
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private string intero(string value)
        {
            long n;
            bool b;
            string v = value.Trim();
            if (long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n.ToString(CultureInfo.InvariantCulture);
            if (bool.TryParse(v, out b)) return b ? "1" : "0";
            throw new FormatException("Valore numerico non valido: " + value);
        }

        private string decimale(string value)
        {
            decimal n;
            string v = value.Trim();
            // Italian text ("1.234,56" or "12,5") drops the thousands dots; otherwise '.' is the
            // decimal point already (e.g. "12.5").
            if (v.Contains(",")) v = v.Replace(".", "").Replace(",", ".");
            if (!decimal.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                throw new FormatException("Valore numerico non valido: " + value);
            return n.ToString(CultureInfo.InvariantCulture);
        }
    }
}
