// Simulating DAO
using System;

namespace Calculadora.Dados
{
    /// <summary>
    /// Static-only lookup over a fixed table of offences. SelectAll builds the table once and keeps
    /// it in cachedValues, and Select and Find both scan that table, so the first call to any of
    /// the three fills the cache.
    /// </summary>
    public class CrimeDAO
    {
        /// <summary>
        /// Null until the first SelectAll call, then the list that every later call returns. Being
        /// public, it can be reassigned from outside; setting it to null makes the next SelectAll
        /// rebuild the whole table, with fresh Lei objects.
        /// </summary>
        public static CrimeList cachedValues;
        /// <summary>
        /// Private by default, so no instance can be created outside the class; all access goes
        /// through the static members.
        /// </summary>
        CrimeDAO() { }

        /// <summary>
        /// Linear scan by code over the cached table, which is built first if needed. Returns the
        /// first entry whose Codigo equals the argument, or null when none does, so callers must
        /// check the result.
        /// </summary>
        public static Crime Select(int CrimeCodigo)
        {
            foreach (var item in SelectAll())
            {
                if (item.Codigo==CrimeCodigo)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Accent-sensitive substring search on the name, using invariant culture and ignoring
        /// case. Always returns a new list, possibly empty, never the cached one.
        /// </summary>
        public static CrimeList Find(string Text)
        {
            CrimeList encontrados = new CrimeList();
            foreach (var item in SelectAll())
            {
                // IndexOf returns the match position or -1. An empty Text matches at position 0,
                // so it returns every entry, including the blank one with code 0; a null Text
                // makes IndexOf throw ArgumentNullException.
                if (item.Nome.IndexOf(Text, StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    encontrados.Add(item);
                }
            }
            return encontrados;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so any change a caller makes to it is seen
        /// by Select, Find and every later SelectAll call.
        /// </summary>
        public static CrimeList SelectAll()
        {
            if (cachedValues != null)
            {
                return cachedValues;
            }

            // The field is assigned before any entry is added, so cachedValues holds the list
            // while it is being filled; it is complete by the time this method returns.
            cachedValues = new CrimeList();

            // Entries of the Penal Code share this law object; those whose names cite other
            // statutes use the law of that statute.
            Lei lei = new Lei(Lei.LeiTipo.DecretoLei, "2848", "Código Penal", new DateTime(1940, 12, 07));
            Lei leiEca = new Lei(Lei.LeiTipo.Lei, "8069", "Estatuto da Criança e do Adolescente", new DateTime(1990, 07, 13));
            Lei leiTransito = new Lei(Lei.LeiTipo.Lei, "9503", "Código de Trânsito Brasileiro", new DateTime(1997, 09, 23));
            Lei leiArmas = new Lei(Lei.LeiTipo.Lei, "10826", "Estatuto do Desarmamento", new DateTime(2003, 12, 22));
            Lei leiMariaDaPenha = new Lei(Lei.LeiTipo.Lei, "11340", "Lei Maria da Penha", new DateTime(2006, 08, 07));
            Lei leiDrogas = new Lei(Lei.LeiTipo.Lei, "11343", "Lei de Drogas", new DateTime(2006, 08, 23));
            // Running code: each Add takes the current value and then increments it, so codes
            // follow list position, 0 for the first entry, 1 for the next and so on. Inserting an
            // entry anywhere but the end shifts the code of every later entry, which changes what
            // Select returns for a given number.
            int p = 0;
            // Code 0 has an empty name and zero minimum and maximum penalties, and it uses the
            // overload without a PenaEspeciePrivativa argument. Select(0) returns it, and a Find
            // for empty text includes it.
            cachedValues.Add(new Crime(p++, ""                    , lei, new Pena(0,  0, 0,  0), new Pena(  0,  0,  0,    0)));
            // Pena arguments are years, months, days and dias-multa: 6 to 20 years here. Offences
            // without a fine keep 0 dias-multa.
            cachedValues.Add(new Crime(p++, "121, caput, CP - Homicídio simples"            , lei, new Pena(6,  0, 0,  0), new Pena( 20,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            // The minimum Pena comes first and the maximum second: here 12 to 30 years of
            // reclusão.
            cachedValues.Add(new Crime(p++, "121, § 2°, CP - Homicídio qualificado"         , lei, new Pena(12, 0, 0,  0), new Pena( 30,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "121, § 3°, CP - Homicídio culposo"             , lei, new Pena( 1, 0, 0,  0), new Pena(  3,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            // Only the months field is set in the minimum: 0 years and 3 months, up to 1 year,
            // under detenção.
            cachedValues.Add(new Crime(p++, "129, caput, CP - Lesão corporal leve"          , lei, new Pena( 0, 3, 0,  0), new Pena(  1,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "129, § 1°, CP - Lesão corporal grave"          , lei, new Pena( 1, 0, 0,  0), new Pena(  5,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "129, § 2°, CP - Lesão corporal gravíssima"     , lei, new Pena( 2, 0, 0,  0), new Pena(  8,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "129, § 3°, CP - Lesão corporal seguida morte"  , lei, new Pena( 4, 0, 0,  0), new Pena( 12,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "129, § 6°, CP - Lesão corporal culposa"        , lei, new Pena( 0, 2, 0,  0), new Pena(  1,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            // This article has two entries whose names differ only by a before/after note on a
            // later law. The later one raises the range from 3 months–3 years to 2–5 years and
            // switches to reclusão, and a Find on the article text returns both.
            cachedValues.Add(new Crime(p++, "129, § 9°, CP - Lesão corporal doméstica (antes da Lei 14.994, de 9/10/2024)", lei, new Pena( 0, 3, 0,  0), new Pena(  3,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "129, § 9°, CP - Lesão corporal doméstica (após a Lei 14.994, de 9/10/2024)",  lei, new Pena( 2, 0, 0,  0), new Pena(  5,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "129, § 13, CP - Lesão contra a mulher por razões da condição do sexo feminino (antes da Lei 14.994, de 9/10/2024)",lei, new Pena( 1, 0, 0,  0), new Pena(  4,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "129, § 13, CP - Lesão contra a mulher por razões da condição do sexo feminino (após a Lei 14.994, de 9/10/2024)", lei, new Pena( 2, 0, 0,  0), new Pena(  5,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            // Where a fine applies, it goes from 10 to 360 dias-multa, so this is 1 year and 10
            // dias-multa to 4 years and 360 dias-multa.
            cachedValues.Add(new Crime(p++, "155, caput, CP - Furto simples"                , lei, new Pena( 1, 0, 0, 10), new Pena(  4,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "155, § 4°, CP - Furto qualificado"             , lei, new Pena( 2, 0, 0, 10), new Pena(  8,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "155, § 4º-A - Furto mediante emprego de explosivo", lei, new Pena( 4, 0, 0, 10), new Pena( 10,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "155, § 4º-B - Furto mediante fraude por meio de dispositivo eletrônico", lei, new Pena( 4, 0, 0, 10), new Pena(  8,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "157, caput, CP - Roubo simples"                , lei, new Pena( 4, 0, 0, 10), new Pena( 10,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "157, § 3°, CP - Roubo qualificado (lesão grave)"     , lei, new Pena( 7, 0, 0, 10), new Pena( 18,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            // Robbery with death runs 20 to 30 years, the highest minimum in the table.
            cachedValues.Add(new Crime(p++, "157, § 3°, CP - Roubo qualificado (morte)"     , lei, new Pena(20, 0, 0, 10), new Pena( 30,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "163, § único, CP - Dano qualificado"           , lei, new Pena( 0, 6, 0, 10), new Pena(  3,  0,  0,  360), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "168, caput, CP - Apropriação indébita"         , lei, new Pena( 1, 0, 0, 10), new Pena(  4,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "171, caput, CP - Estelionato"                  , lei, new Pena( 1, 0, 0, 10), new Pena(  5,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "171, § 2º-A – Fraude eletrônica"               , lei, new Pena( 4, 0, 0, 10), new Pena(  8,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "180, caput, CP - Receptação simples"           , lei, new Pena( 1, 0, 0, 10), new Pena(  4,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "180, § 1°, CP - Receptação qualificada"        , lei, new Pena( 3, 0, 0, 10), new Pena(  8,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "213, caput, CP - Estupro"                      , lei, new Pena( 6, 0, 0,  0), new Pena( 10,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "217-A, caput, CP - Estupro de vulnerável"      , lei, new Pena( 8, 0, 0,  0), new Pena( 15,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "288, caput, CP - Associação criminosa"         , lei, new Pena( 1, 0, 0,  0), new Pena(  3,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "297, caput, CP - Falsificação de documento público", lei, new Pena( 2, 0, 0, 10), new Pena(  6,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "298, CP - Falsificação de documento particular", lei, new Pena( 1, 0, 0, 10), new Pena(  5,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "299, CP - Falsidade ideológica (documento público)", lei, new Pena( 1, 0, 0, 10), new Pena(  5,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "299, CP - Falsidade ideológica (documento particular)", lei, new Pena( 1, 0, 0, 10), new Pena(  3,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "329, caput, CP - Resistência"                  , lei, new Pena( 0, 2, 0,  0), new Pena(  2,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            // This is the only entry whose minimum is in days: 15 days up to 6 months, with 10 to
            // 360 dias-multa.
            cachedValues.Add(new Crime(p++, "330, CP - Desobediência"                       , lei, new Pena( 0, 0,15, 10), new Pena(  0,  6,  0,  360), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "331, CP - Desacato"                            , lei, new Pena( 0, 6, 0, 10), new Pena(  2,  0,  0,  360), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "333, CP - Corrupção ativa"                     , lei, new Pena( 2, 0, 0, 10), new Pena( 12,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            // First entry outside the Penal Code, using leiEca; from here on, each statute's
            // entries sit together.
            cachedValues.Add(new Crime(p++, "244-B, caput, ECA - Corrupção de menores"      , leiEca, new Pena( 1, 0, 0,  0), new Pena(  4,  0,  0,    0), PenaEspeciePrivativa.Reclusao));
            // These three use the seven-argument Pena overload, which adds the suspension of the
            // right to drive as years, months and days: from 2 months to 5 years.
            cachedValues.Add(new Crime(p++, "302, 9503/97 - Homicídio culposo no trânsito"  , leiTransito, new Pena( 2, 0, 0,  0,  0,  2, 0), new Pena(  4,  0, 0,  0, 5,  0, 0), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "303, 9503/97 - Lesão corporal culposa no trânsito"   , leiTransito, new Pena( 0, 6, 0,  0,  0,  2, 0), new Pena(  2,  0, 0,  0, 5,  0, 0), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "306, 9503/97 - Embriaguez ao volante"          , leiTransito, new Pena( 0, 6, 0,  0,  0,  2, 0), new Pena(  3,  0, 0,  0, 5,  0, 0), PenaEspeciePrivativa.Detencao));
            // The arms-statute entries mix detenção (this one, 1 to 3 years) and reclusão (the
            // other three).
            cachedValues.Add(new Crime(p++, "12, 10826/03 - Posse arma/munições de uso permitido" , leiArmas, new Pena( 1, 0, 0, 10), new Pena(  3,  0,  0,  360), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "14, 10826/03 - Porte arma/munições de uso permitido" , leiArmas, new Pena( 2, 0, 0, 10), new Pena(  4,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "15, 10826/03 - Disparo de arma de fogo"        , leiArmas, new Pena( 2, 0, 0, 10), new Pena(  4,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            cachedValues.Add(new Crime(p++, "16, 10826/03 - Arma/munições de uso restrito"  , leiArmas, new Pena( 3, 0, 0, 10), new Pena(  6,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            // Another before/after pair. The earlier version has no fine and is detenção from 3
            // months to 2 years; the later one adds 10 to 360 dias-multa, runs 2 to 5 years and is
            // reclusão.
            cachedValues.Add(new Crime(p++, "24-A, 11.340/06 - Descumprir decisão judicial de medida protetiva (antes da Lei 14.994, de 9/10/2024)",leiMariaDaPenha, new Pena( 0, 3, 0,  0), new Pena(  2,  0,  0,    0), PenaEspeciePrivativa.Detencao));
            cachedValues.Add(new Crime(p++, "24-A, 11.340/06 - Descumprir decisão judicial de medida protetiva (após a Lei 14.994, de 9/10/2024)", leiMariaDaPenha, new Pena( 2, 0, 0, 10), new Pena(  5,  0,  0,  360), PenaEspeciePrivativa.Reclusao));
            // The dias-multa here are far above the 10 to 360 used elsewhere: 500 to 1500, and 700
            // to 1200 on the next line.
            cachedValues.Add(new Crime(p++, "33, caput, 11343/06 - Tráfico de drogas"       , leiDrogas, new Pena( 5, 0, 0,500), new Pena( 15,  0,  0, 1500), PenaEspeciePrivativa.Reclusao));
            // The last entry takes code 48, so the table holds 49 entries with codes 0 through 48;
            // an entry appended after it gets 49.
            cachedValues.Add(new Crime(p++, "35, 11343/06 - Associação para o tráfico"      , leiDrogas, new Pena( 3, 0, 0,700), new Pena( 10,  0,  0, 1200), PenaEspeciePrivativa.Reclusao));

            // Reached only on the building call; later calls leave at the cache check above.
            return cachedValues;
        }
    }
}
