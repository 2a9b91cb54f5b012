using System.Windows.Forms;

namespace Calculadora.Versao
{
    /// <summary>
    /// Pede o servidor proxy, e o usuário e a senha quando o proxy os exige.
    /// </summary>
    public partial class FormProxy : Form
    {
        public FormProxy()
        {
            InitializeComponent();
        }

        public string ProxyServer
        {
            get { return textBoxServidor.Text; }
            set { textBoxServidor.Text = value; }
        }

        public int ProxyPort
        {
            get { return (int)numericUpDownPorta.Value; }
            set { numericUpDownPorta.Value = value; }
        }

        public string Username
        {
            get { return textBoxUsuario.Text; }
            set { textBoxUsuario.Text = value; }
        }

        public string Password
        {
            get { return textBoxSenha.Text; }
            set { textBoxSenha.Text = value; }
        }
    }
}
