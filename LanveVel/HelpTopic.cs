namespace LanveVel
{
    // Argomenti della guida usati da singole maschere; i numeri sono quelli di Program.menuTopic.
    public enum eHelp { U_Help_Tabelle_Tipologia_Esoneri = 1005 }

    public enum Help_Topic { TI9_Tabella_Motivo_irregolarita = 1005 }

    public enum HelpItems { FrmStampaListaProvvedimentiEsattoriali = 1007 }

    /// <summary>
    /// Costanti numeriche: MyHelp.registri.ToString() deve dare il numero dell'argomento.
    /// </summary>
    public static class MyHelp
    {
        public const int registri = 1007;
    }
}
