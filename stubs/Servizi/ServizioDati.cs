// Stand-in for the program's own WCF data service WcfServiceIscritti (contract IService1, basicHttpBinding, SOAP 1.1):
// GetDatiUser, GetTable and ModifyTable answered through 001 DataAccessTier on the same database (see Program.cs).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using DataAccessTier;

namespace ServiziStandIn
{
    /// <summary>
    /// Reads the operation from the first Body element, which must match the SOAPAction; its
    /// children, null if absent or nil, feed the data-access call, whose result is serialized
    /// inside an op+Response element through Program.Busta.
    /// </summary>
    static class ServizioDati
    {
        const string Ns = "http://sylarixWcfServiceIscritti";

        public static byte[] Rispondi(string action, Stream corpo)
        {
            XElement richiesta = XDocument.Load(corpo).Descendants(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/")).First().Elements().First();
            Func<string, string> arg = n => { XElement e = richiesta.Element(XName.Get(n, Ns)); return e == null || (string)e.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance")) == "true" ? null : e.Value; };
            string op = richiesta.Name.LocalName;
            if (action != Ns + "/IService1/" + op) throw new InvalidOperationException("operation not answered here: " + action);
            object risultato;
            switch (op)
            {
                case "GetDatiUser": risultato = new GetValidateUser().GetDatiUser(arg("utente"), arg("password")); break;
                case "GetTable": risultato = new GetTable().GetDatiTable(arg("itameName"), arg("tableName"), arg("whereCond"), arg("orderBy")); break;
                case "ModifyTable":
                    risultato = new ModifyTable().ModifyAction(XDocument.Parse(arg("xsql")), new Guid(arg("idutente")), XmlConvert.ToBoolean(arg("OnLyLock")));
                    break;
                default: throw new InvalidOperationException("operation not answered here: " + op);
            }
            return Program.Busta(w =>
            {
                w.WriteStartElement(op + "Response", Ns);
                new DataContractSerializer(risultato.GetType(), op + "Result", Ns).WriteObject(w, risultato);
                w.WriteEndElement();
            });
        }
    }
}
