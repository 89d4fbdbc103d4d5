/*
 * Builds a summary DataSet named RiepilogoIscritti for a range of years from two sources. The
 * first is the per-member rows of ControlloContributivoIscritti, copied in as table DtControllo.
 * The second is DtPosizioni, which holds, for each year, a count of members per legal-position
 * type read from VarGiuriIscritto, then an Esonerati row, then a "Totale contributo" row comparing
 * the contribution due with the amount collected. AnnoIniziale, AnnoFinale and the Solo* filters
 * must be set before EseguiControllo is called. The year range and the SoloIscritti,
 * SoloCancellati and SoloSospesi filters are passed through to the contribution check.
 */
using System;
using System.Linq;
using System.Data;

namespace DataEntityThier
{
    public class ControlloRiepilogativoIscritti
    {
        /// <summary>
        /// Runs every database read in EseguiControllo: the position counts and the two
        /// collected-amount totals.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Provides normalize, which formats the 31 December date of each year before it is
        /// embedded in the SQL text.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        //---------------------------------
        short _annoIniziale;
        short _annoFinale;
        bool _soloIscritti;
        bool _soloCancellati;
        bool _soloSospesi;
        bool _soloEsonerati;
        string _whereCond;
        //-------------------------------
        public short AnnoIniziale
        {
            get { return _annoIniziale; }
            set { _annoIniziale = value; }
        }

        public short AnnoFinale
        {
            get { return _annoFinale; }
            set { _annoFinale = value; }
        }

        public bool SoloIscritti
        {
            get { return _soloIscritti; }
            set { _soloIscritti = value; }
        }

        public bool SoloCancellati
        {
            get { return _soloCancellati; }
            set { _soloCancellati = value; }
        }

        public bool SoloSospesi
        {
            get { return _soloSospesi; }
            set { _soloSospesi = value; }
        }

        public bool SoloEsonerati
        {
            get { return _soloEsonerati; }
            set { _soloEsonerati = value; }
        }

        public string WhereCond
        {
            get { return _whereCond; }
            set { _whereCond = value; }
        }

        //-------------------------------
        public ControlloRiepilogativoIscritti(DateTime DataSistema)
        {
            _annoIniziale = 0;
            _annoFinale = 0;
            _soloIscritti = false;
            _soloCancellati = false;
            _soloSospesi = false;
            _soloEsonerati = false;
        }

