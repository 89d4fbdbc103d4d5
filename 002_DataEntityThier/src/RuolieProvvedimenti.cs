namespace DataEntityThier
{
    /// <summary>
    /// Grid of the fee rolls issued (table Ruoli) for "gestione ruoli e provvedimenti"; same
    /// columns as NuovoRuolo's grid over TmpRuoli, plus the roll's IdCartella and the kind of
    /// processing. The first column (IdDatiIscritto) is the hidden key of the grid.
    /// </summary>
    public class RuolieProvvedimenti
    {
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "Ruoli.IdDatiIscritto,Ruoli.ProvinciaCNE,Ruoli.ComuneCNE,Ruoli.AnnoRuolo, Ruoli.AnnoCompetenza, CASE WHEN Ruoli.TipoRuolo = 'O' THEN 'Ordinario' else 'Suppletivo' end as TipoRuolo," +
                        "DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, Ruoli.TipoTributo,Ruoli.Importo,Ruoli.CodiceIndirizzo as IndirizzoRAV," +
                        "CASE WHEN Ruoli.TipoElaborazione = 'A' THEN 'Automatica' ELSE 'Manuale' END AS TipoElaborazione,Ruoli.IdCartella,Ruoli.CCIntero,Ruoli.CCControCodice,Ruoli.CCConcessionaria",
                tableName = "Ruoli INNER JOIN  TipoTributo ON Ruoli.TipoTributo = TipoTributo.TipoTributo " +
                            "INNER JOIN  DatiIscritto ON Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                            "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ",
                whereCond = "",
                orderBy = "Ruoli.AnnoRuolo desc, DatiIscritto.Matricola"
            };
        }
    }
}
