using System.Collections.Generic;
using System.Json;
using Calculadora.Dados.DAO;

namespace Calculadora.Versao
{
    /// <summary>
    /// Referente à versão do programa checada on-line.
    /// </summary>
    public class ProgramaVersao
    {
        private string numero;
        private string mensagem;
        /// <summary>
        /// Number and message are fixed at construction. The news list starts empty and is filled
        /// only through the exposed reference or GetFromJson.
        /// </summary>
        private List<Novidade> novidades;

        /// <summary>
        /// Construtor que inicializa o objeto com os dados básicos da versão.
        /// </summary>
        /// <param name="Numero">Número da versão.</param>
        /// <param name="Mensagem">Mensagem referente à versão.</param>
        public ProgramaVersao(string Numero, string Mensagem)
        {
            numero = Numero;
            mensagem = Mensagem;
            novidades = new List<Novidade>();
        }

        /// <summary>
        /// Obtém o número da versão.
        /// </summary>
        public string Numero
        {
            get
            {
                return numero;
            }
        }

        /// <summary>
        /// Obtém a mensagem referente à versão.
        /// </summary>
        public string Mensagem
        {
            get
            {
                return mensagem;
            }
        }

        /// <summary>
        /// Obtém as novidades da versão.
        /// </summary>
        public List<Novidade> Novidades
        {
            get
            {
                return novidades;
            }
        }

        /// <summary>
        /// Obtém as novidades.
        /// </summary>
        /// <param name="pv">ProgramaVersao é o objeto que armazena essas informações.</param>
        /// <param name="versaoNumeroCorrente">Versão no formato N.N.N.N, de acordo com a qual as novidades serão obtidas.</param>
        public static List<Novidade> GetNovidades(ProgramaVersao pv, string versaoNumeroCorrente)
        {
            // These are the IDs the user chose to ignore for this version. Matching news are left
            // out.
            long[] ignorarIds = RegistroWindowsDAO.GetIgnorarNovidades(versaoNumeroCorrente);
            // A new list is built, so pv.Novidades is not changed and the original order is kept.
            List<Novidade> novidades = new List<Novidade>();

            bool existe;
            foreach (Novidade n in pv.Novidades)
            {
                existe = false;
                foreach (long ignorarId in ignorarIds)
                {
                    if (n.ID == ignorarId)
                    {
                        existe = true;
                        break;
                    }
                }

                if (!existe)
                {
                    novidades.Add(n);
                }
            }

            return novidades;
        }

        /// <summary>
        /// Obtém os dados da versão de um JSON.
        /// </summary>
        public static ProgramaVersao GetFromJson(string s)
        {
            ProgramaVersao pv;
            // Any failure, such as malformed or null JSON, a missing "Number" or "Description"
            // key, or an error inside Novidade.GetFromJson, makes the whole result null and never
            // a partial version.
            try
            {
                JsonValue json = JsonValue.Parse(s);

                string Number = (string)json["Number"];
                string Description = (string)json["Description"];

                pv = new ProgramaVersao(Number, Description);

                // "News" is optional. When it is absent or not an array, the version keeps an
                // empty list.
                if (json.ContainsKey("News"))
                {
                    JsonArray ja = json["News"] as JsonArray;
                    if (ja != null)
                    {
                        for (int i = 0; i < ja.Count; i++)
                        {
                            Novidade nv = Novidade.GetFromJson(ja[i]);
                            // Entries that Novidade.GetFromJson rejects are skipped, so the list
                            // may be shorter than the array.
                            if (nv != null)
                            {
                                pv.novidades.Add(nv);
                            }
                        }
                    }
                }
            }
            catch
            {
                pv = null;
            }

            return pv;
        }

    }
}
