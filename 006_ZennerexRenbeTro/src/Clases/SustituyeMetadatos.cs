using System;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.SelreRix;

namespace Zennerex.RenbeTro.Clases {

    /// <summary>
    /// Sustituye los valores necesarios en un literal.
    /// </summary>
    public abstract class SustituyeMetadatos{

        /// <summary>
        /// Sustituto de los campos que pueda haber en el literal 
        /// recibido en entra para sustituirlos por sus valores.
        /// </summary>
        public static string SustituyeSegunRg(string entra, Ficha rgAct) {
            // A null record leaves the text unchanged, including a null text.
            string sustParaDevolver = entra;
            if (rgAct!=null) {
                // The record's own table name is the prefix, so placeholders look like
                // <<TableName.FieldName>>.
                string nomFichero = rgAct.MiFichero.NombreTabla;
                sustParaDevolver=SustituyeSegunRg(entra,rgAct,nomFichero);
            }
            return sustParaDevolver;
        }

        /// <summary>
        /// Sustituto de los campos que pueda haber en el literal 
        /// recibido en entra para sustituirlos por sus valores.
        /// nomFichero se utiliza como base para nomFichero.NombreDelCampo
        /// </summary>
        public static string SustituyeSegunRg(string entra, Ficha rgAct, string nomFichero) {
            // Placeholders have the form <<nomFichero.field>>. Example: with nomFichero
            // "Clientes", text "Zona: <<Clientes.Zona>>" and Zona = "Norte", the result is "Zona:
            // Norte".
            string sustParaDevolver=entra;
            if (rgAct!=null) {
                Fichero m = rgAct.MiFichero;
                // Fields are replaced one after another on the running result, so a value that
                // itself contains a later field's placeholder is replaced as well; the order of
                // ListaCampos matters then.
                for (int i=0,iFin=rgAct.ListaCampos.Length;i<iFin;i++) {
                    string nomCampo = rgAct.ListaCampos[i];
                    Object o = rgAct.ElValor[nomCampo].Actual;
                    ENUM_CampoTipo_DataBase tipoZennerex = m.ElCampo[nomCampo].TipoZennerex;
                    // The field's type in the table definition picks the typed getter and
                    // formatter; the record value must be readable through that getter.
                    switch(tipoZennerex) {
                        // Real numbers and plain numbers share the real-number format and the
                        // decimal getter.
                        case ENUM_CampoTipo_DataBase.NUMERO_REAL:
                        case ENUM_CampoTipo_DataBase.NUMERO:
                            sustParaDevolver = SustituyeVariable_NumeroReal(sustParaDevolver, 
                                nomFichero,nomCampo,rgAct.ElValor[nomCampo].Actual_Decimal);
                            break;
                        case ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
                            sustParaDevolver = SustituyeVariable_Entero(sustParaDevolver, 
                                nomFichero,nomCampo,rgAct.ElValor[nomCampo].Actual_Entero);
                            break;
                        // Decimal fields are formatted with the decimals of their column.
                        case ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
                            sustParaDevolver = SustituyeVariable_NumeroDecimal(sustParaDevolver, 
                                nomFichero,nomCampo,rgAct.ElValor[nomCampo].Actual_Decimal,m.ElCampo[nomCampo].DecimalesZennerex);
                            break;
                        case ENUM_CampoTipo_DataBase.FECHA:
                            sustParaDevolver = SustituyeVariable_Fecha(sustParaDevolver,
                                nomFichero, nomCampo, rgAct.ElValor[nomCampo].Actual_DateTime);
                            break;
                        case ENUM_CampoTipo_DataBase.HORA:
                            sustParaDevolver = SustituyeVariable_Hora(sustParaDevolver,
                                nomFichero, nomCampo, rgAct.ElValor[nomCampo].Actual_DateTime);
                            break;
                        case ENUM_CampoTipo_DataBase.FECHA_HORA:
                            sustParaDevolver = SustituyeVariable_FechaHora(sustParaDevolver,
                                nomFichero, nomCampo, rgAct.ElValor[nomCampo].Actual_DateTime);
                            break;
                        case ENUM_CampoTipo_DataBase.BOOLEANO:
                            sustParaDevolver = SustituyeVariable_Booleano(sustParaDevolver,
                                nomFichero, nomCampo, rgAct.ElValor[nomCampo].Actual_Bool);
                            break;
                        // Text and any type not listed fall back to the string value.
                        default:
                            sustParaDevolver = SustituyeVariable_Texto(sustParaDevolver, 
                                nomFichero,nomCampo,rgAct.ElValor[nomCampo].Actual_String);
                            break;
                    }//switch(tipoZennerex) 
                }//for (int i=0;i<iFin;i++) 
            }//if (rgAct!=null) 
            return sustParaDevolver;
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por el texto recibido.
        /// </summary>
        public static string SustituyeVariable_Texto(string entra, string nomTabla, string nomCampo, string valor) {
            // A null value removes the placeholder, since String.Replace treats a null replacement
            // as empty.
            string valorSustituir = valor;
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por la fecha formateada.
        /// </summary>
        public static string SustituyeVariable_Fecha(string entra, string nomTabla, string nomCampo, DateTime valor) {
            // Each typed variant only formats the value and delegates, so all types share the same
            // placeholder syntax.
            string valorSustituir = Cadena.FmtFecha(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por la hora formateada.
        /// </summary>
        public static string SustituyeVariable_Hora(string entra, string nomTabla, string nomCampo, DateTime valor) {
            string valorSustituir = Cadena.FmtHora(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }
        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por la fecha y hora formateadas.
        /// </summary>
        public static string SustituyeVariable_FechaHora(string entra, string nomTabla, string nomCampo, DateTime valor) {
            string valorSustituir = Cadena.FmtFechaHora(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por el número real formateado.
        /// </summary>
        public static string SustituyeVariable_NumeroReal(string entra, string nomTabla, string nomCampo, Decimal valor) {
            string valorSustituir = Cadena.FmtNumeroReal(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por el número entero formateado.
        /// </summary>
        public static string SustituyeVariable_Entero(string entra, string nomTabla, string nomCampo, long valor) {
            string valorSustituir = Cadena.FmtNumeroEntero(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por el número decimal formateado.
        /// </summary>
        public static string SustituyeVariable_NumeroDecimal(string entra, string nomTabla, string nomCampo, Decimal valor, int decimales) {
            string valorSustituir = Cadena.FmtNumeroDecimal(valor,decimales);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por el booleano formateado.
        /// </summary>
        public static string SustituyeVariable_Booleano(string entra, string nomTabla, string nomCampo, bool valor) {
            string valorSustituir = Cadena.FmtBooleano(valor);
            return sustituyeVariable(entra,nomTabla,nomCampo,valorSustituir);
        }

        private static string construyeBusca(string nomTabla, string nomCampo) {
            return "<<"+nomTabla+"."+nomCampo+">>";
        }
        /// <summary>
        /// Sustituye en entra la variable nomTabla.nomCampo por sustituirPor.
        /// </summary>
        private static string sustituyeVariable(string entra, string nomTabla, string nomCampo, string sustituirPor) {
            // The key must keep the same form as construyeBusca. Matching is ordinal and
            // case-sensitive, every occurrence is replaced, and a null entra throws.
            string buscarVariableEn = "<<"+nomTabla+"."+nomCampo+">>";
            string valorSustituido = entra.Replace(buscarVariableEn,sustituirPor);
            return valorSustituido;
        }
    }
}
