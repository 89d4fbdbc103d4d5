// Stand-in for the web services the program calls and that cannot be had here:
//  - the old document-protocol register "DraraRix1" (ServizioProtocollo, address fixed in its proxy:
//    http://protocolserver.example/DraraRix1ServiceProtocolloWCF/ServizioProtocollo.svc),
//  - the current protocol register ServizioProtocolloDRARARIX2 and its workflow/e-mail service ServizioWorkFlow,
//  - the program's own WCF data service WcfServiceIscritti (IService1: GetDatiUser, GetTable, ModifyTable),
// one HTTP program on 127.0.0.1 answering SOAP 1.1. The SOAP shapes are taken from the program's own proxies
// (002 DataEntityThier), read by reflection as the proxies themselves do; the data service answers through
// 001 DataAccessTier on the same database. Protocol numbers, archived documents and sent mail are kept in the
// folder of the setting Cartella (protocolli.txt, archivio/, outbox/).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace ServiziStandIn
{
    class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        // path (lower case: the program lower-cases the URLs) -> proxy class of the program and the object answering
        static readonly Dictionary<string, KeyValuePair<Type, object>> servizi = new Dictionary<string, KeyValuePair<Type, object>>();

        static void Main(string[] args)
        {
            string cartella = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Cartella"]));
            string porta = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Porta"];
            var protocolli = new Protocolli(Path.Combine(cartella, "protocolli.txt"));
            var dati = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dati");
            var outbox = new Outbox(Path.Combine(cartella, "outbox"));
            string archivio = Path.Combine(cartella, "archivio");

            servizi["/draraRix1serviceprotocollowcf/servizioprotocollo.svc".ToLower()] = new KeyValuePair<Type, object>(
                typeof(DataEntityThier.ServizioProtocollo.ServizioProtocollo), new RegistroDraraRix1(protocolli, dati, archivio, outbox));
            servizi["/servizioprotocollodrararix2/servizioprotocollo.svc"] = new KeyValuePair<Type, object>(
                typeof(DataEntityThier.ServizioProtocolloDRARARIX2.ServizioProtocollo), new RegistroDRARARIX2(protocolli, dati, archivio));
            servizi["/servizioworkflow/servizioworkflow.svc"] = new KeyValuePair<Type, object>(
                typeof(DataEntityThier.ServizioWorkFlow.ServizioWorkFlow), new WorkFlow(outbox));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            string precedente = ConfigurationManager.AppSettings["IndirizzoRegistroPrecedente"];
            if (!string.IsNullOrEmpty(precedente)) listener.Prefixes.Add(precedente);
            // port 80 too: the proxies' own default addresses (http://localhost/..., used where the program's
            // applicationSettings are not read) become http://127.0.0.1/... with ServerServiziWCF
            listener.Prefixes.Add("http://127.0.0.1:80/");
            try { listener.Start(); }
            catch (Exception ex)
            {
                // port 80 taken (another checkout's stand-in) or not allowed: answered on the port of the settings only
                Console.WriteLine("port 80 not answered (" + precedente + "): " + ex.Message);
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                listener.Start();
            }
            Console.WriteLine("services on " + string.Join(", ", listener.Prefixes) + "; folder " + cartella);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Rispondi(ctx));
            }
        }

        static void Rispondi(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.ToLower();
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            byte[] risposta;
            try
            {
                if (path == "/wcfserviceiscritti/service1.svc")
                    risposta = ServizioDati.Rispondi(action, ctx.Request.InputStream);
                else if (servizi.ContainsKey(path))
                    risposta = RispondiSoap(servizi[path].Key, servizi[path].Value, action, ctx.Request.InputStream);
                else
                {
                    ctx.Response.StatusCode = 404;
                    risposta = Encoding.UTF8.GetBytes("no service at " + path);
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + path + " " + action);
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException) ex = ex.InnerException;
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + path + " " + action + " fault: " + ex);
                ctx.Response.StatusCode = 500;
                risposta = Fault(ex.Message);
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = risposta.Length;
            ctx.Response.OutputStream.Write(risposta, 0, risposta.Length);
            ctx.Response.Close();
        }

        // One operation of an ASMX-style proxy (document/literal, wrapped): the request and response elements are
        // mapped from the proxy method's parameters and return value with their XmlElement/XmlArrayItem attributes,
        // and the method of the same name on the answering object does the work.
        static byte[] RispondiSoap(Type proxy, object gestore, string action, Stream corpo)
        {
            MethodInfo metodo = null;
            SoapDocumentMethodAttribute soap = null;
            foreach (MethodInfo m in proxy.GetMethods())
            {
                var a = (SoapDocumentMethodAttribute)m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false).FirstOrDefault();
                if (a != null && a.Action == action) { metodo = m; soap = a; }
            }
            MethodInfo esegui = metodo == null ? null : gestore.GetType().GetMethod(metodo.Name);
            if (esegui == null) throw new InvalidOperationException("operation not answered here: " + action);

            XmlSerializer[] ser;
            lock (serializzatori)
                if (!serializzatori.TryGetValue(metodo, out ser))
                    serializzatori[metodo] = ser = Serializzatori(metodo, soap);

            XmlReader r = XmlReader.Create(corpo);
            r.ReadToFollowing("Body", SoapNs);
            r.ReadStartElement();
            r.MoveToContent();
            object[] argomenti = (object[])ser[0].Deserialize(r);
            object risultato = esegui.Invoke(gestore, argomenti);
            return Busta(w => ser[1].Serialize(w, new object[] { risultato }));
        }

        static readonly Dictionary<MethodInfo, XmlSerializer[]> serializzatori = new Dictionary<MethodInfo, XmlSerializer[]>();

        // the request and response elements of a proxy operation, as SoapHttpClientProtocol maps them
        static XmlSerializer[] Serializzatori(MethodInfo metodo, SoapDocumentMethodAttribute soap)
        {
            var importer = new XmlReflectionImporter();
            var ingresso = metodo.GetParameters().Select(p => new XmlReflectionMember
            { MemberName = p.Name, MemberType = p.ParameterType, XmlAttributes = new XmlAttributes(p) }).ToArray();
            var uscita = new[] { new XmlReflectionMember
            { MemberName = metodo.Name + "Result", MemberType = metodo.ReturnType, XmlAttributes = new XmlAttributes(metodo.ReturnTypeCustomAttributes) } };
            // one mapping per call: Mono's FromMappings does not take two member mappings at once
            return new[] {
                XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(string.IsNullOrEmpty(soap.RequestElementName) ? metodo.Name : soap.RequestElementName, soap.RequestNamespace, ingresso, true) })[0],
                XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(string.IsNullOrEmpty(soap.ResponseElementName) ? metodo.Name + "Response" : soap.ResponseElementName, soap.ResponseNamespace, uscita, true) })[0] };
        }

        internal static byte[] Busta(Action<XmlWriter> corpo)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("s", "Envelope", SoapNs);
                w.WriteStartElement("s", "Body", SoapNs);
                corpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        static byte[] Fault(string messaggio)
        {
            return Busta(w =>
            {
                w.WriteStartElement("s", "Fault", SoapNs);
                w.WriteElementString("faultcode", "s:Server");
                w.WriteElementString("faultstring", messaggio);
                w.WriteEndElement();
            });
        }
    }
}
