// Stand-in for the web site's update client (the program named by the settings PathSiteWebClient and
// ExeSiteWebClient, started by the register export for the DNN804 site): it records the arguments it got, one
// line per start, in SiteWebClient.argomenti.txt in the current folder (the folder the calling program runs in),
// and exits 0.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        File.AppendAllText("SiteWebClient.argomenti.txt", string.Join(" | ", args) + Environment.NewLine);
        return 0;
    }
}
