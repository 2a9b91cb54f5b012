using System.Collections.Generic;

namespace Calculadora.Dados {
    /// <summary>
    /// Entradas de um cálculo, enumeradas na ordem em que foram adicionadas.
    /// </summary>
    public class CalculoStack : List<Modificador> {
        /// <summary>
        /// Pena da última entrada PenaMinima, ou null quando não há nenhuma.
        /// </summary>
        public Pena PenaMinima {
            get { return ObterPena(Modificador.ModificadorOperacao.PenaMinima); }
        }

        /// <summary>
        /// Pena da última entrada PenaMaxima, ou null quando não há nenhuma.
        /// </summary>
        public Pena PenaMaxima {
            get { return ObterPena(Modificador.ModificadorOperacao.PenaMaxima); }
        }

        private Pena ObterPena(Modificador.ModificadorOperacao Operacao) {
            Pena pena = null;
            foreach (Modificador m in this) {
                if (m.Operacao == Operacao) {
                    pena = ObterPena(m);
                }
            }
            return pena;
        }

        /// <summary>
        /// A pena que uma entrada carrega: anos, meses, dias, dias-multa e suspensão.
        /// </summary>
        public static Pena ObterPena(Modificador m) {
            return new Pena(m.Anos, m.Meses, m.Dias, m.DiasMulta, m.AnosSuspensao, m.MesesSuspensao, m.DiasSuspensao);
        }
    }
}
