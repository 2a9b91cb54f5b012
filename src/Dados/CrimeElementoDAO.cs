/*
 * Builds, on every call, a fixed in-memory list of eight sentencing elements (antecedents,
 * culpability, social conduct, circumstances, consequences, motives, victim behaviour and
 * personality), each holding one or more default texts. Each element gets a title and a UID string
 * that is also stamped on each of its texts, which ties the texts to their element. Elements are
 * numbered in the order they are added, and texts carry their own running code across the whole
 * list.
 */
using System.Collections.Generic;

namespace Calculadora.Dados
{
    /// <summary>
    /// Classe responsável por acessar os dados dos elementos de CrimeElemento.
    /// </summary>
    public class CrimeElementoDAO
    {
        /// <summary>
        /// Construtor privado para não permitir que um objeto dessa classe possa ser instanciado.
        /// </summary>
        private CrimeElementoDAO(){}


        /// <summary>
        /// Recupera todos os elementos presentes na base de dados, conforme o código do crime.
        /// </summary>
        /// <returns>A lista de elementos do crime com seus textos.</returns>
        public static List<CrimeElemento> SelectAll(int CrimeCodigo)
        {
            // A new list and new objects are created on each call, so a caller that edits the
            // result does not change what later calls return.
            List<CrimeElemento> Lista = new List<CrimeElemento>();

            // Numbers the elements 1 to 8 in insertion order, so moving a block changes the index
            // of every element after it.
            int IndiceCorrente = 1;
            // This counter is not reset per element, so text codes are unique across the whole
            // list: Antecedentes gets 1, Culpabilidade 2, 3 and 4, Conduta Social 5, and so on up
            // to Personalidade at 10.
            int TextoCodigoCorrente = 1;

            {
                // Each braced block scopes its own UID and te, which lets every block reuse those
                // names; the same UID goes to the element and to each of its texts.
                string UID = "crime-elemento-antecedentes";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Antecedentes", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "O acusado não ostenta maus antecedentes. Consoante remansosa jurisprudência, \"a existência de inquéritos ou processos em andamento não pode ser levada em consideração no estabelecimento da pena-base, seja a título de antecedentes negativos ou mesmo de outra circunstância judicial, como a personalidade e a conduta social do agente, em respeito ao princípio da presunção de inocência\" (STJ. HC 164758/GO. 6a. T. Rel. Min. Og Fernandes. j. 19.08.2010. v.u.)."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-culpabilidade";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Culpabilidade", UID);
                // The post-increment hands out the current code and then advances it, so the three
                // texts here take consecutive codes in the order they are added.
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "Nada há a se valorar quanto à culpabilidade do agente."));
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "A culpabilidade, nesse caso específico, é coisa de gente bruta."));
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "Quanto a culpabilidade - e eu estava esperando chegar nessa parte - é de se salientar que o agente sabia desde o início que a culpa era culpável."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-conduta-social";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Conduta Social", UID);
                // Code 5 follows the three culpability texts; adding or removing a text anywhere
                // above shifts every later code.
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "Pouco se coletou quanto à sua conduta social."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-circunstancias";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Circunstâncias", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "O delito não foi cometido em circunstâncias piores do que as normalmente verificadas em crimes da mesma espécie."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-consequencias";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Consequências do Crime", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "As consequências foram normais à espécie."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-motivos";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Motivos", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "Os motivos do crimes são inerentes ao próprio tipo penal, não sendo possível a modificação na pena-base."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-comportamento";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Comportamento da Vítima", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "O comportamento da vítima, no caso, não pode ser considerado para alteração na reprimenda."));

                Lista.Add(te);
            }

            {
                string UID = "crime-elemento-personalidade";
                CrimeElemento te = new CrimeElemento(IndiceCorrente++, "Personalidade de Agente", UID);
                te.Textos.Add(new Texto(TextoCodigoCorrente++, UID, "Não há dados sobre sua personalidade que permitam estabelecer qualquer relação com o delito praticado."));

                Lista.Add(te);
            }

            // The list always holds eight elements in the order of the blocks above.
            return Lista;
        }
    }
}
