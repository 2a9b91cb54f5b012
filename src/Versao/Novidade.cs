using System.Json;

namespace Calculadora.Versao
{
    /// <summary>
    /// Novidade de uma versão do programa, obtida on-line.
    /// </summary>
    public class Novidade
    {
        /// <summary>
        /// Construtor que inicializa a novidade com seu identificador e seu texto.
        /// </summary>
        public Novidade(long ID, string Texto)
        {
            this.ID = ID;
            this.Texto = Texto;
        }

        /// <summary>
        /// Identificador da novidade, guardado quando o usuário não quer vê-la de novo.
        /// </summary>
        public long ID { get; private set; }

        /// <summary>
        /// Texto mostrado ao usuário.
        /// </summary>
        public string Texto { get; private set; }

        /// <summary>
        /// Obtém a novidade de um item JSON com "ID" e "Text"; retorna null quando o item é malformado.
        /// </summary>
        public static Novidade GetFromJson(JsonValue json)
        {
            try
            {
                return new Novidade((long)json["ID"], (string)json["Text"]);
            }
            catch
            {
                return null;
            }
        }
    }
}
