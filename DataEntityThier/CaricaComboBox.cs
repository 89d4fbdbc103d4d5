/*
 * Builds the item lists that feed drop-down selectors, each returned as a List of MyCollection
 * value/text pairs. Most methods pass a column list, a table or view name, a filter and an
 * ordering string to the shared DataInterface's returnData, then copy one key column and the
 * trimmed Descrizione column of each returned row into a pair. The other methods return fixed
 * lists built in code. Methods differ in whether they put a blank pair first, and whether they do
 * so when no rows come back, so a caller can get an empty list, a blank-only list or a populated
 * one. No method calls another, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Every method returns a new list on each call, so callers can change the returned list
    /// without affecting later calls.
    /// </summary>
    public class CaricaComboBox
    {
        /// <summary>
        /// One DataInterface is created with each CaricaComboBox and shared by all of its query
        /// methods.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// The blank pair is added only when the table has rows, so an empty TipoIndirizzi table
        /// gives an empty list even when aggiungiVuoto is true. The parameterless overload further
        /// down returns a fixed R/P/S list and never reads the table.
        /// </summary>
        public List<MyCollection> CboTipoIndirizzo(Boolean aggiungiVuoto)
        {
            DataTable dt = new DataTable();

            // The DataTable created on the line above is replaced by the one returnData gives
            // back.
            dt = _dataInterface.returnData("*", "TipoIndirizzi", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                if (aggiungiVuoto == true) lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    // The key goes into the pair as the raw field object, not as a string. Most
                    // other methods here call ToString first, so a consumer comparing values
                    // should expect this list's keys to keep the column's own type.
                    lst.Add(new MyCollection(dr["CodiceIndirizzo"], dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Reads the same table as CboTipoIndirizzo, but the filter keeps only the PT and ST codes.
        /// </summary>
        public List<MyCollection> CboTipoIndirizzoSocieta(Boolean aggiungiVuoto)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoIndirizzi", "CodiceIndirizzo In ('PT', 'ST')", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                if (aggiungiVuoto == true) lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    // The code is lowercased but not trimmed before the comparison. Example:
                    // CodiceIndirizzo "ST" with Descrizione "Sede  " becomes "Sede (Sede Legale)",
                    // while a PT row keeps only its trimmed description.
                    lst.Add(new MyCollection(dr["CodiceIndirizzo"], (dr["CodiceIndirizzo"].ToString().ToLower() == "st" ? dr["Descrizione"].ToString().Trim() + " (Sede Legale)" : dr["Descrizione"].ToString().Trim())));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The caller's where text goes to returnData unchanged. Only the two named columns are
        /// requested, and no blank pair is ever added.
        /// </summary>
        public List<MyCollection> CboTipoPosizioneGiuridica(string where)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("TipoPosizioneGiuridica, Descrizione", "TipoPosGiuridiche", where, "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["TipoPosizioneGiuridica"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The leading placeholder uses "0" as its value rather than the empty string that other
        /// methods use. A caller testing for "no selection" must check for "0" here. The
        /// placeholder is skipped when the table is empty.
        /// </summary>
        public List<MyCollection> CboCollegi()
        {
            DataTable dt = new DataTable();

            // The rows come back ordered by descrizione, so after the "0" placeholder the items
            // appear alphabetically.
            dt = _dataInterface.returnData("IdCollegi, Descrizione", "TabellaCollegi", "", "descrizione");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                lst.Add(new MyCollection("0", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdCollegi"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Both key and text are trimmed. An empty table gives an empty list with no placeholder.
        /// </summary>
        public List<MyCollection> CaricaCboTipoProfessionista()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("TipoProfessionista, Descrizione", "TipoProfessionista", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["TipoProfessionista"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The filter comes from the caller and the ordering is fixed to Descrizione, so the filter
        /// can narrow the list but not reorder it.
        /// </summary>
        public List<MyCollection> CboMotivoVariazione(string where)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("IdMotivoVariazione, Descrizione", "TipoMotivoVariazione", where, "Descrizione");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivoVariazione"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Fixed query with no filter, no ordering and no blank entry.
        /// </summary>
        public List<MyCollection> CboMotivoSospensionePraticante()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("IdMotivoSospensione, Descrizione", "TipoMotSospPratic", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivoSospensione"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The CodiceDipendenza key is converted with ToString but not trimmed, so any padding
        /// stored in the column stays in the value that callers compare against.
        /// </summary>
        public List<MyCollection> CboTipoDipendenzaCumuli()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("CodiceDipendenza, Descrizione", "TipoDipendenzaCumuli", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["CodiceDipendenza"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The values are the integer casts of the enum members, not strings, so the selected value
        /// must be cast back to EnumFiltroControlloMorosita. Their order is the order written here,
        /// not the enum's numeric order.
        /// </summary>
        public List<MyCollection> CboFiltroControlloMorosità()
        {
            return new List<MyCollection>()
            {
                new MyCollection((int)EnumFiltroControlloMorosita.Tutto, "Tutto"),
                new MyCollection((int)EnumFiltroControlloMorosita.Regolare, "Regolare"),
                new MyCollection((int)EnumFiltroControlloMorosita.Debito, "Debito"),
                new MyCollection((int)EnumFiltroControlloMorosita.Credito , "Credito"),
                new MyCollection((int)EnumFiltroControlloMorosita.Anomalie, "Anomalie"),
                new MyCollection((int)EnumFiltroControlloMorosita.SoloDebitieCrediti, "Solo posizioni a debito e credito")
            };
        }

        /// <summary>
        /// A blank pair comes first only when TipoAttivita returns rows.
        /// </summary>
        public List<MyCollection> CboCodiceAttività()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoAttivita", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["CodiceAttivita"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Same shape as CboCodiceAttività: a blank first when rows exist, then trimmed IdMotivo
        /// and Descrizione.
        /// </summary>
        public List<MyCollection> CboMotivoSgravio()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoMotiviSgraDisc", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivo"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Builds pairs from IdEsito in the same way, with a leading blank only for a non-empty
        /// result.
        /// </summary>
        public List<MyCollection> CboEsitoSgraviDiscarichi()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoEsitoSgraDisc", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdEsito"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Shares its query with CboMotivoEsoneriPraticanti. This version never adds a blank pair,
        /// and the IdMotivoEsonero key is not trimmed.
        /// </summary>
        public List<MyCollection> CboMotivoEsoneri()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoMotEsoneri", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivoEsonero"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The only difference from CboMotivoEsoneri is the leading blank pair, which is added only
        /// when rows exist.
        /// </summary>
        public List<MyCollection> CboMotivoEsoneriPraticanti()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoMotEsoneri", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                lst.Add(new MyCollection("", ""));
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivoEsonero"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Trimmed TipoTributo codes with no blank entry.
        /// </summary>
        public List<MyCollection> CboTributo()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoTributo", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["TipoTributo"].ToString().Trim(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// IdMotivoSanzione is converted but not trimmed, and there is no blank entry.
        /// </summary>
        public List<MyCollection> CboMotivoSanzioni()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoMotivoSanzione", "", "");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdMotivoSanzione"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The blank pair is added before the row check. The list therefore always has at least one
        /// item, even when the filter matches nothing.
        /// </summary>
        public List<MyCollection> CboFormePagamento()
        {
            DataTable dt = new DataTable();

            // The filter keeps only rows whose AttivoSelezione is non-zero.
            dt = _dataInterface.returnData("*", "TipoFormePagamento", "AttivoSelezione <> 0", "");

            List<MyCollection> lst = new List<MyCollection>();
            lst.Add(new MyCollection("", ""));
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdFormePagamento"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Uses the same active-row filter as CboFormePagamento and further keeps only descriptions
        /// containing the text SONDRIO. The blank pair is again present even with no match.
        /// </summary>
        public List<MyCollection> CboFormePagamentosoloBPS()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoFormePagamento", "AttivoSelezione <> 0 and descrizione like '%SONDRIO%'", "");

            List<MyCollection> lst = new List<MyCollection>();
            lst.Add(new MyCollection("", ""));
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdFormePagamento"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// The caller's filter is combined with an ascending Descrizione order. The leading blank
        /// is always present.
        /// </summary>
        public List<MyCollection> CboCausaliVersamento(string where)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TabellaCausaliVer", where, "Descrizione Asc");

            List<MyCollection> lst = new List<MyCollection>();
            lst.Add(new MyCollection("", ""));
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdCodiceCausali"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Same pattern as CboCausaliVersamento on TipoMotRitMedaglie, keyed by IdTipoRitiro: a
        /// blank first, then every row, even with no rows.
        /// </summary>
        public List<MyCollection> CboMotiviRitiroMedaglie(string where)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TipoMotRitMedaglie", where, "Descrizione Asc");

            List<MyCollection> lst = new List<MyCollection>();
            lst.Add(new MyCollection("", ""));
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new MyCollection(dr["IdTipoRitiro"].ToString(), dr["Descrizione"].ToString().Trim()));
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Each label joins TipologiaModello and CodiceModello with " - ". Example: a row with
        /// TipologiaModello "AL" and CodiceModello "X1" shows "AL - X1". One extra fixed entry is
        /// then added depending on bAlbo, but only when the query returned rows.
        /// </summary>
        public List<MyCollection> CboModelli(string where, Boolean bAlbo)
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "TabDefModelliWord", where, "CodiceModello Asc");

            List<MyCollection> lst = new List<MyCollection>();
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // IdModelli becomes the value, so the extra entries below must not clash with
                    // real model ids.
                    lst.Add(new MyCollection(dr["IdModelli"].ToString(), dr["TipologiaModello"].ToString().Trim() + " - " + dr["CodiceModello"].ToString().Trim()));
                }

                //se albo voglio aggiungere il modello di comunicazione attestato timbro/tessera
                if (bAlbo == true)
                {
                    // Adds the AL entry with value "1001", then re-sorts the whole list by
                    // getValue. This discards the CodiceModello order that the query asked for.
                    lst.Add(new MyCollection("1001", "AL - Comunicazione ritiro attestato tessera e timbro"));
                    lst = lst.OrderBy(o => o.getValue).ToList();
                }
                else
                {
                    // When bAlbo is false, the RE entry with value "1002" is added instead,
                    // followed by the same re-sort by getValue.
                    lst.Add(new MyCollection("1002", "RE - Comunicazione nuova ordinanza esami stato"));
                    lst = lst.OrderBy(o => o.getValue).ToList();
                }

                return lst;
            }

            return lst;
        }

        /// <summary>
        /// Fixed list with a blank first and two-digit codes. The codes are strings, so "01" and
        /// "1" are different values.
        /// </summary>
        public List<MyCollection> CboTipologiaCausaliVersamento()
        {
            return new List<MyCollection>()
            {
                new MyCollection("", ""),
                new MyCollection("01", "Quota Iscrizione"),
                new MyCollection("02", "Quota Associativa"),
                new MyCollection("03", "Mora"),
                new MyCollection("20", "Tessere"),
                new MyCollection("21", "Certificazioni"),
                new MyCollection("23", "Parcelle"),
                new MyCollection("24", "Spese Sospensione"),
                new MyCollection("47", "Timbro"),
                new MyCollection("99", "Riservato al Sistema")
            };
        }

        /// <summary>
        /// Fixed single-letter codes with no blank entry, so one of the four is always selected
        /// once the list is bound.
        /// </summary>
        public List<MyCollection> CboNaturaGiuridicaCausaliVersamento()
        {
            return new List<MyCollection>()
            {
                new MyCollection("I", "Iscritti Albo"),
                new MyCollection("P", "Praticanti"),
                new MyCollection("S", "Elenco Speciale"),
                new MyCollection("T", "Tutti")
            };
        }

        /// <summary>
        /// This method has no row-count check. A blank pair is always added, and every row of the
        /// view follows in ascending Descrizione order.
        /// </summary>
        public List<MyCollection> CboFormeCoge()
        {
            DataTable dt = new DataTable();

            dt = _dataInterface.returnData("*", "ViewCodiciDisponibilitàLiquideContabilità", "", "Descrizione Asc");

            List<MyCollection> lst = new List<MyCollection>();
            lst.Add(new MyCollection("", ""));
            foreach (DataRow dr in dt.Rows)
            {
                // The label repeats the id before the description. Example: IdFormePagamento "05"
                // and Descrizione "Cassa " give value "05" and text "05 - Cassa".
                lst.Add(new MyCollection(dr["IdFormePagamento"].ToString(), dr["IdFormePagamento"].ToString().Trim() + " - " + dr["Descrizione"].ToString().Trim()));
            }
            return lst;
        }

        /// <summary>
        /// This overload returns three fixed codes without touching the database, unlike the bool
        /// overload, which reads TipoIndirizzi.
        /// </summary>
        public List<MyCollection> CboTipoIndirizzo()
        {
            return new List<MyCollection>()
            {
                new MyCollection("R", "Residenza"),
                new MyCollection("P", "Postale"),
                new MyCollection("S", "Studio")
            };
        }

        /// <summary>
        /// Returns a single fixed entry, CA.
        /// </summary>
        public List<MyCollection> CboTipologiaTributi()
        {
            return new List<MyCollection>()
            {
                new MyCollection("CA", "Contributo Annuo")     
            };
        }

        /// <summary>
        /// Three fixed one-letter codes with no blank entry.
        /// </summary>
        public List<MyCollection> CboTipoMedaglie()
        {
            return new List<MyCollection>()
            {
                new MyCollection("A", "Argento"),
                new MyCollection("O", "Oro"),
                new MyCollection("P", "Platino")
            };
        }

        /// <summary>
        /// The numeric strings 1 to 4 are the values a caller receives for these export formats.
        /// </summary>
        public List<MyCollection> CboFormatiEsportaAccess()
        {
            return new List<MyCollection>()
            {
                new MyCollection("1", "Circolare Bilancio"),
                new MyCollection("2", "Rivista Geopunto (Dati Praticanti)"),
                new MyCollection("3", "Albo On-Line"),
                new MyCollection("4", "Albo Generico (Dati Praticanti,Provv. disciplinari)")
            };
        }

        /// <summary>
        /// These keys also run from "1" and overlap the Access format keys, so the selected value
        /// only makes sense together with the list it came from.
        /// </summary>
        public List<MyCollection> CboFormatiEsportaCSV()
        {
            return new List<MyCollection>()
            {
                new MyCollection("1", "Albo Generico completo"),
                new MyCollection("2", "Matricola,Nominativo,email,PEC (Invio email/PEC)"),
                new MyCollection("3", "Richiesta certificati giudiziali")
            };
        }

        /// <summary>
        /// Two fixed codes, O and S.
        /// </summary>
        public List<MyCollection> CboTipoRuolo()
        {
            return new List<MyCollection>()
            {
                new MyCollection("O", "Ordinario"),
                new MyCollection("S", "Suppletivo")
            };
        }

        /// <summary>
        /// Two-letter codes. CA is the same value that CboTipologiaTributi uses.
        /// </summary>
        public List<MyCollection> CboTipoEmissioneMavpagoPA()
        {
            return new List<MyCollection>()
            {
                new MyCollection("CA", "Quota annua"),
                new MyCollection("AL", "Altre causali di versamento")
            };
        }

        /// <summary>
        /// Fixed three-letter codes, ending with ALT for anything else.
        /// </summary>
        public List<MyCollection> CboTipoDocumentoRientro()
        {
            return new List<MyCollection>()
            {
                new MyCollection("LET", "Lettera"),
                new MyCollection("RAC", "Raccomandata"),
                new MyCollection("CIR", "Circolare"),
                new MyCollection("TEL", "Telegramma"),
                new MyCollection("ALT", "Altro")
            };
        }

        /// <summary>
        /// Fixed four-letter codes, ending with ALTR.
        /// </summary>
        public List<MyCollection> CboTipoMotivoRientro()
        {
            return new List<MyCollection>()
            {
                new MyCollection("SCON", "Sconosciuto"),
                new MyCollection("TRAS", "Trasferito"),
                new MyCollection("DECE", "Deceduto"),
                new MyCollection("GIAC", "Compiuta giacenza"),
                new MyCollection("ALTR", "Altro")
            };
        }

        /// <summary>
        /// Like the morosità filter, the values are integer enum casts listed in the written order.
        /// Tutti comes first.
        /// </summary>
        public List<MyCollection> CboFiltroErroriAnagrafeNazionale()
        {
            return new List<MyCollection>()
            {
                new MyCollection((int)EnumFiltroErroriAnNaz.Tutti, "Tutti"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Status, "Status"),
                new MyCollection((int)EnumFiltroErroriAnNaz.DataIscrizione, "Data Iscrizione"),
                new MyCollection((int)EnumFiltroErroriAnNaz.CodiceFiscale, "Codice Fiscale"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Cognome, "Cognome"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Nome, "Nome"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Nascita, "Data di nascita"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Sesso, "Sesso"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Indirizzo, "Indirizzo residenza"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Localita, "Località residenza"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Provincia, "Prov. residenza"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Cap, "CAP residenza"),
                new MyCollection((int)EnumFiltroErroriAnNaz.Email, "email"),
                new MyCollection((int)EnumFiltroErroriAnNaz.PEC, "PEC")
            };
        }

        /// <summary>
        /// Hours 0 to 23 as integer values, each with a two-digit label, for example 7 shown as
        /// "07". There are 24 entries.
        /// </summary>
        public List<MyCollection> CboOra()
        {
            return new List<MyCollection>()
            {
                new MyCollection(0, "00"),
                new MyCollection(1, "01"),
                new MyCollection(2, "02"),
                new MyCollection(3, "03"),
                new MyCollection(4, "04"),
                new MyCollection(5, "05"),
                new MyCollection(6, "06"),
                new MyCollection(7, "07"),
                new MyCollection(8, "08"),
                new MyCollection(9, "09"),
                new MyCollection(10, "10"),
                new MyCollection(11, "11"),
                new MyCollection(12, "12"),
                new MyCollection(13, "13"),
                new MyCollection(14, "14"),
                new MyCollection(15, "15"),
                new MyCollection(16, "16"),
                new MyCollection(17, "17"),
                new MyCollection(18, "18"),
                new MyCollection(19, "19"),
                new MyCollection(20, "20"),
                new MyCollection(21, "21"),
                new MyCollection(22, "22"),
                new MyCollection(23, "23"),
                
            };
        }

        /// <summary>
        /// Minutes in steps of five, from 0 to 55 (12 entries). A time whose minute is not a
        /// multiple of five, such as 12, has no matching item.
        /// </summary>
        public List<MyCollection> CboMinuti()
        {
            return new List<MyCollection>()
            {
                new MyCollection(0, "00"),
                new MyCollection(5, "05"),
                new MyCollection(10, "10"),
                new MyCollection(15, "15"),
                new MyCollection(20, "20"),
                new MyCollection(25, "25"),
                new MyCollection(30, "30"),
                new MyCollection(35, "35"),
                new MyCollection(40, "40"),
                new MyCollection(45, "45"),
                new MyCollection(50, "50"),
                new MyCollection(55, "55"),

            };
        }
    }

}
