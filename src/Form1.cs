/*
 * Runs the main sentence-calculator window. The search text filters the crime catalogue into the
 * list, and picking a crime rebuilds the CalculoStack with the crime's name and its minimum and
 * maximum penalties. The fraction and penalty buttons then append Modificador entries read from
 * the text boxes, and each stack change goes through AtualizarCalculo. Calcular hands the stack,
 * flags and optional dates to CalculoPena, and Dosimetria opens a dialog with the resulting final
 * penalty.
 */
using System;
using System.Windows.Forms;
using Calculadora.Dados;
using Calculadora.Versao;

namespace Calculadora
{
    /// <summary>
    /// Janela principal: pesquisa do crime, entradas do cálculo, datas de detração e resultado.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Null before any selection and after Limpar; PenaEspecie and the Dosimetria dialog treat
        /// null as no crime (code 0).
        /// </summary>
        private Crime crime;
        private CalculoStack stack = new CalculoStack();
        /// <summary>
        /// Result of the last Calcular; Dosimetria reads its PenaFinal, and that button is disabled
        /// again whenever the stack changes.
        /// </summary>
        private CalculoResultado resultado;

        public Form1()
        {
            InitializeComponent();
            // Calling the handler directly fills the crime list before the form is shown, using
            // the empty search text.
            textBoxPesquisa_TextChanged(this, EventArgs.Empty);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ChecadorVersao.IniciarThread();
        }

        private void textBoxPesquisa_TextChanged(object sender, EventArgs e)
        {
            listBoxCrimes.Items.Clear();
            // Clearing first leaves only the current search's matches in the list.
            listBoxCrimes.Items.AddRange(CrimeDAO.Find(textBoxPesquisa.Text).ToArray());
        }

        /// <summary>
        /// A entrada em branco (código 0) representa "nenhum crime".
        /// </summary>
        private void listBoxCrimes_Format(object sender, ListControlConvertEventArgs e)
        {
            if (((Crime)e.ListItem).Codigo == 0)
            {
                e.Value = "(nenhum crime)";
            }
        }

