using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calculadora.Testes
{
    /// <summary>
    /// HttpListener em 127.0.0.1 que responde a todo pedido com a mesma resposta e guarda os pedidos recebidos.
    /// </summary>
    public class ServidorTeste : IDisposable
    {
        private HttpListener listener = new HttpListener();

        public string Resposta;
        public int Porta = PortaLivre();
        public BlockingCollection<Tuple<string, NameValueCollection>> Pedidos = new BlockingCollection<Tuple<string, NameValueCollection>>();

        /// <param name="Host">"*" aceita também os pedidos feitos a ele como proxy, com outro Host.</param>
        public ServidorTeste(string Resposta, string Host = "127.0.0.1")
        {
            this.Resposta = Resposta;
            listener.Prefixes.Add("http://" + Host + ":" + Porta + "/");
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public string URL
        {
            get { return "http://127.0.0.1:" + Porta; }
        }

        public static int PortaLivre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>
        /// O próximo pedido (URL e cabeçalhos), ou falha quando nenhum chega em 10 segundos.
        /// </summary>
        public Tuple<string, NameValueCollection> Pedido()
        {
            Tuple<string, NameValueCollection> pedido;
            Assert.True(Pedidos.TryTake(out pedido, 10000), "nenhum pedido chegou ao servidor");
            return pedido;
        }

        private void Atender()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = listener.GetContext();
                    Pedidos.Add(Tuple.Create(c.Request.RawUrl, new NameValueCollection(c.Request.Headers)));
                    byte[] corpo = Encoding.UTF8.GetBytes(Resposta);
                    c.Response.ContentLength64 = corpo.Length;
                    c.Response.OutputStream.Write(corpo, 0, corpo.Length);
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// Controles dos formulários, achados pelo nome que têm no designer.
    /// </summary>
    public static class Janela
    {
        public static T Controle<T>(Control Form, string Nome) where T : Control
        {
            return (T)Form.Controls.Find(Nome, true).Single();
        }

        public static void Clicar(Control Form, string Nome)
        {
            Controle<Button>(Form, Nome).PerformClick();
        }

        /// <summary>
        /// Executa Abrir, que mostra um diálogo modal do tipo T, e age sobre o diálogo pelo laço de mensagens
        /// dele; o diálogo é fechado em seguida e um erro na ação falha o teste.
        /// </summary>
        public static void AoAbrir<T>(Action Abrir, Action<T> Acao) where T : Form
        {
            Exception erro = null;
            bool executou = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                executou = true;
                try
                {
                    Acao(form);
                }
                catch (Exception ex)
                {
                    erro = ex;
                }
                if (form.Visible)
                {
                    form.Close();
                }
            };
            timer.Start();
            Abrir();
            timer.Dispose();
            Assert.True(executou, "o diálogo não abriu");
            if (erro != null)
            {
                throw new Exception("erro no diálogo", erro);
            }
        }
    }
}
