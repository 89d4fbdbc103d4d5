// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine). No .rpt file is
// read: a report keeps its name, its formula fields, its record selection and sort, and the data the
// program sets. The viewer shows them; ExportToDisk writes them to the asked file and PrintToPrinter
// to a print file in the folder of the appSetting CrystalPrintFolder (default: "print" beside the exe).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly ReportDatabase database = new ReportDatabase();
        private readonly Subreports subreports;
        private List<DataTable> dati = new List<DataTable>();

        internal string Nome = string.Empty;

        public ReportDocument()
        {
            subreports = new Subreports(this);
        }

        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public ReportDatabase Database { get { return database; } }
        public Subreports Subreports { get { return subreports; } }

        public string RecordSelectionFormula
        {
            get { return dataDefinition.RecordSelectionFormula; }
            set { dataDefinition.RecordSelectionFormula = value; }
        }

        public void Load(string filename)
        {
            // A path to a missing or unreadable file does not throw here, unlike the real Load,
            // which fails when it cannot open the report.
            Nome = Path.GetFileNameWithoutExtension(filename.Replace('\\', '/'));
        }

        public void Load(string filename, OpenReportMethod openMethod)
        {
            // The open method is ignored.
            Load(filename);
        }

        public void SetDataSource(DataSet dataSet)
        {
            dati = dataSet.Tables.Cast<DataTable>().ToList();
        }

        public void SetDataSource(DataTable dataTable)
        {
            dati = new List<DataTable> { dataTable };
        }

        public void SetDataSource(object val)
        {
            if (val is DataSet)
                SetDataSource((DataSet)val);
            else
                SetDataSource((DataTable)val);
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // The collated flag and the page range are ignored, so every row goes to the file,
            // while the real call prints only the asked pages.
            string cartella = ConfigurationManager.AppSettings["CrystalPrintFolder"];
            if (string.IsNullOrEmpty(cartella))
                cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(cartella);
            string file = Path.Combine(cartella, Nome + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            File.WriteAllText(file, "Copie\t" + nCopies + Environment.NewLine + Testo());
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            // The format is ignored and the file is always tab-separated text, while the real
            // export writes the chosen format.
            File.WriteAllText(fileName, Testo());
        }

        public void Dispose()
        {
            dati = new List<DataTable>();
        }

        /// <summary>
        /// The tables as the report shows them: the first (the report's main table) filtered by the
        /// record selection and ordered by the sort fields, the others as they were set.
        /// </summary>
        internal List<DataTable> Tabelle()
        {
            List<DataTable> tabelle = new List<DataTable>(dati);
            if (tabelle.Count > 0)
            {
                DataView vista = new DataView(tabelle[0]);
                vista.RowFilter = dataDefinition.FiltroRighe();
                vista.Sort = dataDefinition.SortFields.Ordinamento();
                tabelle[0] = vista.ToTable(tabelle[0].TableName);
            }
            return tabelle;
        }

        /// <summary>The report's heading as tab-separated lines: name, formula fields, selection.</summary>
        internal string Intestazione()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report\t" + Nome);
            foreach (FormulaFieldDefinition formula in dataDefinition.FormulaFields.Elenco)
                sb.AppendLine(formula.Name + "\t" + formula.Text);
            if (!string.IsNullOrEmpty(RecordSelectionFormula))
                sb.AppendLine("Selezione\t" + RecordSelectionFormula);
            return sb.ToString();
        }

        /// <summary>The report as tab-separated text: the heading, then each table with its columns and rows.</summary>
        internal string Testo()
        {
            StringBuilder sb = new StringBuilder(Intestazione());
            foreach (DataTable tabella in Tabelle())
            {
                sb.AppendLine();
                sb.AppendLine(tabella.TableName);
                sb.AppendLine(string.Join("\t", tabella.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow riga in tabella.Rows)
                    sb.AppendLine(string.Join("\t", riga.ItemArray.Select(v => Convert.ToString(v))));
            }
            return sb.ToString();
        }
    }

    public class Subreports
    {
        private readonly ReportDocument report;
        private readonly List<ReportDocument> elenco = new List<ReportDocument>();

        internal Subreports(ReportDocument report)
        {
            this.report = report;
        }

        public ReportDocument this[int index]
        {
            get
            {
                // Any index creates the subreports up to it, whereas the real collection holds
                // only the subreports the report contains.
                while (elenco.Count <= index)
                    elenco.Add(new ReportDocument { Nome = report.Nome + " - sottoreport " + elenco.Count });
                return elenco[index];
            }
        }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();
        private readonly SortFields sortFields = new SortFields();
        private string recordSelectionFormula = string.Empty;

        public FormulaFieldDefinitions FormulaFields { get { return formulaFields; } }
        public SortFields SortFields { get { return sortFields; } }

        public string RecordSelectionFormula
        {
            get { return recordSelectionFormula; }
            set { recordSelectionFormula = value ?? string.Empty; }
        }

        /// <summary>
        /// The record selection as a DataView filter: {Tabella.Campo} becomes [Campo], dateValue('d')
        /// a date literal, ucase(x) just x (the DataTable compares text without regard to case).
        /// </summary>
        internal string FiltroRighe()
        {
            string filtro = Regex.Replace(recordSelectionFormula, @"\{[^{}.]*\.([^{}]*)\}", "[$1]");
            filtro = Regex.Replace(filtro, @"\bucase\s*\(", "(", RegexOptions.IgnoreCase);
            return Regex.Replace(filtro, @"\bdateValue\s*\(\s*'([^']*)'\s*\)",
                m => "#" + DateTime.Parse(m.Groups[1].Value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                RegexOptions.IgnoreCase);
        }
    }

    public abstract class FieldDefinition
    {
        public string Name { get; internal set; }
    }

    public class FormulaFieldDefinition : FieldDefinition
    {
        private string text = string.Empty;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }
    }

    public class FormulaFieldDefinitions
    {
        internal readonly List<FormulaFieldDefinition> Elenco = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                FormulaFieldDefinition formula = Elenco.Find(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
                if (formula == null)
                {
                    // An unknown name adds a new formula here, while the real collection holds
                    // only formulas defined in the report.
                    formula = new FormulaFieldDefinition { Name = fieldName };
                    Elenco.Add(formula);
                }
                return formula;
            }
        }
    }

    public class SortField
    {
        public FieldDefinition Field { get; set; }
        public SortDirection SortDirection { get; set; }
    }

    public class SortFields
    {
        private readonly List<SortField> elenco = new List<SortField>();

        public SortField this[int index]
        {
            get
            {
                // Indexing past the end adds empty sort fields, which Ordinamento skips, while the
                // real collection has only the report's own sort fields.
                while (elenco.Count <= index)
                    elenco.Add(new SortField());
                return elenco[index];
            }
        }

        /// <summary>The sort fields that point at a field, as a DataView sort.</summary>
        internal string Ordinamento()
        {
            return string.Join(", ", elenco.Where(s => s.Field != null).Select(s => "[" + s.Field.Name + "] ASC"));
        }
    }

    public class DatabaseFieldDefinition : FieldDefinition
    {
        public string TableName { get; internal set; }
    }

    public class DatabaseFieldDefinitions
    {
        private readonly string tableName;

        internal DatabaseFieldDefinitions(string tableName)
        {
            this.tableName = tableName;
        }

        public DatabaseFieldDefinition this[string fieldName]
        {
            get { return new DatabaseFieldDefinition { Name = fieldName, TableName = tableName }; }
        }
    }

    /// <summary>A table of the report's database (named so as not to clash with System.Data names).</summary>
    public class ReportTable
    {
        private readonly DatabaseFieldDefinitions fields;

        internal ReportTable(string name)
        {
            fields = new DatabaseFieldDefinitions(name);
        }

        public DatabaseFieldDefinitions Fields { get { return fields; } }
    }

    public class ReportTables
    {
        public ReportTable this[string tableName]
        {
            // Any name gives a table here, with no check that the report has it, unlike the real
            // collection of the report's tables.
            get { return new ReportTable(tableName); }
        }
    }

    public class ReportDatabase
    {
        private readonly ReportTables tables = new ReportTables();

        public ReportTables Tables { get { return tables; } }
    }
}
