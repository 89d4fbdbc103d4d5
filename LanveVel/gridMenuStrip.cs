/*
 * Adds table-specific entries to a grid's context menu. menustrip takes a table label and an
 * existing ContextMenuStrip, appends the ToolStripMenuItem and ToolStripSeparator entries that the
 * label selects, and hands the same strip back through its out parameter. No state is kept between
 * calls, the method reads no field of its own class, and no click handler is attached here: each
 * item gets only a Name and a Text. Because the strip is changed in place, the caller's menu and
 * the out value are one object, and calling the method twice for the same strip appends the whole
 * set twice, since nothing here clears Items.
 */
using System;
using System.Windows.Forms;

namespace LanveVel
{
    ///<summary>
    ///    Classe di gestione del ContextMenuStrip di tutte le form del progetto
    ///</summary> 
    public class gridMenuStrip
    {
        /// <summary>
        /// tabella picks the menu by exact, case-sensitive string comparison with the twelve case
        /// labels, so "Gestione Albo" with capitals matches nothing. On a label that matches no
        /// case, or on a null tabella, the switch has no default and does nothing, and gridMenu
        /// comes back as orgStrip with its items, name and size unchanged.
        /// </summary>
        public void menustrip(String tabella, ContextMenuStrip orgStrip, out ContextMenuStrip gridMenu)
        {
            ///INIZIALIZZO LA VARIABILE OUT al contextMenustrip originale
            gridMenu = orgStrip;
            switch (tabella)
            {
                // Eleven items in four groups of 4, 5, 1 and 1, split by three separators: the
                // requests and registration changes, then the certificates, the attestation and
                // the digital signature revocation request, then the accounting check, then the
                // inquiry.
                case "gestione albo":
                    // Every case overwrites the strip's Name and Size with these same two values,
                    // so whatever name orgStrip had is lost as soon as any label matches.
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    // Items appear in the order of the Add calls, not in the order of the variable
                    // numbers. For example ms10 is added after ms6 and before ms7, so the special
                    // list certificate shows between the cancellation certificate and the
                    // attestation, and ms9 follows ms7 before sep2.
                    ToolStripMenuItem ms1 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms1);
                    // The Name is the item's key in gridMenu.Items, so
                    // Items["NuovaIscrizioneAlbo"] finds this entry; the Text is the label the
                    // user reads, and the two are set independently of each other.
                    ms1.Name = "NuovaIscrizioneAlbo";
                    ms1.Text = "Richiesta Iscrizione Albo";
                    ToolStripMenuItem ms2 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms2);
                    ms2.Name = "IscrizioneAlbo";
                    ms2.Text = "Iscrizione Albo";
                    ToolStripMenuItem ms3 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms3);
                    ms3.Name = "CancellazioneIscritto";
                    ms3.Text = "Cancellazione Iscritto";
                    ToolStripMenuItem ms4 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms4);
                    ms4.Name = "SospensioneRevocaAlbo";
                    ms4.Text = "Sospensione/Revoca";
                    // A separator gets no Name, so it cannot be found by key; it only draws a line
                    // between groups of items.
                    ToolStripSeparator sep = new ToolStripSeparator();
                    gridMenu.Items.Add(sep);
                    ToolStripMenuItem ms5 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms5);
                    ms5.Name = "CertificatoIscrizioneAlbo";
                    ms5.Text = "Certificato Iscrizione Albo";
                    ToolStripMenuItem ms6 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms6);
                    ms6.Name = "CertificatoCancellazioneAlbo";
                    ms6.Text = "Certificato Cancellazione Albo";
                    ToolStripMenuItem ms10 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms10);
                    ms10.Name = "CertificatoIscrizioneElencoSpeciale";
                    ms10.Text = "Certificato Iscrizione Elenco Speciale";
                    ToolStripMenuItem ms7 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms7);
                    ms7.Name = "AttestatoIscrizioneAlbo";
                    ms7.Text = "Attestato Iscrizione Albo";
                    ToolStripMenuItem ms9 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms9);
                    ms9.Name = "RichiestaRevocaFirmaDigitaleIscrittiSospesi";
                    ms9.Text = "Richiesta Revoca Firma Digitale Iscritti Sospesi";
                    // sep2 and sep5 together leave the accounting check alone in its own group,
                    // between the certificates and the inquiry.
                    ToolStripSeparator sep2 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep2);
                    ToolStripMenuItem ms8 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms8);
                    ms8.Name = "SituazioneContabileIscritto";
                    ms8.Text = "Controllo Contabile Iscritto";
                    ToolStripSeparator sep5 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep5);
                    ToolStripMenuItem ms14 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms14);
                    ms14.Name = "InquiryIscritto";
                    ms14.Text = "Interrogazione Albo";
                    break;
                // Follows the pattern of the "gestione albo" menu with S.T.P. keys and labels:
                // nine items in groups of 4, 3, 1 and 1, without the special list certificate and
                // the digital signature request. Every Name here ends in STP, so none collides
                // with a key of the plain albo menu.
                case "gestione albo s.t.p.":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    // In this case Name is set before the item is added, while the other cases set
                    // it after; both give the same menu, since Name and Text are in place before
                    // the method returns and the strip is shown.
                    ToolStripMenuItem ms100 = new ToolStripMenuItem();
                    ms100.Name = "NuovaIscrizioneAlboSTP";
                    gridMenu.Items.Add(ms100);
                    ms100.Text = "Richiesta Iscrizione Albo S.T.P.";
                    ToolStripMenuItem ms101 = new ToolStripMenuItem();
                    ms101.Name = "IscrizioneAlboSTP";
                    gridMenu.Items.Add(ms101);
                    ms101.Text = "Iscrizione Albo S.T.P.";
                    ToolStripMenuItem ms102 = new ToolStripMenuItem();
                    ms102.Name = "CancellazioneIscrittoSTP";
                    gridMenu.Items.Add(ms102);
                    ms102.Text = "Cancellazione Iscritto S.T.P.";
                    ToolStripMenuItem ms103 = new ToolStripMenuItem();
                    ms103.Name = "SospensioneRevocaAlboSTP";
                    gridMenu.Items.Add(ms103);
                    ms103.Text = "Sospensione/Revoca S.T.P.";
                    ToolStripSeparator sep100 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep100);
                    ToolStripMenuItem ms105 = new ToolStripMenuItem();
                    ms105.Name = "CertificatoIscrizioneAlboSTP";
                    gridMenu.Items.Add(ms105);
                    ms105.Text = "Certificato Iscrizione Albo S.T.P.";
                    ToolStripMenuItem ms106 = new ToolStripMenuItem();
                    ms106.Name = "CertificatoCancellazioneAlboSTP";
                    gridMenu.Items.Add(ms106);
                    ms106.Text = "Certificato Cancellazione Albo S.T.P.";
                    ToolStripMenuItem ms107 = new ToolStripMenuItem();
                    ms107.Name = "AttestatoIscrizioneAlboSTP";
                    gridMenu.Items.Add(ms107);
                    ms107.Text = "Attestato Iscrizione Albo S.T.P.";
                    ToolStripSeparator sep101 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep101);
                    ToolStripMenuItem ms111 = new ToolStripMenuItem();
                    ms111.Name = "SituazioneContabileIscrittoSTP";
                    gridMenu.Items.Add(ms111);
                    ms111.Text = "Controllo Contabile Iscritto S.T.P.";
                    ToolStripSeparator sep102 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep102);
                    ToolStripMenuItem ms112 = new ToolStripMenuItem();
                    ms112.Name = "InquiryIscrittoSTP";
                    gridMenu.Items.Add(ms112);
                    ms112.Text = "Interrogazione Albo S.T.P.";
                    break;
                // Fourteen items in groups of 7, 5, 1 and 1: the register requests and closures,
                // the certificates and letters, the accounting situation, and the register
                // inquiry.
                case "gestione registro":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms20 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms20);
                    ms20.Name = "NuovaIscrizioneRegistro";
                    ms20.Text = "Richiesta Iscrizione Registro";
                    ToolStripMenuItem ms21 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms21);
                    ms21.Name = "IscrizioneRegistro";
                    ms21.Text = "Iscrizione Registro";
                    ToolStripMenuItem ms22 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms22);
                    ms22.Name = "CancellazionePraticante";
                    ms22.Text = "Cancellazione Praticante";
                    ToolStripMenuItem ms23 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms23);
                    ms23.Name = "ChiusuraTirocinio";
                    ms23.Text = "Chiusura Tirocinio";
                    ToolStripMenuItem ms24 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms24);
                    // The key "NuovaIscrizioneAlbo" is also given to an entry in the "gestione
                    // albo", "altre anagrafiche" and "anagrafica esterni" menus, so the same Name
                    // appears on four different tables; "NuovaIscrizioneRegistro" likewise appears
                    // on three.
                    ms24.Name = "NuovaIscrizioneAlbo";
                    ms24.Text = "Richiesta Iscrizione Albo";
                    ToolStripMenuItem ms25 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms25);
                    ms25.Name = "SospensioneRevocaPraticanti";
                    ms25.Text = "Sospensione/Revoca Praticanti";
                    ToolStripMenuItem ms26 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms26);
                    // Name and Text differ widely here: the key is RipristinoPosizioneIscrittiva
                    // while the label shows "Ripristino posizione IP da CP", and a lookup by key
                    // uses only the first.
                    ms26.Name = "RipristinoPosizioneIscrittiva";
                    ms26.Text = "Ripristino posizione IP da CP";
                    ToolStripSeparator sep3 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep3);
                    ToolStripMenuItem ms27 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms27);
                    ms27.Name = "CertificatoIscrizioneRegistro";
                    ms27.Text = "Certificazione Praticantato";
                    ToolStripMenuItem ms28 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms28);
                    ms28.Name = "LetteraFineTirocinio";
                    ms28.Text = "Lettera concluso Tirocinio";
                    ToolStripMenuItem ms29 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms29);
                    ms29.Name = "CertificatoFineTirocinio";
                    ms29.Text = "Certificazione concluso Tirocinio";
                    ToolStripMenuItem ms30 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms30);
                    // This Name contains an accented letter, so any lookup of this key must spell
                    // it with the same character.
                    ms30.Name = "Cancellazioneperirregolarità";
                    ms30.Text = "Cancellazione per irregolarità";
                    ToolStripMenuItem ms31 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms31);
                    ms31.Name = "LetteraSollecitoRegolarizzazTirocinio";
                    ms31.Text = "Lettera Sollecito Regolarizzazione Tirocinio";
                    ToolStripSeparator sep4 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep4);
                    ToolStripMenuItem ms32 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms32);
                    ms32.Name = "SituazioneContabilePraticante";
                    ms32.Text = "Situazione Contabile Praticante";
                    ToolStripSeparator sep6 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep6);
                    ToolStripMenuItem ms33 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms33);
                    ms33.Name = "InquiryPraticante";
                    ms33.Text = "Interrogazione Registro";
                    break;
                // "altre anagrafiche" and "anagrafica esterni" build the same two items with the
                // same keys and labels, so the resulting menus cannot be told apart by their
                // items.
                case "altre anagrafiche":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms1000 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms1000);
                    ms1000.Name = "NuovaIscrizioneAlbo";
                    ms1000.Text = "Richiesta Iscrizione Albo";
                    ToolStripMenuItem ms1001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms1001);
                    ms1001.Name = "NuovaIscrizioneRegistro";
                    ms1001.Text = "Richiesta Iscrizione Registro";
                    break;
                case "anagrafica esterni":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms2000 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms2000);
                    ms2000.Name = "NuovaIscrizioneAlbo";
                    ms2000.Text = "Richiesta Iscrizione Albo";
                    ToolStripMenuItem ms2001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms2001);
                    ms2001.Name = "NuovaIscrizioneRegistro";
                    ms2001.Text = "Richiesta Iscrizione Registro";
                    break;
                // Two items and no separator: a reprint of a receipt and the printing of the
                // original receipt.
                case "gestione versamenti diretti/rimborsi":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms3001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms3001);
                    ms3001.Name = "RistampaRicevuta";
                    ms3001.Text = "Ristampa Ricevuta";
                    ToolStripMenuItem ms3002 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms3002);
                    ms3002.Name = "StampaRicevutaOriginale";
                    ms3002.Text = "Stampa Ricevuta Originale";
                    break;
                // A single item; tables with only one entry still get the shared strip Name and
                // Size set above it.
                case "gestione ruoli e provvedimenti":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms4001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms4001);
                    ms4001.Name = "RuoliImportazione";
                    ms4001.Text = "Importazione IdCartella da flusso";
                    break;
                case "gestione distinte":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms5001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms5001);
                    ms5001.Name = "RimborsiDistinte";
                    ms5001.Text = "Rimborso Versamento Esattoriale";
                    break;

                // Here the Name equals the Text, spaces included, unlike the run-together keys of
                // the earlier cases; "codici catastali" below does the same, so a key lookup for
                // either must include the spaces.
                case "anagrafica professionisti":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms6001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms6001);
                    ms6001.Name = "Assegna matricola da Esterno";
                    ms6001.Text = "Assegna matricola da Esterno";
                    break;
                case "codici catastali":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms7001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms7001);
                    ms7001.Name = "Aggiornamento codici catastali";
                    ms7001.Text = "Aggiornamento codici catastali";
                    break;
                // Four items split two and two by one separator: the two assignment changes for
                // commissions and institutes, then the session summary and the letters.
                case "candidati esami stato praticanti":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms8001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms8001);
                    ms8001.Name = "VariazAssegnazCommissioniEsamiStatoPraticanti";
                    ms8001.Text = "Variazione Assegnazione Numero Commissione Esami Stato Praticanti";
                    ToolStripMenuItem ms8002 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms8002);
                    ms8002.Name = "VariazAssegnazIstitutiEsamiStatoPraticanti";
                    ms8002.Text = "Variazione Assegnazione Istituti Esami Stato Praticanti";

                    ToolStripSeparator sep81 = new ToolStripSeparator();
                    gridMenu.Items.Add(sep81);

                    ToolStripMenuItem ms8003 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms8003);
                    ms8003.Name = "ProspettoSessioneEsamiStatoPraticanti";
                    ms8003.Text = "Prospetto Sessione Esami Stato Praticanti";
                    ToolStripMenuItem ms8004 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms8004);
                    ms8004.Name = "LettereEsamiStatoPraticanti";
                    ms8004.Text = "Lettere Esami Stato Praticanti";

                    break;
                // Last of the twelve labels; any other value of tabella leaves the strip exactly
                // as it came in.
                case "commissioni esami stato praticanti":
                    gridMenu.Name = "contextMenuStripProvvedimenti";
                    gridMenu.Size = new System.Drawing.Size(153, 48);
                    ToolStripMenuItem ms9001 = new ToolStripMenuItem();
                    gridMenu.Items.Add(ms9001);
                    ms9001.Name = "ProspettiLettereCommissioniEsami";
                    ms9001.Text = "Prospetti e Lettere Commissioni Esami";
                    break;
            }
        }
    }
}
