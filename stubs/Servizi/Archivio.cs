// Stand-in store of the protocol registers (see Program.cs): protocol numbers, archived documents, sent mail,
// and the lists read from the data files in dati/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;

namespace ServiziStandIn
{
    /// <summary>Protocol numbers per register, year and type, one line each in a text file:
    /// registro;anno;tipo;numero;stato;data;oggetto (stato: P reserved, C completed, R registered, A annulled).</summary>
    class Protocolli
    {
        readonly string file;
        readonly object blocco = new object();
        public Protocolli(string file) { this.file = file; Directory.CreateDirectory(Path.GetDirectoryName(file)); }

        List<string[]> Righe()
        {
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l != "").Select(l => l.Split(';')).ToList() : new List<string[]>();
        }

        void Scrivi(List<string[]> righe) { File.WriteAllLines(file, righe.Select(r => string.Join(";", r))); }

        static bool Di(string[] r, string registro, string anno, string tipo)
        {
            return r[0] == registro && r[1] == anno && r[2] == tipo.ToLower();
        }

        /// <summary>The next count numbers of the register for that year and type, with the state given.</summary>
        public List<int> Nuovi(string registro, string anno, string tipo, int count, string stato, string oggetto)
        {
            if (string.IsNullOrEmpty(anno) || string.IsNullOrEmpty(tipo) || count < 1) throw new ArgumentException("anno, tipo e numero di protocolli richiesti sono obbligatori");
            lock (blocco)
            {
                var righe = Righe();
                int ultimo = righe.Where(r => Di(r, registro, anno, tipo)).Select(r => int.Parse(r[3])).DefaultIfEmpty(0).Max();
                var numeri = Enumerable.Range(ultimo + 1, count).ToList();
                foreach (int n in numeri)
                    righe.Add(new[] { registro, anno, tipo.ToLower(), n.ToString(), stato, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (oggetto ?? "").Replace(";", ",").Replace("\n", " ") });
                Scrivi(righe);
                return numeri;
            }
        }

        public string Stato(string registro, string anno, string tipo, string numero)
        {
            lock (blocco)
                return Righe().Where(r => Di(r, registro, anno, tipo) && r[3] == numero.Trim().TrimStart('0')).Select(r => r[4]).FirstOrDefault();
        }

        /// <summary>Moves a number from one of the states da to the state a; false when the number is not in one of them.</summary>
        public bool Cambia(string registro, string anno, string tipo, string numero, string da, string a, string oggetto)
        {
            lock (blocco)
            {
                var righe = Righe();
                string[] r = righe.FirstOrDefault(x => Di(x, registro, anno, tipo) && x[3] == (numero ?? "").Trim().TrimStart('0'));
                if (r == null || !da.Contains(r[4])) return false;
                r[4] = a;
                if (oggetto != null) r[6] = oggetto.Replace(";", ",").Replace("\n", " ");
                Scrivi(righe);
                return true;
            }
        }

