/*
 * Serializable description of a law by type, number, name and date; the parameterless constructor
 * leaves every field at its default.
 */
using System;

namespace Calculadora.Dados {
    [Serializable]
    public class Lei {
        public enum LeiTipo {
            DecretoLei,
            Lei
        }
        #region Construtores
        public Lei() {
        }

        public Lei(LeiTipo Tipo, string Numero, string Nome, DateTime Data) {
            this.Tipo = Tipo;
            this.Numero = Numero;
            this.Nome = Nome;
            this.Data = Data;
        }
        #endregion

        public LeiTipo Tipo { get; set; }

        public string Numero { get; set; }

        public string Nome { get; set; }

        public DateTime Data { get; set; }

        /// <summary>
        /// Formats as Nome, a dash, then Numero and a slash, using only the year of Data.
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}/{2}", Nome, Numero, Data.Year);
        }
    }
}
