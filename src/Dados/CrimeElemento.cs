/*
 * Serializable element of a crime, identified by Codigo and grouped by TipoNome, holding a list of
 * Texto entries.
 */
using System;
using System.Collections.Generic;

namespace Calculadora.Dados {
    [Serializable]
    public class CrimeElemento {
        #region Construtores
        public CrimeElemento() {
        }

        public CrimeElemento(int Codigo, string Nome, string TipoNome) {
            this.Codigo = Codigo;
            this.Nome = Nome;
            this.TipoNome = TipoNome;
            // Only this constructor creates the list; after the parameterless one Textos stays
            // null until set.
            Textos = new List<Texto>();
        }
        #endregion

        public int Codigo { get; set; }

        public string Nome { get; set; }

        public string TipoNome { get; set; }

        public List<Texto> Textos { get; set; }
    }
}
