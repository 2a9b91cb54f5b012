// Stand-in do servidor de versões do programa (ChecadorVersao, POST BaseURL + "/version-news"), que
// não pode ser usado aqui. Responde a partir de versao.json, ao lado do programa, sem as novidades cujos
// ids vêm no cabeçalho ignore-news. Também atende quando é usado como proxy: a linha do pedido traz então
// a URL absoluta.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;

namespace ServidorVersao
{
    public class Program
    {
        /// <summary>
        /// Escuta em 127.0.0.1, na porta dada (8080 quando não há argumento).
        /// </summary>
        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8080;
            TcpListener servidor = new TcpListener(IPAddress.Loopback, porta);
            servidor.Start();
            Console.WriteLine("Servidor de versões em http://127.0.0.1:" + porta);
            while (true)
            {
                using (TcpClient cliente = servidor.AcceptTcpClient())
                {
                    try
                    {
                        Atender(cliente.GetStream());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }

        private static void Atender(NetworkStream stream)
        {
            // Linha do pedido e cabeçalhos, até a linha em branco.
            string[] pedido = LerLinha(stream).Split(' ');
            string ignorar = "";
            int tamanho = 0;
            bool continuar = false;
            for (string linha = LerLinha(stream); linha != ""; linha = LerLinha(stream))
            {
                int i = linha.IndexOf(':');
                string nome = linha.Substring(0, i).Trim().ToLowerInvariant();
                string valor = linha.Substring(i + 1).Trim();
                if (nome == "ignore-news") ignorar = valor;
                if (nome == "content-length") tamanho = int.Parse(valor);
                if (nome == "expect") continuar = valor.Equals("100-continue", StringComparison.OrdinalIgnoreCase);
            }
            if (continuar)
            {
                Escrever(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            }
            stream.ReadExactly(new byte[tamanho]);

            string caminho = pedido[1].StartsWith("http://") ? new Uri(pedido[1]).AbsolutePath : pedido[1];
            Console.WriteLine(pedido[0] + " " + pedido[1] + " ignore-news: " + ignorar);
            if (pedido[0] != "POST" || caminho != "/version-news")
            {
                Escrever(stream, "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                return;
            }

            long[] ids = ignorar.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
            JsonObject versao = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "versao.json"))).AsObject();
            JsonArray novidades = versao["News"].AsArray();
            foreach (JsonNode novidade in novidades.Where(n => ids.Contains((long)n["ID"])).ToList())
            {
                novidades.Remove(novidade);
            }
            byte[] corpo = Encoding.UTF8.GetBytes(versao.ToJsonString());
            Escrever(stream, "HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + corpo.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(corpo);
        }

        private static string LerLinha(NetworkStream stream)
        {
            StringBuilder linha = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n' && b != -1; b = stream.ReadByte())
            {
                if (b != '\r') linha.Append((char)b);
            }
            return linha.ToString();
        }

        private static void Escrever(NetworkStream stream, string texto)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(texto);
            stream.Write(bytes);
        }
    }
}
