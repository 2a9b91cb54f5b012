/*
 * Checks in the background whether a newer program version or news exist, and shows them to the
 * user. IniciarThread runs ExecuteTask on a background thread. The request POSTs to BaseURL plus
 * /version-news, with headers carrying the registry token, the current version, an optional beta
 * flag and the news ids ignored for this version, and the JSON reply is parsed into a
 * ProgramaVersao. If the direct request fails on the first day of a month after
 * ChecarVersaoAPartirDe, the user is asked for proxy settings and the request is retried once.
 * Every failure ends quietly.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using Calculadora.Dados.DAO;
using System.Windows.Forms;

namespace Calculadora.Versao {
    public class ChecadorVersao {
        public static string BaseURL = "http://calcapi.example";
        public static bool Beta = false;
        public static string VersaoNumeroCorrente = "1.7";

        public static DateTime ChecarVersaoAPartirDe = new DateTime(2025, 1, 1);

        /// <summary>
        /// Network and HTTP errors escape this method; only a reply that fails to parse becomes
        /// null. The body is a fixed JSON literal.
        /// </summary>
        public static ProgramaVersao ObterVersaoDisponivel(IWebProxy CustomProxy) {
            var req = (HttpWebRequest)WebRequest.Create(BaseURL + "/version-news");
            if (CustomProxy == null) {
                req.Proxy = WebRequest.DefaultWebProxy;
            } else {
                req.Proxy = CustomProxy;
            }
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.Headers.Add("anonymous-token", RegistroWindowsDAO.GetToken());
            req.Headers.Add("current-version", VersaoNumeroCorrente);
            if (Beta) {
                req.Headers.Add("user-type", "beta");
            }
            req.Headers.Add("ignore-news", RegistroWindowsDAO.JoinIgnorarNovidadesString(VersaoNumeroCorrente));
            req.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            string json = "";
            using (StreamWriter requestWriter = new StreamWriter(req.GetRequestStream())) {
                requestWriter.Write("{ \"Json\" : true }");
            }
            var resp = req.GetResponse();
            using (StreamReader reader = new StreamReader(resp.GetResponseStream())) {
                json = reader.ReadToEnd();
            }
            try {
                return ProgramaVersao.GetFromJson(json);
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Wraps the direct request so that any failure becomes null.
        /// </summary>
        public static ProgramaVersao ObterVersaoDisponivel() {
            try {
                return ObterVersaoDisponivel(null);
            } catch {
                return null;
            }

        }
        public void ExecuteTask() {
            try {
                ProgramaVersao programa = ObterVersaoDisponivel();
                if (programa == null) {
                    // The proxy dialog appears only when the direct check failed, today is the
                    // first of the month, and today is past ChecarVersaoAPartirDe.
                    if (DateTime.Now.Day == 1 && DateTime.Today > ChecarVersaoAPartirDe) {
                        programa = ObterVersaoDisponivelComProxy();
                    }
                }
                if (programa == null) {
                    return;
                }
                // A differing version number shows the server message, except for one excluded
                // number. News dialogs then open modally one after another, whatever the version.
                if (!VersaoNumeroCorrente.Equals(programa.Numero)) {
                    if (programa.Numero != "1.5") {
                        MessageBox.Show(programa.Mensagem);
                    }
                }
                foreach (Novidade n in ProgramaVersao.GetNovidades(programa, VersaoNumeroCorrente)) {
                    new FormNovidade(VersaoNumeroCorrente, n).ShowDialog();
                }
            } catch {
                return;
            }
        }
        /// <summary>
        /// Runs as a background thread, so a pending check does not keep the process alive at exit.
        /// </summary>
        public static void IniciarThread() {
            ChecadorVersao c = new ChecadorVersao();
            ThreadStart start = new ThreadStart(c.ExecuteTask);
            Thread t = new Thread(start);
            t.Name = "checadorVersao";
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// The dialog opens prefilled with a server and port. Cancel returns null; OK builds a
        /// WebProxy, with credentials only when a user name is given, and tries the request once.
        /// </summary>
        public static ProgramaVersao ObterVersaoDisponivelComProxy() {
            using (FormProxy f = new FormProxy()) {
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                f.ProxyServer = "10.33.192.9";
                f.ProxyPort = 8080;
                if (f.ShowDialog() == DialogResult.OK) {
                    proxy = new WebProxy(f.ProxyServer, f.ProxyPort);
                    if (!String.IsNullOrEmpty(f.Username)) {
                        proxy.Credentials = new NetworkCredential(f.Username, f.Password);
                    }
                    return ObterVersaoDisponivel(proxy);
                }
            }
            return null;
        }

    }
}
