namespace DataEntityThier
{
    /// <summary>
    /// Filter of the dues check (CaricaComboBox.CboFiltroControlloMorosità). The print form
    /// (frmStampaSituazioneMorosit_Praticanti) reads the values: 9 all rows, 0 regular,
    /// 1 in debit, 2 in credit, 4 debit and credit.
    /// </summary>
    public enum EnumFiltroControlloMorosita
    {
        Regolare = 0,
        Debito = 1,
        Credito = 2,
        Anomalie = 3,
        SoloDebitieCrediti = 4,
        Tutto = 9
    }

    /// <summary>
    /// Kinds of mismatch against the national register (CaricaComboBox.CboFiltroErroriAnagrafeNazionale).
    /// </summary>
    public enum EnumFiltroErroriAnNaz
    {
        Tutti,
        Status,
        DataIscrizione,
        CodiceFiscale,
        Cognome,
        Nome,
        Nascita,
        Sesso,
        Indirizzo,
        Localita,
        Provincia,
        Cap,
        Email,
        PEC
    }
}
