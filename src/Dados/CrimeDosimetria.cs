/*
 * Crime with an ItemNumero; the numbered constructor leaves inherited fields at the Crime()
 * defaults.
 */
using System;

namespace Calculadora.Dados {
    [Serializable]
    public class CrimeDosimetria : Crime {
        public CrimeDosimetria(){
        }

        public CrimeDosimetria(int ItemNumero) {
            this.ItemNumero = ItemNumero;
        }

        public int ItemNumero { get; set; }
    }

}
