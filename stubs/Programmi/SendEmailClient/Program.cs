// Stand-in for SendEmailClient.EXE, the bulk e-mail program started after the e-mail/PEC CSV export (setting
// PathSendEmail): it records the arguments it got, one line per start, in SendEmailClient.argomenti.txt in the
// current folder (the folder the calling program runs in), and exits 0.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        File.AppendAllText("SendEmailClient.argomenti.txt", string.Join(" | ", args) + Environment.NewLine);
        return 0;
    }
}
