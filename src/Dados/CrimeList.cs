using System;
using System.Collections.Generic;

namespace Calculadora.Dados {
    /// <summary>
    /// Lista de crimes do catálogo.
    /// </summary>
    [Serializable]
    public class CrimeList : List<Crime> {
    }
}