        /// <summary>The numbers between da and a that are no longer only reserved (completed, registered or annulled).</summary>
        public List<string> Utilizzati(string registro, string anno, string tipo, int da, int a)
        {
            lock (blocco)
                return Righe().Where(r => Di(r, registro, anno, tipo) && int.Parse(r[3]) >= da && int.Parse(r[3]) <= a && r[4] != "P").Select(r => r[3]).ToList();
        }
    }

    static class Dati
    {
        /// <summary>Rows of dati/nome.txt (tab separated, first line = property names) as objects of the proxy's class.</summary>
        public static List<T> Lista<T>(string cartella, string nome) where T : new()
        {
            string[] righe = File.ReadAllLines(Path.Combine(cartella, nome + ".txt"), Encoding.UTF8).Where(l => l.Trim() != "" && !l.StartsWith("#")).ToArray();
            string[] nomi = righe[0].Split('\t');
            var lista = new List<T>();
            foreach (string riga in righe.Skip(1))
            {
                string[] valori = riga.Split('\t');
                T o = new T();
                for (int i = 0; i < nomi.Length && i < valori.Length; i++)
                    typeof(T).GetProperty(nomi[i]).SetValue(o, Convert.ChangeType(valori[i], typeof(T).GetProperty(nomi[i]).PropertyType));
                lista.Add(o);
            }
            return lista;
        }

        /// <summary>A path the program gives: a share path \\host\share\... is a file under condivisioni/host/share/...
        /// beside the stand-in, any other path is local (Windows separators allowed).</summary>
        public static string Locale(string path)
        {
            path = path ?? "";
            if (path.StartsWith(@"\\"))
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "condivisioni", string.Join("/", path.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries)));
            return path.Replace('\\', '/');
        }

        /// <summary>Copies a document given by the program's path (Windows separators allowed) into the archive folder
        /// of its protocol; "" when done, otherwise the reason.</summary>
        public static string Archivia(string archivio, string registro, string anno, string tipo, string numero, string path)
        {
            string locale = Locale(path);
            if (!File.Exists(locale)) return "documento non trovato: " + path;
            string cartella = Path.Combine(archivio, registro, anno ?? "", (tipo ?? "").ToLower(), (numero ?? "").Trim());
            Directory.CreateDirectory(cartella);
            File.Copy(locale, Path.Combine(cartella, Path.GetFileName(locale)), true);
            return "";
        }
    }

    /// <summary>Mail and PEC that the services would send: one message file each in the outbox folder, attachments beside it.</summary>
    class Outbox
    {
        readonly string cartella;
        public Outbox(string cartella) { this.cartella = cartella; }

        /// <summary>Writes the message; "OK", or the reason it cannot be sent (no sender, a recipient that is no address,
        /// an attachment that is not there), as the mail server would refuse it. Without a sender address the message
        /// goes out from the account that logs in (utente), as the mail server sends it.</summary>
        public string Invia(string server, string porta, string ssl, string utente, string nomeMitt, string indMitt, string dest, string cc,
            string oggetto, string testo, string tipo, IList<string> allegati, IList<string> nomiAllegati)
        {
            try
            {
                var da = new MailAddress(string.IsNullOrEmpty(indMitt) ? utente : indMitt, nomeMitt ?? "");
                var a = Indirizzi(dest);
                if (a.Count == 0) throw new FormatException("nessun destinatario");
                var copia = Indirizzi(cc);
                allegati = allegati ?? new string[0];
                foreach (string p in allegati.Where(p => !string.IsNullOrEmpty(p)))
                    if (!File.Exists(Dati.Locale(p))) throw new FileNotFoundException("allegato non trovato: " + p);

                Directory.CreateDirectory(cartella);
                string nome = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                var sb = new StringBuilder();
                sb.AppendLine("X-Tipo: " + (tipo ?? "em"));
                sb.AppendLine("X-Server: " + server + ":" + porta + (ssl == "1" || ssl == "True" ? " ssl" : "") + " utente " + utente);
                sb.AppendLine("From: " + da);
                sb.AppendLine("To: " + string.Join(", ", a));
                if (copia.Count > 0) sb.AppendLine("Cc: " + string.Join(", ", copia));
                sb.AppendLine("Subject: " + oggetto);
                for (int i = 0; i < allegati.Count; i++)
                {
                    if (string.IsNullOrEmpty(allegati[i])) continue;
                    string n = nomiAllegati != null && i < nomiAllegati.Count && !string.IsNullOrEmpty(nomiAllegati[i]) ? nomiAllegati[i] : Path.GetFileName(Dati.Locale(allegati[i]));
                    Directory.CreateDirectory(Path.Combine(cartella, nome));
                    File.Copy(Dati.Locale(allegati[i]), Path.Combine(cartella, nome, n), true);
                    sb.AppendLine("X-Attachment: " + nome + "/" + n);
                }
                sb.AppendLine();
                sb.AppendLine(testo);
                File.WriteAllText(Path.Combine(cartella, nome + ".eml"), sb.ToString(), new UTF8Encoding(false));
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        static List<MailAddress> Indirizzi(string elenco)
        {
            return (elenco ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Where(s => s.Trim() != "").Select(s => new MailAddress(s.Trim())).ToList();
        }
    }
}