        public DataSet EseguiControllo()
        {
            try
            {
                DataSet dstControlloMorosità = new DataSet();
                double totaleDareRicevute = 0;
                string StipenPosizione = "";

                ControlloContributivoIscritti controlloContributivoIscritti = new ControlloContributivoIscritti(DateTime.Now);
                controlloContributivoIscritti.AnnoIniziale = this.AnnoIniziale;
                controlloContributivoIscritti.AnnoFinale = this.AnnoFinale;
                controlloContributivoIscritti.SoloCancellati = this.SoloCancellati;
                controlloContributivoIscritti.SoloIscritti = this.SoloIscritti;
                controlloContributivoIscritti.SoloSospesi = this.SoloSospesi;

                DataTable dtControlloMorosità = controlloContributivoIscritti.EseguiControllo();
                dtControlloMorosità.TableName = "DtControllo";
                dstControlloMorosità.DataSetName = "RiepilogoIscritti";
                // The dataset gets a copy, so it owns its own table while the original
                // dtControlloMorosità is still read below for the per-year Esonerati and
                // due-contribution sums.
                dstControlloMorosità.Tables.Add(dtControlloMorosità.Copy());

                DataTable dtPosizioni = new DataTable();
                dtPosizioni.TableName = "DtPosizioni";
                DataColumn dc0 = new DataColumn("Anno");
                DataColumn dc1 = new DataColumn("PG");
                DataColumn dc2 = new DataColumn("NumPG");
                DataColumn dc3 = new DataColumn("ContributoDovuto");
                DataColumn dc4 = new DataColumn("ContributoVersato");
                dc0.DataType = System.Type.GetType("System.Int32");
                dc1.DataType = System.Type.GetType("System.String");
                dc2.DataType = System.Type.GetType("System.Int32");
                dc3.DataType = System.Type.GetType("System.Double");
                dc4.DataType = System.Type.GetType("System.Double");
                dtPosizioni.Columns.Add(dc0);
                dtPosizioni.Columns.Add(dc1);
                dtPosizioni.Columns.Add(dc2);
                dtPosizioni.Columns.Add(dc3);
                dtPosizioni.Columns.Add(dc4);

                // The bounds are inclusive; if AnnoIniziale is greater than AnnoFinale no
                // DtPosizioni rows are produced, and with both left at their default of 0 the loop
                // runs once, for year 0.
                for (int anno = AnnoIniziale; anno <= AnnoFinale; anno++)
                {
                    // imposta where sulle decorrenze
                    StipenPosizione = "";
                    // Together, the three conditions keep a position record only if it started by
                    // 31 December of the year, has no end date or ends on or after that day, and
                    // is not followed by a later IX, CA, ES or CS record of the same member that
                    // started by then. Each member therefore counts once, under the position in
                    // force at year end.
                    StipenPosizione = StipenPosizione + "isnull(VarGiuriIscritto.DataDecorrenza,'') <= '" + util.normalize("31/12/" + anno.ToString(), "datetime") + "' And ";
                    //con termine gestito
                    StipenPosizione = StipenPosizione + "(isnull(VarGiuriIscritto.DataTermine,'') = '' or (isdate(VarGiuriIscritto.DataTermine) = 1 and  VarGiuriIscritto.DataTermine >= '" + util.normalize("31/12/" + anno.ToString(), "datetime") + "')) And ";
                    // gestione cambio posizioni in corso iscrizione
                    StipenPosizione = StipenPosizione + " not Exists (select * from VarGiuriIscritto VarG where VarGiuriIscritto.IdDatiIscritto = VarG.IdDatiIscritto and  Upper(rtrim(VarG.TipoPosizioneGiuridica)) in ('IX','CA','ES','CS') and VarG.DataDecorrenza >  VarGiuriIscritto.DataDecorrenza and VarG.DataDecorrenza <= '" + util.normalize("31/12/" + anno.ToString(), "datetime") + "' AND (VarG.DataTERMINE <= '" + util.normalize("31/12/" + anno.ToString(), "datetime") + "' OR ISNULL(VarG.DataTERMINE,'') = '')) And ";
                    //where cond per stampa parziale
                    string StipenPosizioneCond = "";
                    if (this.SoloIscritti)
                        StipenPosizioneCond = StipenPosizioneCond + "\'IX\',\'ES\',";
                    if (this.SoloCancellati)
                        StipenPosizioneCond = StipenPosizioneCond + "\'CA\',\'CS\',";
                    if (this.SoloSospesi)
                        StipenPosizioneCond = StipenPosizioneCond + "\'IS\',";
                    // Each selected code is followed by a comma, and the "@" sentinel lets Replace
                    // remove the last one: SoloIscritti plus SoloSospesi gives "'IX','ES','IS',@"
                    // and then "'IX','ES','IS'".
                    StipenPosizioneCond = StipenPosizioneCond + "@";
                    //se estrazione normale
                    if ((!this.SoloIscritti) & (!this.SoloCancellati) & (!this.SoloSospesi))
                        StipenPosizione = StipenPosizione + " Upper(rtrim(VarGiuriIscritto.TipoPosizioneGiuridica)) in ('IX','CA','IS','ES','CS')";
                    else
                        StipenPosizione = StipenPosizione + " Upper(rtrim(VarGiuriIscritto.TipoPosizioneGiuridica)) in (" + StipenPosizioneCond.Replace(",@", "") + ")";
                    // The GROUP BY is carried inside the where argument so that it follows the
                    // conditions, which yields one row per position type with its count in NumPG.
                    DataTable tbStipen = _dataInterface.returnData("VarGiuriIscritto.TipoPosizioneGiuridica, Count(VarGiuriIscritto.TipoPosizioneGiuridica) as NumPG", "VarGiuriIscritto", StipenPosizione + " Group by VarGiuriIscritto.TipoPosizioneGiuridica", "");

                    // One row per position type found that year, with both amounts set to zero
                    // because only the count is meaningful here.
                    foreach (DataRow dr in tbStipen.Rows)
                    {
                        DataRow _newRow = dtPosizioni.NewRow();
                        _newRow[dc0] = anno;
                        _newRow[dc1] = dr["TipoPosizioneGiuridica"].ToString();
                        _newRow[dc2] = dr["NumPG"].ToString();
                        _newRow[dc3] = 0;
                        _newRow[dc4] = 0;
                        dtPosizioni.Rows.Add(_newRow);
                    }
                    DataRow _newRow1 = dtPosizioni.NewRow();
                    _newRow1[dc0] = anno;
                    _newRow1[dc1] = "Esonerati";
                    // NumPG is the sum of SeEsonero over that year's DtControllo rows. Field<int>
                    // requires anno and SeEsonero to be stored as Int32, and any other type
                    // throws.
                    _newRow1[dc2] = dtControlloMorosità.AsEnumerable().Where(y => y.Field<int>("anno") == anno).Sum(x => x.Field<int>("SeEsonero")).ToString();
                    _newRow1[dc3] = 0;
                    _newRow1[dc4] = 0;
                    dtPosizioni.Rows.Add(_newRow1);
                    
                    DataRow _newRow2 = dtPosizioni.NewRow();
                    _newRow2[dc0] = anno;
                    _newRow2[dc1] = "Totale contributo";
                    _newRow2[dc2] = 0;
                    // ContributoDovuto is the sum over that year's DtControllo rows, while
                    // ContributoVersato below comes from the receipts and distinte totals.
                    _newRow2[dc3] = dtControlloMorosità.AsEnumerable().Where(y => y.Field<int>("anno") == anno).Sum(x => x.Field<double>("ContributoDovuto")).ToString();
                    // Nets receipts for causali 04 and 05 of the year: type V counts as positive
                    // and every other type as negative, so a V of 100 and another receipt of 30
                    // give 70.
                    DataTable tbDare = _dataInterface.returnData("sum(case when tiporicevuta = 'V' then importo else importo * -1 end) as Totale", " [DettaglioRicevute]", "annoordinativo = " + anno.ToString() + " and idcodicecausali in ('04','05')", "");
                    // The total is reset for each year because the variable lives outside the
                    // loop; without the reset, one year's amount would carry into the next.
                    totaleDareRicevute = 0;
                    // SUM returns NULL when no rows match, so the IsNull test leaves the total at
                    // 0. Values are rounded to two decimals away from zero, so 0.125 becomes 0.13.
                    if (tbDare.Rows.Count > 0 && !tbDare.Rows[0].IsNull("Totale"))
                    {
                        totaleDareRicevute = totaleDareRicevute + Math.Round(Convert.ToDouble(tbDare.Rows[0]["Totale"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                    // Adds the imposta from DettDistEsat for entries whose competence year and
                    // distinta date both fall in the same year.
                    tbDare = _dataInterface.returnData("sum(imposta) as Totale", " [DettDistEsat]", "annocompetenza = " + anno.ToString() + " and year(dataDistinta) = " + anno.ToString(), "");
                    if (tbDare.Rows.Count > 0 && !tbDare.Rows[0].IsNull("Totale"))
                    {
                        totaleDareRicevute = totaleDareRicevute + Math.Round(Convert.ToDouble(tbDare.Rows[0]["Totale"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                    _newRow2[dc4] = totaleDareRicevute;
                    dtPosizioni.Rows.Add(_newRow2);
                }

                dstControlloMorosità.Tables.Add(dtPosizioni);
                return dstControlloMorosità;
            }
            catch (Exception ex)
            {
                // Any failure leaves as a plain Exception that keeps only the original message.
                throw new Exception(ex.Message);
            }
        }
    }
}
