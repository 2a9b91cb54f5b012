using System;

namespace Calculadora.Dados {
    /// <summary>
    /// Texto de um tipo: um modelo do TextoDAO ou uma das opções de um elemento do crime.
    /// </summary>
    [Serializable]
    public class Texto {
        #region Construtores
        public Texto(int Codigo, string TipoNome, string Conteudo) {
            this.Codigo = Codigo;
            this.TipoNome = TipoNome;
            this.Conteudo = Conteudo;
        }
        #endregion

        public int Codigo { get; set; }

        public string TipoNome { get; set; }

        /// <summary>
        /// O texto em si, mostrado nas escolhas dos elementos e na dosimetria.
        /// </summary>
        public string Conteudo { get; set; }
    }
}
