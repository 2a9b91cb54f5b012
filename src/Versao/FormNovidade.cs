using System;
using System.Windows.Forms;
using Calculadora.Dados.DAO;

namespace Calculadora.Versao
{
    /// <summary>
    /// Mostra uma novidade da versão; se o usuário pedir, ela não é mais mostrada nessa versão.
    /// </summary>
    public partial class FormNovidade : Form
    {
        private string versao;
        private Novidade novidade;

        public FormNovidade(string versao, Novidade n)
        {
            InitializeComponent();
            this.versao = versao;
            novidade = n;
            textBoxNovidade.Text = n.Texto;
        }

        private void FormNovidade_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (checkBoxNaoMostrar.Checked)
            {
                RegistroWindowsDAO.AdicionarIgnorarNovidade(versao, novidade.ID);
            }
        }
    }
}
