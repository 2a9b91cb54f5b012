/*
 * Drives the main window Form1 as a user would: text is typed into named controls, a crime is
 * picked from the filtered list and buttons are clicked through the Janela helpers, after which
 * the report in textBoxResultado is checked. Every test opens the window through Abrir, which
 * first points the version checker at the shared static test server, because showing the window
 * sends a version request. The tests cover crime search, fraction and penalty modifiers, a range
 * entered by hand with no crime, detraction and progression dates under the pt-BR culture, and the
 * hand-off to FormDosimetria.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calculadora.Dados;
using Calculadora.Versao;
using Xunit;

namespace Calculadora.Testes
{
    public class Form1Testes
    {
        /// <summary>
        /// Servidor de versões que responde com a versão corrente e sem novidades, para a checagem que a janela inicia.
        /// </summary>
        private static ServidorTeste servidor = new ServidorTeste("{\"Number\":\"" + ChecadorVersao.VersaoNumeroCorrente + "\",\"Description\":\"\"}");

        /// <summary>
        /// Abre a janela principal, que checa a versão ao abrir.
        /// </summary>
        private static Form1 Abrir()
        {
            // BaseURL is static and is also changed by VersaoTestes, so it is set again each time,
            // before the window is created.
            ChecadorVersao.BaseURL = servidor.URL;
            Form1 form = new Form1();
            form.Show();
            // Asserting the path confirms that showing the window sent the version request.
            Assert.Equal("/version-news", servidor.Pedido().Item1);
            return form;
        }

        private static void Escrever(Form1 Form, string Nome, string Texto)
        {
            Janela.Controle<TextBox>(Form, Nome).Text = Texto;
        }

        private static void Escolher(Form1 Form, string Pesquisa)
        {
            Escrever(Form, "textBoxPesquisa", Pesquisa);
            // Index 0 is the first match; with an empty search it is the "(nenhum crime)"
            // placeholder, which lets a test enter a range by hand.
            Janela.Controle<ListBox>(Form, "listBoxCrimes").SelectedIndex = 0;
        }

        private static string Resultado(Form1 Form)
        {
            return Janela.Controle<TextBox>(Form, "textBoxResultado").Text;
        }

        [Fact]
        public void PesquisaFiltraOsCrimes()
        {
            using (Form1 form = Abrir())
            {
                ListBox crimes = Janela.Controle<ListBox>(form, "listBoxCrimes");
                Escrever(form, "textBoxPesquisa", "FURTO");
                // The search ignores case: upper-case input still matches the four crimes whose
                // names contain "Furto".
                Assert.Equal(4, crimes.Items.Count);
                Assert.All(crimes.Items.Cast<Crime>(), c => Assert.Contains("Furto", c.Nome));

                Escrever(form, "textBoxPesquisa", "");
                Assert.Equal(CrimeDAO.SelectAll().Count, crimes.Items.Count);
                Assert.Equal("(nenhum crime)", crimes.GetItemText(crimes.Items[0]));
            }
        }

        [Fact]
        public void PenaDoCrimeComFracaoEPena()
        {
            using (Form1 form = Abrir())
            {
                Escolher(form, "Roubo simples");
                Escrever(form, "textBoxMultiplicador", "1");
                Escrever(form, "textBoxDivisor", "3");
                Janela.Clicar(form, "buttonSomarFator");
                Escrever(form, "textBoxAnos", "1");
                Janela.Clicar(form, "buttonSomarPena");
                Janela.Clicar(form, "buttonCalcular");

                // 4 anos e 10 dias-multa + 1/3 do intervalo até 10 anos e 360 dias-multa, + 1 ano.
                string texto = Resultado(form);
                Assert.StartsWith("Crime: 157, caput, CP - Roubo simples", texto);
                Assert.Contains("pena máxima=\r\n  10 anos de reclusão\r\n  360 dias-multa", texto);
                Assert.Contains("+ 1/3", texto);
                // Day-fines take the same fraction and drop the remainder: 10 + 1/3 of the 350 up
                // to 360 is 10 + 116, giving 126.
                Assert.Contains("=6 anos\r\n  126 dias-multa (parcial)", texto);
                Assert.EndsWith("+ 1 ano" + Environment.NewLine + "=7 anos\r\n  126 dias-multa" + Environment.NewLine, texto);
                Assert.Equal(5, Janela.Controle<ListBox>(form, "listBoxCalculo").Items.Count);

                // The option changes only the report: recalculating drops every "(parcial)" line.
                Janela.Controle<CheckBox>(form, "checkBoxOmitirParciais").Checked = true;
                Janela.Clicar(form, "buttonCalcular");
                Assert.DoesNotContain("(parcial)", Resultado(form));

                // Limpar empties the stack, and calculating an empty stack shows no steps and an
                // empty report.
                Janela.Clicar(form, "buttonLimpar");
                Janela.Clicar(form, "buttonCalcular");
                Assert.Empty(Janela.Controle<ListBox>(form, "listBoxCalculo").Items);
                Assert.Equal("", Resultado(form));
            }
        }

        [Fact]
        public void PenaManualSemCrime()
        {
            using (Form1 form = Abrir())
            {
                // Picking the placeholder adds no crime range, so the minimum and maximum come
                // from the buttons.
                Escolher(form, "");
                Escrever(form, "textBoxAnos", "2");
                Janela.Clicar(form, "buttonPenaMinima");
                Escrever(form, "textBoxAnos", "6");
                Janela.Clicar(form, "buttonPenaMaxima");
                Escrever(form, "textBoxMultiplicador", "1");
                Escrever(form, "textBoxDivisor", "2");
                Janela.Clicar(form, "buttonSomarFator");
                // Clearing the years field leaves only the 6 months as the amount to subtract.
                Escrever(form, "textBoxAnos", "");
                Escrever(form, "textBoxMeses", "6");
                Janela.Clicar(form, "buttonSubtrairPena");
                Janela.Clicar(form, "buttonCalcular");

                string texto = Resultado(form);
                Assert.StartsWith("pena mínima=\r\n  2 anos de reclusão", texto);
                Assert.Contains("- 6 meses", texto);
                // 2 years + 1/2 of the 4-year interval gives 4 years, and taking 6 months away
                // leaves 3 years and 6 months.
                Assert.EndsWith("=3 anos e 6 meses" + Environment.NewLine, texto);
            }
        }

        [Fact]
        public void DetracaoEProgressao()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // Month names in the report follow the current culture, so the test forces pt-BR and
            // restores the previous culture in finally to keep other tests unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (Form1 form = Abrir())
                {
                    Escolher(form, "");
                    Escrever(form, "textBoxAnos", "1");
                    Janela.Clicar(form, "buttonPenaMinima");
                    Janela.Controle<CheckBox>(form, "checkBoxDataPrisao").Checked = true;
                    // The review date lies six months after the start, and the "already served"
                    // figures are measured up to it.
                    Janela.Controle<DateTimePicker>(form, "dateTimePickerPrisao").Value = new DateTime(2020, 1, 1);
                    Janela.Controle<DateTimePicker>(form, "dateTimePickerAveriguacao").Value = new DateTime(2020, 7, 1);
                    Janela.Clicar(form, "buttonCalcular");

                    string texto = Resultado(form);
                    Assert.Contains("data ínício = 01 de janeiro de 2020", texto);
                    // One sixth of a one-year sentence is 2 months counted from the start date,
                    // and it is marked possible since the review date is already past it.
                    Assert.Contains("1/6 (2 meses) = 29 de fevereiro de 2020   (progressão possível)", texto);
                    Assert.Contains("16% (1 mês e 27 dias) = 27 de fevereiro de 2020", texto);
                    // Six months of a one-year sentence is reported as 49%, not a plain 6/12.
                    Assert.Contains("cumprimento = 31 de dezembro de 2020 (6 meses já cumpridos até hoje, 49%)", texto);

                    // Without a review date the served-time suffix disappears and the line ends at
                    // the completion date.
                    Janela.Controle<CheckBox>(form, "checkBoxDataAveriguacao").Checked = false;
                    Janela.Clicar(form, "buttonCalcular");
                    Assert.EndsWith("cumprimento = 31 de dezembro de 2020" + Environment.NewLine, Resultado(form));

                    Janela.Controle<CheckBox>(form, "checkBoxDataPrisao").Checked = false;
                    Janela.Clicar(form, "buttonCalcular");
                    // Without a prison date the detraction section is left out entirely.
                    Assert.DoesNotContain("Detração", Resultado(form));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void DosimetriaDaPenaCalculada()
        {
            using (Form1 form = Abrir())
            {
                Escolher(form, "Furto simples");
                Button dosimetria = Janela.Controle<Button>(form, "buttonDosimetria");
                // The dosimetry button stays disabled until a calculation produces a penalty.
                Assert.False(dosimetria.Enabled);
                Janela.Clicar(form, "buttonCalcular");
                Assert.True(dosimetria.Enabled);

                string texto = null;
                // The dosimetry window is handled inside the callback, and its text is copied to a
                // local variable for the assertions that follow.
                Janela.AoAbrir<FormDosimetria>(dosimetria.PerformClick, f =>
                {
                    Assert.Equal(3, Janela.Controle<ComboBox>(f, "crime-elemento-culpabilidade").Items.Count);
                    Janela.Controle<ComboBox>(f, "crime-elemento-culpabilidade").SelectedIndex = 1;
                    Janela.Clicar(f, "buttonGerar");
                    texto = Janela.Controle<TextBox>(f, "textBoxTexto").Text;
                });

                Assert.StartsWith("Atento às diretrizes do art. 59 do Código Penal, observo que: O acusado não ostenta maus antecedentes.", texto);
                Assert.Contains(" A culpabilidade, nesse caso específico, é coisa de gente bruta. Pouco se coletou", texto);
                // No unfilled brace marker may be left in the generated text.
                Assert.DoesNotContain("{", texto);
                Assert.EndsWith("\n\nAssim, fixo a pena-base no mínimo legal, ou seja, 01 (um) ano de reclusão e pagamento de 10 (dez) dias-multa.", texto);

                // Sem pena mínima, o cálculo não dá pena e a dosimetria não abre.
                Janela.Clicar(form, "buttonLimpar");
                Janela.Clicar(form, "buttonCalcular");
                Assert.False(dosimetria.Enabled);
            }
        }
    }
}
