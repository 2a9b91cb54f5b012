/*
 * Serializable description of a crime: its code, name and law, article number and paragraph, text,
 * the minimum and maximum Pena, and an optional kind of deprivation of liberty.
 */
using System;

namespace Calculadora.Dados {
    [Serializable]
    public class Crime {
        #region Construtores
        /// <summary>
        /// Starts both penalty bounds as empty Penas so they are not null; the full constructor
        /// stores whatever it is given, null included.
        /// </summary>
        public Crime() {
            PenaMinima = new Pena();
            PenaMaxima = new Pena();
        }

        public Crime(int Codigo, string Nome, Lei Lei, Pena PenaMinima, Pena PenaMaxima, PenaEspeciePrivativa? PenaEspecie) {
            this.Codigo = Codigo;
            this.Nome = Nome;
            this.Lei = Lei;
            this.PenaMinima = PenaMinima;
            this.PenaMaxima = PenaMaxima;
            this.PenaEspecie = PenaEspecie;
        }

        /// <summary>
        /// Sem espécie indicada, a pena é de reclusão.
        /// </summary>
        public Crime(int Codigo, string Nome, Lei Lei, Pena PenaMinima, Pena PenaMaxima)
            : this(Codigo, Nome, Lei, PenaMinima, PenaMaxima, PenaEspeciePrivativa.Reclusao) {
        }
        #endregion

        public int Codigo { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Texto and the two article fields are not set by any constructor.
        /// </summary>
        public string Texto { get; set; }

        public Lei Lei { get; set; }

        public string ArtigoNumero { get; set; }

        public string ArtigoParagrafo { get; set; }

        public Pena PenaMinima { get; set; }

        public Pena PenaMaxima { get; set; }

        public PenaEspeciePrivativa? PenaEspecie { get; set; }
    }
}
