namespace LanveVel
{
    /// <summary>
    /// Riga collegata con il pulsante "Collega" (frmGrid.Link) o scelta nelle maschere di ricerca:
    /// tipo di anagrafica (A albo, R registro, E esterni, P professionisti, ANA altre anagrafiche)
    /// e identificativo della riga, letti da RecuperaProfessionista_Click.
    /// </summary>
    public static class datiLink
    {
        public static string _tableType = "";
        public static int _idTable = 0;
    }
}
