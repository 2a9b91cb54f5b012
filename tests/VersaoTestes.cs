/*
 * Tests ChecadorVersao against ServidorTeste, a local server that answers with a fixed body and
 * records the requests it receives. Each test sets the static BaseURL first. The tests check the
 * request path and headers, JSON parsing into ProgramaVersao, and that news dismissed in
 * FormNovidade is stored per version in the Windows registry and sent back as a header. They also
 * check routing through a proxy entered in FormProxy, and the null or exception outcome for
 * malformed or unreachable responses.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Calculadora.Dados.DAO;
using Calculadora.Versao;
using Xunit;

namespace Calculadora.Testes
{
    public class VersaoTestes
    {
        /// <summary>
        /// Version 1.8 with two news items, IDs 7 and 8.
        /// </summary>
        private const string Resposta = "{\"Number\":\"1.8\",\"Description\":\"Nova versão\",\"News\":[{\"ID\":7,\"Text\":\"sete\"},{\"ID\":8,\"Text\":\"oito\"}]}";

        [Fact]
        public void ChecagemEnviaCabecalhosELeVersaoENovidades()
        {
            using (ServidorTeste servidor = new ServidorTeste(Resposta))
            {
                ChecadorVersao.BaseURL = servidor.URL;
                // Two checks are made so that the two recorded requests can be compared: the
                // anonymous token must be the same in both.
                ProgramaVersao pv = ChecadorVersao.ObterVersaoDisponivel(null);
                ChecadorVersao.ObterVersaoDisponivel(null);

                var pedido = servidor.Pedido();
                Assert.Equal("/version-news", pedido.Item1);
                Assert.Equal("1.7", pedido.Item2["current-version"]);
                // The token must be exactly 32 lower-case hexadecimal characters.
                Assert.Matches("^[0-9a-f]{32}$", pedido.Item2["anonymous-token"]);
                Assert.Equal(pedido.Item2["anonymous-token"], servidor.Pedido().Item2["anonymous-token"]);
                Assert.Equal("1.8", pv.Numero);
                Assert.Equal("Nova versão", pv.Mensagem);
                Assert.Equal(new long[] { 7, 8 }, pv.Novidades.Select(n => n.ID));
                Assert.Equal("oito", pv.Novidades[1].Texto);
            }
        }

        [Fact]
        public void NovidadeDispensadaVaiNoCabecalhoENaoVoltaAAparecer()
        {
            // The dismissals stored for 1.7 are saved and written back in finally, so the registry
            // is left as found; the list is then emptied to start clean.
            long[] ignoradas = RegistroWindowsDAO.GetIgnorarNovidades("1.7");
            try
            {
                RegistroWindowsDAO.SalvarIgnorarNovidades("1.7", new long[0]);
                // Ticking "do not show" and pressing OK in FormNovidade records ID 7 as dismissed
                // for version 1.7.
                Janela.AoAbrir<FormNovidade>(() => new FormNovidade("1.7", new Novidade(7, "sete")).ShowDialog(), f =>
                {
                    Janela.Controle<CheckBox>(f, "checkBoxNaoMostrar").Checked = true;
                    Janela.Clicar(f, "buttonOK");
                });

                using (ServidorTeste servidor = new ServidorTeste(Resposta))
                {
                    ChecadorVersao.BaseURL = servidor.URL;
                    ProgramaVersao pv = ChecadorVersao.ObterVersaoDisponivel(null);

                    // Dismissed IDs are sent in the ignore-news header; a single ID is sent as
                    // just "7".
                    Assert.Equal("7", servidor.Pedido().Item2["ignore-news"]);
                    // GetNovidades also filters locally, leaving only item 8.
                    Assert.Equal(new long[] { 8 }, ProgramaVersao.GetNovidades(pv, "1.7").Select(n => n.ID));
                }
            }
            finally
            {
                RegistroWindowsDAO.SalvarIgnorarNovidades("1.7", ignoradas);
            }
        }

        [Fact]
        public void ChecagemPeloProxyDoFormProxy()
        {
            using (ServidorTeste servidor = new ServidorTeste(Resposta, "*"))
            {
                // The base address cannot resolve, so only a request sent through the proxy
                // reaches the test server.
                ChecadorVersao.BaseURL = "http://versao.invalid";
                ProgramaVersao pv = null;
                // ObterVersaoDisponivelComProxy shows FormProxy, where the proxy host and the test
                // server's port are entered.
                Janela.AoAbrir<FormProxy>(() => pv = ChecadorVersao.ObterVersaoDisponivelComProxy(), f =>
                {
                    Janela.Controle<TextBox>(f, "textBoxServidor").Text = "127.0.0.1";
                    Janela.Controle<NumericUpDown>(f, "numericUpDownPorta").Value = servidor.Porta;
                    Janela.Clicar(f, "buttonOK");
                });

                // Acting as the proxy, the server receives the full target URL instead of just the
                // path.
                Assert.Equal("http://versao.invalid/version-news", servidor.Pedido().Item1);
                Assert.Equal("1.8", pv.Numero);

                Janela.AoAbrir<FormProxy>(() => pv = ChecadorVersao.ObterVersaoDisponivelComProxy(), f => Janela.Clicar(f, "buttonCancelar"));
                // Cancelling the proxy dialog makes the check return null.
                Assert.Null(pv);
            }
        }

        [Fact]
        public void RespostaMalformadaDaNull()
        {
            using (ServidorTeste servidor = new ServidorTeste("<html>erro</html>"))
            {
                ChecadorVersao.BaseURL = servidor.URL;
                // A non-JSON body yields null rather than an exception.
                Assert.Null(ChecadorVersao.ObterVersaoDisponivel(null));
            }
            // Um item malformado das novidades é deixado de lado.
            ProgramaVersao pv = ProgramaVersao.GetFromJson("{\"Number\":\"1.8\",\"Description\":\"d\",\"News\":[{\"ID\":\"x\"},{\"Text\":\"sem id\"},3,{\"ID\":9,\"Text\":\"nove\"}]}");
            // Items with a non-numeric ID, without an ID, or that are not objects are skipped,
            // leaving only 9.
            Assert.Equal(new long[] { 9 }, pv.Novidades.Select(n => n.ID));
        }

        [Fact]
        public void ServidorInacessivel()
        {
            ChecadorVersao.BaseURL = "http://127.0.0.1:" + ServidorTeste.PortaLivre();
            // The parameterless overload returns null when nothing answers, while passing null
            // explicitly lets the WebException escape.
            Assert.Null(ChecadorVersao.ObterVersaoDisponivel());
            Assert.Throws<WebException>(() => ChecadorVersao.ObterVersaoDisponivel(null));
        }
    }
}
