/*
 * Keeps small per-user settings under a fixed HKEY_CURRENT_USER key of the Windows registry: an
 * anonymous token created on first read, and, per program version, a list of news ids to ignore,
 * stored as one string joined by semicolons. Read methods swallow errors and fall back to empty
 * values, while save methods let registry errors propagate.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Calculadora.Dados.DAO {
    public class RegistroWindowsDAO {
        #region Construtores
        private RegistroWindowsDAO() { }
        #endregion

        private static string SEPARADOR = ";";

        private static string REG_PATH = @"HKEY_CURRENT_USER\Software\CalculadoraPenal";
        private static string REG_TOKEN_KEY = "token";
        private static string REG_VERSION_IGNORE_NEWS = "ignorarNovidades_";

        /// <summary>
        /// Returns the stored token; when the value is missing or empty, it creates a GUID as 32
        /// hex characters without dashes and saves it. Any registry failure, including one on that
        /// save, yields an empty string instead.
        /// </summary>
        public static string GetToken() {
            try {
                string token = Registry.GetValue(REG_PATH, REG_TOKEN_KEY, "") as string;
                if (String.IsNullOrEmpty(token)) {
                    token = Guid.NewGuid().ToString().Replace("-", "");
                    SalvarToken(token);
                }
                return token;
            } catch {
                return String.Empty;
            }
        }

        public static void SalvarToken(string token) {
            Registry.SetValue(REG_PATH, REG_TOKEN_KEY, token);
        }

        /// <summary>
        /// Reads the ids stored for versao and joins them back into the semicolon form, as sent by
        /// the version check.
        /// </summary>
        public static string JoinIgnorarNovidadesString(string versao) {
            return JoinIgnorarNovidadesString(GetIgnorarNovidades(versao));
        }

        public static string JoinIgnorarNovidadesString(long[] ids) {
            List<string> l = new List<string>();
            foreach (long id in ids) {
                l.Add(id.ToString());
            }
            return String.Join(SEPARADOR, l.ToArray());
        }

        /// <summary>
        /// Parses the ids stored for versao, so 3;7 gives {3, 7}, and empty entries such as a
        /// trailing semicolon are skipped. A missing value, or any entry that is not a number,
        /// returns an empty array.
        /// </summary>
        public static long[] GetIgnorarNovidades(string versao) {
            try {
                string ids = Registry.GetValue(REG_PATH, REG_VERSION_IGNORE_NEWS + versao, "") as string;
                if (!String.IsNullOrEmpty(ids)) {
                    List<long> l = new List<long>();
                    foreach (string id in ids.Split(new string[] { SEPARADOR }, StringSplitOptions.RemoveEmptyEntries)) {
                        l.Add(Convert.ToInt64(id));
                    }
                    return l.ToArray();
                }
            } catch { }
            return new long[0];
        }

        public static void SalvarIgnorarNovidades(string versao, long[] ids) {
            Registry.SetValue(REG_PATH, REG_VERSION_IGNORE_NEWS + versao, JoinIgnorarNovidadesString(ids));
        }

        /// <summary>
        /// Read, append, write: the id is added even if it is already present, so ids can repeat.
        /// </summary>
        public static void AdicionarIgnorarNovidade(string versao, long id) {
            var ids = GetIgnorarNovidades(versao);
            Array.Resize<long>(ref ids, ids.Length + 1);
            ids[ids.Length - 1] = id;
            SalvarIgnorarNovidades(versao, ids);
        }
    }
}
