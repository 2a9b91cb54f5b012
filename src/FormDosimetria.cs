using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calculadora.Dados;

namespace Calculadora
{
    /// <summary>
    /// Monta o texto da dosimetria a partir dos textos escolhidos para os elementos do crime e da pena calculada.
    /// </summary>
    public partial class FormDosimetria : Form
    {
        private CalculoStack stack;
        private Pena penaFinal;
        private PenaEspeciePrivativa? penaEspecie;
        private List<ComboBox> escolhas = new List<ComboBox>();

        public FormDosimetria(int CrimeCodigo, CalculoStack Stack, Pena PenaFinal, PenaEspeciePrivativa? PenaEspecie)
        {
            InitializeComponent();
            stack = Stack;
            penaFinal = PenaFinal;
            penaEspecie = PenaEspecie;

            // Uma linha por elemento: seu nome e a escolha entre os seus textos.
            int y = 6;
            foreach (CrimeElemento elemento in CrimeElementoDAO.SelectAll(CrimeCodigo))
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(6, y + 3);
                label.Text = elemento.Nome + ":";
                ComboBox escolha = new ComboBox();
                escolha.DropDownStyle = ComboBoxStyle.DropDownList;
                escolha.DisplayMember = "Conteudo";
                escolha.Location = new System.Drawing.Point(180, y);
                escolha.Name = elemento.TipoNome;
                escolha.Size = new System.Drawing.Size(560, 21);
                escolha.Tag = elemento;
                escolha.Items.AddRange(elemento.Textos.ToArray());
                escolha.SelectedIndex = 0;
                panelElementos.Controls.Add(label);
                panelElementos.Controls.Add(escolha);
                escolhas.Add(escolha);
                y += 27;
            }
        }

        /// <summary>
        /// Preenche os modelos do TextoDAO: os elementos com os textos escolhidos e a pena-base com o modelo do mínimo,
        /// do máximo ou de acima do mínimo.
        /// </summary>
        private void buttonGerar_Click(object sender, EventArgs e)
        {
            string conteudo = TextoDAO.GetFirst("crime-dosimetria-elementos-conteudo").Conteudo;
            foreach (ComboBox escolha in escolhas)
            {
                conteudo = conteudo.Replace("{" + ((CrimeElemento)escolha.Tag).TipoNome + "}", ((Texto)escolha.SelectedItem).Conteudo);
            }
            string elementos = TextoDAO.GetFirst("crime-dosimetria-elementos-antes").Conteudo + conteudo + TextoDAO.GetFirst("crime-dosimetria-elementos-depois").Conteudo;

            string modelo = "crime-dosimetria-pena-base-minimo-acima";
            if (penaFinal.Equals(stack.PenaMinima))
            {
                modelo = "crime-dosimetria-pena-base-minimo";
            }
            else if (penaFinal.Equals(stack.PenaMaxima))
            {
                modelo = "crime-dosimetria-pena-base-maximo";
            }
            string pena = TextoDAO.GetFirst(modelo).Conteudo.Replace("{pena-anos-meses-dias-multa}", penaFinal.ToString(true, penaEspecie));

            textBoxTexto.Text = TextoDAO.GetFirst("crime-dosimetria").Conteudo.Replace("{crime-dosimetria-elementos}", elementos).Replace("{crime-dosimetria-pena}", pena);
        }
    }
}