        /// <summary>
        /// Escolher um crime inicia um novo cálculo com o nome e as penas mínima e máxima do crime.
        /// </summary>
        private void listBoxCrimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, as Limpar does; returning keeps
            // the existing stack untouched.
            if (listBoxCrimes.SelectedItem == null)
            {
                return;
            }
            crime = (Crime)listBoxCrimes.SelectedItem;
            // A new stack discards the previous crime's entries; for the blank entry (code 0) it
            // stays empty.
            stack = new CalculoStack();
            if (crime.Codigo != 0)
            {
                stack.Add(new Modificador(Modificador.ModificadorOperacao.Crime, crime.Nome));
                stack.Add(CriarModificador(Modificador.ModificadorOperacao.PenaMinima, crime.PenaMinima));
                stack.Add(CriarModificador(Modificador.ModificadorOperacao.PenaMaxima, crime.PenaMaxima));
            }
            AtualizarCalculo();
        }

        private static Modificador CriarModificador(Modificador.ModificadorOperacao Operacao, Pena PenaBase)
        {
            return new Modificador(Operacao, PenaBase.Anos, PenaBase.Meses, PenaBase.Dias, PenaBase.DiasMulta, PenaBase.AnosSuspensao, PenaBase.MesesSuspensao, PenaBase.DiasSuspensao);
        }

        private void AdicionarFator(Modificador.ModificadorOperacao Operacao)
        {
            // Multiplier first, then divisor: typing 1 and 6 adds a one-sixth fraction entry.
            stack.Add(new Modificador(Operacao, IntTools.ToInt32OrZero(textBoxMultiplicador.Text), IntTools.ToInt32OrZero(textBoxDivisor.Text)));
            AtualizarCalculo();
        }

        private void AdicionarPena(Modificador.ModificadorOperacao Operacao)
        {
            // Arguments go in the order years, months, days, fine-days, then suspension years,
            // months and days, matching CriarModificador and CalculoStack.ObterPena.
            stack.Add(new Modificador(Operacao,
                IntTools.ToInt32OrZero(textBoxAnos.Text), IntTools.ToInt32OrZero(textBoxMeses.Text), IntTools.ToInt32OrZero(textBoxDias.Text),
                IntTools.ToInt32OrZero(textBoxDiasMulta.Text),
                IntTools.ToInt32OrZero(textBoxAnosSuspensao.Text), IntTools.ToInt32OrZero(textBoxMesesSuspensao.Text), IntTools.ToInt32OrZero(textBoxDiasSuspensao.Text)));
            AtualizarCalculo();
        }

        /// <summary>
        /// Mostra as entradas do cálculo; a dosimetria volta a depender de um novo cálculo.
        /// </summary>
        private void AtualizarCalculo()
        {
            listBoxCalculo.Items.Clear();
            foreach (Modificador m in stack)
            {
                if (m.Operacao == Modificador.ModificadorOperacao.PenaMinima || m.Operacao == Modificador.ModificadorOperacao.PenaMaxima)
                {
                    // The line breaks that ToString(false, null) puts between parts become ", ",
                    // so the penalty fits on one list line.
                    string pena = CalculoStack.ObterPena(m).ToString(false, null).Replace("\r\n  ", ", ");
                    listBoxCalculo.Items.Add((m.Operacao == Modificador.ModificadorOperacao.PenaMinima ? "pena mínima = " : "pena máxima = ") + pena);
                }
                else
                {
                    listBoxCalculo.Items.Add(m.ToString());
                }
            }
            // Any change to the stack makes the stored resultado stale, so Dosimetria waits for a
            // new Calcular.
            buttonDosimetria.Enabled = false;
        }

        private void buttonSomarFator_Click(object sender, EventArgs e)
        {
            AdicionarFator(Modificador.ModificadorOperacao.SomarFator);
        }

        private void buttonSubtrairFator_Click(object sender, EventArgs e)
        {
            AdicionarFator(Modificador.ModificadorOperacao.SubtrairFator);
        }

        private void buttonSomarPena_Click(object sender, EventArgs e)
        {
            AdicionarPena(Modificador.ModificadorOperacao.SomarPena);
        }

        private void buttonSubtrairPena_Click(object sender, EventArgs e)
        {
            AdicionarPena(Modificador.ModificadorOperacao.SubtrairPena);
        }

        private void buttonPenaMinima_Click(object sender, EventArgs e)
        {
            // The new entry comes after the crime's own, and CalculoStack.PenaMinima uses the last
            // such entry, so this minimum overrides the crime's.
            AdicionarPena(Modificador.ModificadorOperacao.PenaMinima);
        }

        private void buttonPenaMaxima_Click(object sender, EventArgs e)
        {
            AdicionarPena(Modificador.ModificadorOperacao.PenaMaxima);
        }

        private void buttonLimpar_Click(object sender, EventArgs e)
        {
            listBoxCrimes.ClearSelected();
            crime = null;
            stack.Clear();
            AtualizarCalculo();
        }

        private void buttonCalcular_Click(object sender, EventArgs e)
        {
            // Each date is passed without its time of day, or as null when its checkbox is
            // unchecked.
            resultado = CalculoPena.CalcularPena(stack, checkBoxOmitirParciais.Checked, PenaEspecie(),
                checkBoxDataPrisao.Checked ? dateTimePickerPrisao.Value.Date : (DateTime?)null,
                checkBoxDataAveriguacao.Checked ? dateTimePickerAveriguacao.Value.Date : (DateTime?)null);
            textBoxResultado.Text = resultado.Text;
            // Dosimetria is only allowed when the calculation produced a final penalty.
            buttonDosimetria.Enabled = resultado.PenaFinal != null;
        }

        private PenaEspeciePrivativa? PenaEspecie()
        {
            return crime == null ? null : crime.PenaEspecie;
        }

        private void buttonDosimetria_Click(object sender, EventArgs e)
        {
            // With no crime the dialog gets code 0, the same as the blank entry; using disposes
            // the dialog once ShowDialog returns.
            using (FormDosimetria f = new FormDosimetria(crime == null ? 0 : crime.Codigo, stack, resultado.PenaFinal, PenaEspecie()))
            {
                f.ShowDialog(this);
            }
        }
    }
}
