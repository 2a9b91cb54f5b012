/*
 * Supplies the built-in template texts for the sentence-writing steps, chosen by a type name
 * compared without regard to case. The templates hold brace-delimited markers such as
 * {pena-anos-meses-dias-multa} and {crime-dosimetria-elementos}, which nothing here replaces.
 */
using System;
using System.Collections.Generic;

namespace Calculadora.Dados {
    public class TextoDAO {
        #region Construtores
        private TextoDAO() { }
        #endregion

        /// <summary>
        /// The type names differ from each other and are compared whole, so at most one branch
        /// matches: a known name yields one Texto numbered 100, and an unknown one yields an empty
        /// list.
        /// </summary>
        public static List<Texto> SelectAll(string TipoNome) {
            List<Texto> l = new List<Texto>();
            int item = 100;
            if ("crime-dosimetria-elementos-antes".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)) {
                l.Add(new Texto(item++, TipoNome, "Atento às diretrizes do art. 59 do Código Penal, observo que: "));
            } 
            if ("crime-dosimetria-elementos-conteudo".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)) {
                l.Add(new Texto(item++, TipoNome, "{crime-elemento-antecedentes} {crime-elemento-culpabilidade} {crime-elemento-conduta-social} {crime-elemento-circunstancias} {crime-elemento-consequencias} {crime-elemento-motivos} {crime-elemento-comportamento} {crime-elemento-personalidade}"));
            } 
            if ("crime-dosimetria-elementos-depois".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)) {
                // This type has an empty text, yet it still yields an entry.
                l.Add(new Texto(item++, TipoNome, ""));
            } 
            if ("crime-dosimetria-pena-base-minimo".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)) {
                l.Add(new Texto(item++, TipoNome, "Assim, fixo a pena-base no mínimo legal, ou seja, {pena-anos-meses-dias-multa}."));
            } 
            if ("crime-dosimetria-pena-base-maximo".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)) {
                l.Add(new Texto(item++, TipoNome, "Assim, fixo a pena-base no máximo legal, ou seja, {pena-anos-meses-dias-multa}."));
            } 
            if ("crime-dosimetria-pena-base-minimo-acima".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)){
                l.Add(new Texto(item++, TipoNome, "Assim, fixo a pena-base acima do mínimo legal, em {pena-anos-meses-dias-multa}."));
            } 
            // Joins the elements part and the penalty part with a blank line between them.
            if ("crime-dosimetria".Equals(TipoNome, StringComparison.CurrentCultureIgnoreCase)){
                l.Add(new Texto(item++, TipoNome, "{crime-dosimetria-elementos}\n\n{crime-dosimetria-pena}"));
            }
            
            return l;
        }

        /// <summary>
        /// Indexes the first entry directly, so an unknown type name throws
        /// ArgumentOutOfRangeException instead of returning null.
        /// </summary>
        public static Texto GetFirst(string TipoNome) {
            return SelectAll(TipoNome)[0];
        }
    }
}
