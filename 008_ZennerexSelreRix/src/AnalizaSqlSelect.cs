using System;

namespace Zennerex.SelreRix
{
    /// <summary>
    /// Separa y mezcla las partes de una instrucción SELECT:
    /// SELECT campos FROM fichero [joins] WHERE ... GROUP BY ... HAVING ... ORDER BY ... ;
    /// Las palabras clave solo cuentan fuera de comillas y de paréntesis (subconsultas).
    /// </summary>
    public static class AnalizaSqlSelect
    {
        private static readonly string[] claves = { "SELECT", "FROM", "WHERE", "GROUP BY", "HAVING", "ORDER BY" };

        /// <summary>
        /// Las partes de la sql, en el orden de claves, sin la palabra clave y sin el ";" final.
        /// </summary>
        private static string[] partes(string sql)
        {
            string[] resp = { "", "", "", "", "", "" };
            string s = (sql ?? "").Trim().TrimEnd(';').Trim();
            int nivel = 0; char comilla = '\0';
            int parte = -1; int inicio = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (comilla != '\0') { if (c == comilla) comilla = '\0'; continue; }
                if (c == '\'' || c == '"') { comilla = c; continue; }
                if (c == '(') nivel++;
                else if (c == ')') nivel--;
                else if (nivel == 0 && (i == 0 || char.IsWhiteSpace(s[i - 1]) || s[i - 1] == ')'))
                {
                    for (int k = 0; k < claves.Length; k++)
                    {
                        string clave = claves[k];
                        if (esClave(s, i, clave))
                        {
                            if (parte >= 0) resp[parte] = s.Substring(inicio, i - inicio).Trim();
                            parte = k; inicio = i + clave.Length;
                            i = inicio - 1;
                            break;
                        }
                    }
                }
            }
            if (parte >= 0) resp[parte] = s.Substring(inicio).Trim();
            return resp;
        }

        private static bool esClave(string s, int i, string clave)
        {
            string[] palabras = clave.Split(' ');
            int p = i;
            foreach (string palabra in palabras)
            {
                while (p < s.Length && char.IsWhiteSpace(s[p]) && p > i) p++;
                if (p + palabra.Length > s.Length || string.Compare(s, p, palabra, 0, palabra.Length, true) != 0) return false;
                p += palabra.Length;
            }
            return p == s.Length || char.IsWhiteSpace(s[p]) || s[p] == '(';
        }

        public static string DameWhere(string sql) { return partes(sql)[2]; }
        public static string DameOrderBy(string sql) { return partes(sql)[5]; }

        /// <summary>
        /// El primer campo de la lista del SELECT (sin DISTINCT / DISTINCTROW).
        /// </summary>
        public static string DameCampoMuestra(string sql)
        {
            string campos = quitaDistinct(partes(sql)[0]);
            int nivel = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                if (campos[i] == '(') nivel++;
                else if (campos[i] == ')') nivel--;
                else if (campos[i] == ',' && nivel == 0) return campos.Substring(0, i).Trim();
            }
            return campos.Trim();
        }

        /// <summary>
        /// El primer fichero del FROM, sin los paréntesis que anidan los joins.
        /// </summary>
        public static string DameFichero(string sql)
        {
            string fichero, join;
            separaFrom(partes(sql)[1], out fichero, out join);
            return fichero;
        }

        /// <summary>
        /// Lo que en el FROM sigue al primer fichero (los JOIN ... ON ...), sin los paréntesis que
        /// anidaban el fichero.
        /// </summary>
        public static string DameJoin(string sql)
        {
            string fichero, join;
            separaFrom(partes(sql)[1], out fichero, out join);
            return join;
        }

        private static void separaFrom(string from, out string fichero, out string join)
        {
            string s = from.Trim();
            while (s.StartsWith("(")) s = s.Substring(1).TrimStart();
            int fin = 0;
            while (fin < s.Length && !char.IsWhiteSpace(s[fin]) && s[fin] != ')' && s[fin] != ',') fin++;
            fichero = s.Substring(0, fin);
            // Los ")" que cierran los "(" quitados sobran.
            string resto = s.Substring(fin);
            var sb = new System.Text.StringBuilder();
            int nivel = 0;
            foreach (char c in resto)
            {
                if (c == '(') nivel++;
                if (c == ')') { if (nivel == 0) continue; nivel--; }
                sb.Append(c);
            }
            join = System.Text.RegularExpressions.Regex.Replace(sb.ToString(), @"\s+", " ").Trim();
        }

        private static string quitaDistinct(string campos)
        {
            string c = campos.Trim();
            foreach (string d in new[] { "DISTINCTROW ", "DISTINCT " })
                if (c.StartsWith(d, StringComparison.OrdinalIgnoreCase)) return c.Substring(d.Length).Trim();
            return c;
        }

        public static string MezclaDosInstruccionesSql(string sql1, string sql2, bool camposDe1, bool orderByDe1, bool distinctRow)
        {
            return MezclaDosInstruccionesSql(sql1, sql2, camposDe1, orderByDe1, distinctRow, false);
        }

        /// <summary>
        /// Une dos SELECT en uno: los WHERE de ambas se unen con AND; los campos, el ORDER BY y
        /// el FROM se toman de una de ellas (campos y ORDER BY de la segunda y FROM de la que
        /// tenga joins, o de la primera, salvo que se pida otra cosa; si la elegida no tiene,
        /// de la otra).
        /// Con distinctRow los campos van tras SELECT DISTINCTROW.
        /// </summary>
        public static string MezclaDosInstruccionesSql(string sql1, string sql2, bool camposDe1, bool orderByDe1, bool distinctRow, bool fromDe2)
        {
            if ((sql1 ?? "").Trim() == "") return sql2;
            if ((sql2 ?? "").Trim() == "") return sql1;
            string[] p1 = partes(sql1);
            string[] p2 = partes(sql2);

            string campos = quitaDistinct(elige(camposDe1 ? p1 : p2, camposDe1 ? p2 : p1, 0));
            // El FROM con joins gana al que solo tiene el fichero; si los dos o ninguno, el pedido.
            bool join1 = DameJoin(sql1) != "", join2 = DameJoin(sql2) != "";
            string from = (join1 != join2) ? (join1 ? p1[1] : p2[1]) : elige(fromDe2 ? p2 : p1, fromDe2 ? p1 : p2, 1);
            string where = "";
            if (p1[2] != "") where = "( " + p1[2] + " )";
            if (p2[2] != "") where += (where != "" ? " AND " : "") + "( " + p2[2] + " )";
            string[] pCampos = camposDe1 ? p1 : p2;
            string orderBy = elige(orderByDe1 ? p1 : p2, orderByDe1 ? p2 : p1, 5);

            string resp = "SELECT " + (distinctRow ? "DISTINCTROW " : "") + campos + " FROM " + from;
            if (where != "") resp += " WHERE " + where;
            if (pCampos[3] != "") resp += " GROUP BY " + pCampos[3];
            if (pCampos[4] != "") resp += " HAVING " + pCampos[4];
            if (orderBy != "") resp += " ORDER BY " + orderBy;
            return resp + " ;";
        }

        private static string elige(string[] primera, string[] segunda, int parte)
        {
            return primera[parte] != "" ? primera[parte] : segunda[parte];
        }
    }
}
