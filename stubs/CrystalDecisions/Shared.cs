// Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared): the three enums the program
// passes, with only the values it uses.
namespace CrystalDecisions.Shared
{
    public enum OpenReportMethod { OpenReportByDefault }

    public enum SortDirection { AscendingOrder }

    public enum ExportFormatType { ExcelRecord }
}
