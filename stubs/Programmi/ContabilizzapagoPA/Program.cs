// Stand-in for the pagoPA posting program (settings GALDALIAPathContabilizzapagoPA and
// GALDALIAExeContabilizzapagoPA, started with the board's id, the working date and the user id): it records the
// arguments it got, one line per start, in ContabilizzapagoPA.argomenti.txt in the current folder (the folder
// the calling program runs in), and exits 0.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        File.AppendAllText("ContabilizzapagoPA.argomenti.txt", string.Join(" | ", args) + Environment.NewLine);
        return 0;
    }
}
