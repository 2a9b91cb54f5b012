/*
 * Entry point: takes the BaseURL app setting, when present, as the version checker's base address,
 * keeping ChecadorVersao's own value otherwise, then enables visual styles and runs Form1.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Calculadora.Versao;

namespace Calculadora
{
    static class Program
    {
        /// <summary>
        /// O ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ChecadorVersao.BaseURL = ConfigurationManager.AppSettings["BaseURL"] ?? ChecadorVersao.BaseURL;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
