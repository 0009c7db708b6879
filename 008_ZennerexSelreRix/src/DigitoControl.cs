/*
 * Checks and computes control characters for two kinds of identifiers. For the first kind,
 * ccc_test_valores accepts a 4-digit group, another 4-digit group and a 10-digit group.
 * CCC_Calcula derives two weighted mod-11 digits from them, and CCC_Testea compares those with the
 * given pair. For the second kind, nif_Separa splits the input into an optional leading letter, a
 * run of digits and an optional trailing character. NIF_Testea then applies a mod-23 letter table
 * when there is no leading letter, or a doubled-odd-position digit sum when there is one. It can
 * ask the user through Depurar before correcting, and hands back the normalized text in nif_Sale.
 */
using System;
using Zennerex.SelreRix;

namespace Zennerex.SelreRix
{
    public abstract class DigitoControl
    {
        public static bool CCC_Testea(string banco, string oficina, string digito, string cuenta)
        {
            // Returns true only when all three groups pass ccc_test_valores and digito equals the
            // two-character string from CCC_Calcula. The == here is ordinal string equality, so a
            // null or wrongly sized digito simply fails. Example: 2100, 0418 and 0200051332 pass
            // with digito "45".
            bool correcto = true;
            if (correcto)
            {
                correcto = ccc_test_valores(banco, oficina, cuenta);

            }
            if (correcto)
            {
                correcto = (digito == CCC_Calcula(banco, oficina, cuenta));

            }

            return correcto;
        }

        //---------------------------------------------
        public static string CCC_Calcula(string banco, string oficina, string cuenta)
        {
            // Both parts stay empty when ccc_test_valores rejects the input, so the method then
            // returns "" instead of two digits.
            string digitoCC = "";
            string digitoEntidad = "";

            // The second digit uses all ten weights over cuenta. The first digit uses only the
            // last eight (4,8,5,10,9,7,3,6) over the eight characters of banco + oficina.
            int[] pesos = { 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 };
            if (ccc_test_valores(banco, oficina, cuenta))
            {
                // calculo el primer dígito de control

                int sumatorio = 0;
                int resto = 0;
                sumatorio = 0;
                int tmpInt = 0;
                string tmpStr = "";
                string conc_BancoYCuenta = banco + oficina;
                // Character j - 1 gets pesos[j + 1], so the k-th character (0-based) is paired
                // with pesos[k + 2]. Example with 21000418: 2*4 + 1*8 + 0*5 + 0*10 + 0*9 + 4*7 +
                // 1*3 + 8*6 = 95.
                for (int j = 8; j >= 1; j--)
                {
                    tmpStr = Convert.ToString(conc_BancoYCuenta[j - 1]);
                    tmpInt = Convertir.AInt(tmpStr);
                    sumatorio = sumatorio + pesos[j + 2 - 1] * tmpInt;
                }
                // 95 % 11 = 7 and 11 - 7 = 4, so the first digit is 4. A remainder of 1 gives 10,
                // which is mapped to 1, and a remainder of 0 gives 11, which is mapped to 0, so
                // the result is always one digit.
                resto = sumatorio % 11;
                sumatorio = 11 - resto;
                if (sumatorio == 10)
                {
                    sumatorio = 1;
                }
                else if (sumatorio == 11)
                {
                    sumatorio = 0;
                }
                digitoEntidad = Convert.ToString(sumatorio);
                
                // calculo el segundo dígito de control

                sumatorio = 0;
                // Example with cuenta 0200051332: 0*1 + 2*2 + 0*4 + 0*8 + 0*5 + 5*10 + 1*9 + 3*7 +
                // 3*3 + 2*6 = 105. Then 105 % 11 = 6 and 11 - 6 = 5, so the returned pair is "45".
                for (int j = 10; j >= 1; j--)
                {

                    tmpStr = Convert.ToString(cuenta[j - 1]);
                    tmpInt = Convertir.AInt(tmpStr);
                    sumatorio = sumatorio + pesos[j - 1] * tmpInt;

                }
                resto = sumatorio % 11;
                sumatorio = 11 - resto;
                if (sumatorio == 10)
                {
                    sumatorio = 1;
                }
                else if (sumatorio == 11)
                {
                    sumatorio = 0;
                }
                digitoCC = Convert.ToString(sumatorio);
            }
            return digitoEntidad + digitoCC;
        }
        //---------------------------------------------
        private static bool ccc_test_valores(string banco, string oficina, string cuenta)
        {
            // Each step runs only while correcto is still true, so each null test guards the
            // Length test after it, and the first failure skips everything that follows. The
            // groups must have exactly 4, 4 and 10 characters, and Convertir.AEntero must convert
            // each without throwing. A thrown conversion is traced with tag (1), (2) or (3) for
            // banco, oficina or cuenta and becomes false instead of propagating.
            bool correcto = true;
            if (correcto)
            { 
                if (banco == null)
                {
                correcto = false;
            }
            }
            if (correcto)
            { 
                if (banco.Length != 4)
                {
                correcto = false;
            }
            }
            if (correcto)
            {
                try
                {
                    Convertir.AEntero(banco);
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "ccc_test_valores (1)");
                    correcto = false;
                }
            }

            if (correcto)
            {
                if (oficina == null)
                {
                    correcto = false;
                }
            }
            if (correcto)
            {
                if (oficina.Length != 4)
                {
                    correcto = false;
                }
            }
            if (correcto)
            {
                try
                {
                    Convertir.AEntero(oficina);
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "ccc_test_valores (2)");
                    correcto = false;
                }
            }

            if (correcto)
            {
                if (cuenta == null)
                {
                    correcto = false;
                }
            }
            if (correcto)
            {
                if (cuenta.Length != 10)
                {
                    correcto = false;
                }
            }
            if (correcto)
            {
                try
                {
                    Convertir.AEntero(cuenta);
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "ccc_test_valores (3)");
                    correcto = false;
                }
            }
            return correcto;
        }
        //---------------------------------------------
        public static bool NIF_Testea(string nif_Entra, ref string nif_Sale, bool preguntaArreglar)
        {
            // When nif_Separa rejects the input, or a wrong control character is not corrected,
            // the method returns false and nif_Sale keeps the raw input. Otherwise nif_Sale is
            // rebuilt from the uppercase, space-free parts plus the computed control character.
            // With preguntaArreglar false a mismatch fails at once; with it true the user is
            // asked, and a refusal also fails.
            bool correcto = true;
            nif_Sale = nif_Entra;
            string letra_Ini = "";
            string cifras = "";
            string letra_Fin = "";

            if(correcto)
            {
                // me desgrana el NIF de entrada en sus formatos estandard
                if(!nif_Separa(nif_Entra, ref letra_Ini, ref cifras, ref letra_Fin))
                {
                    // si se rechaza es que no tiene pinta de NIF
                    correcto = false;
                }
            }
            if(correcto)
            {
                // si no tiene letra es DNI
                if(letra_Ini == "" )
                {
                    string letras = "TRWAGMYFPDXBNJZSQVHLCKET";
                    Int64 entero = Convertir.AEntero(cifras);
                    int pos = Convertir.AInt(entero % 23);
                    string digCtrl = "" + letras[pos];
                    // en este caso no testeo si la letra está en mayusculas o no
                    bool modifica = true;
                    if( digCtrl != letra_Fin )
                    {
                        if(!preguntaArreglar)
                        {
                            modifica = false;
                        }
                        else
                        {
                            modifica = Depurar.muestraMensajeSiNo("El dígito de control ha de ser " + digCtrl + ". ¿Desea ponerlo?", "NIF", true);
                        }
                    }
                    if(modifica)
                    {
                        nif_Sale = cifras + digCtrl;
                    }
                    else
                    {
                        correcto = false;
                    }
                }
            }
            if(correcto)
            {
                // tiene letra inicial es CIF /NIE
                if(letra_Ini != "")
                {
                    // An 8-digit run with no trailing letter is read as 7 digits plus a numeric
                    // control. For example, B12345674 becomes cifras 1234567 and letra_Fin 4.
                    if( cifras.Length==8 && letra_Fin == "")
                    {
                        letra_Fin = "" + cifras[cifras.Length - 1];
                        cifras = cifras.Substring(0, cifras.Length - 1);
                    }
                    int sumA = 0;
                    // Digits at 1-based even positions are added as they are. Digits at odd
                    // positions are doubled, and the digits of each product are added. For
                    // 1234567: 2 + 4 + 6 = 12; then 1, 3, 5, 7 double to 2, 6, 10, 14, adding 2 +
                    // 6 + 1 + 5 = 14; the total is 26.
                    for(int i=2; i<=cifras.Length; i=i+2)
                    {
                        string strValor = "" + cifras[i-1];
                        int valor = Convertir.AInt(strValor); 
                        sumA = sumA + valor;
                    }
                    for(int i=1; i <= cifras.Length; i=i+2)
                    {
                        string strValor = "" + cifras[i-1];
                        int valor = Convertir.AInt(strValor) * 2; 
                        strValor = "" + valor;
                        for(int j = 0; j < strValor.Length; j++)
                        {
                            string strValor2 = "" + strValor[j];
                            int valor2 = Convertir.AInt(strValor2);
                            sumA = sumA + valor2;
                        }
                    }
                    // 26 % 10 = 6, so the control digit is 10 - 6 = 4. A sum ending in 0 gives 10,
                    // which is mapped to 0.
                    int digCtrl = 10 - (sumA % 10);
                    if(digCtrl == 10)
                    {
                        digCtrl = 0;
                    }
                    string digCtrlCadEntremedias = "";
                    string digCtrlLetraFinal = "";
                    string digCtrlCadFinal = "";
                    digCtrlCadFinal = "" + digCtrl;
                    // The same control value is also written as a letter: 0 becomes J and 1..9
                    // become A..I, so 4 becomes D.
                    if( digCtrl == 0)
                    {
                        digCtrlLetraFinal = "J";
                    }
                    else
                    {
                        digCtrlLetraFinal = ("ABCDEFGHI")[digCtrl - 1].ToString();
                    }
                    bool modifica = true;
                    // The leading letter decides which form is accepted. K, P, Q and S require the
                    // letter form, A, B, E and H require the digit form, and any other leading
                    // letter accepts either. digCtrlCadEntremedias holds the control character
                    // written back. When the default branch corrects a mismatch, it proposes the
                    // digit.
                    switch (letra_Ini)
                    {
                        case "K":
                        case "P":
                        case "Q":
                        case "S":
                            digCtrlCadEntremedias = digCtrlLetraFinal;
                            if( digCtrlLetraFinal != letra_Fin)
                            {
                                if( !preguntaArreglar)
                                {
                                    modifica = false;
                                }
                                else
                                {
                                    modifica = Depurar.muestraMensajeSiNo("El dígito de control ha de ser " + digCtrlLetraFinal + ". ¿Desea ponerlo?", "NIF", true);
                                }
                            }
                            break;
                        case "A":
                        case "B":
                        case "E":
                        case "H":
                            digCtrlCadEntremedias = digCtrlCadFinal;
                            if( digCtrlCadFinal != letra_Fin)
                            {
                                if( preguntaArreglar)
                                {
                                    modifica = Depurar.muestraMensajeSiNo("El dígito de control ha de ser " + digCtrlCadFinal + ". ¿Desea ponerlo?", "NIF", true);
                                }
                                else
                                {
                                    modifica = false;
                                }
                            }
                            break;
                        default:
                            if( digCtrlLetraFinal != letra_Fin && digCtrlCadFinal != letra_Fin)
                            {
                                if( preguntaArreglar)
                                {
                                    digCtrlCadEntremedias = digCtrlCadFinal;
                                    modifica = Depurar.muestraMensajeSiNo("El dígito de control ha de ser " + digCtrlCadFinal + ". ¿Desea ponerlo?", "NIF", true);
                                }
                                else
                                {
                                    modifica = false;
                                }
                            }
                            else
                            {
                                if(digCtrlLetraFinal == letra_Fin )
                                {
                                    digCtrlCadEntremedias = digCtrlLetraFinal;
                                }
                                else if(digCtrlCadFinal == letra_Fin )
                                {
                                    digCtrlCadEntremedias = digCtrlCadFinal;
                                }
                            }
                            break;
                    }
                    if(modifica)
                    {
                        // For B12345674 this gives B + 1234567 + 4, which is the input without
                        // spaces.
                        nif_Sale = letra_Ini + cifras + digCtrlCadEntremedias;
                    }
                    else
                    {
                        correcto = false;
                    }
                    
                }
            }

            return correcto;
        }
        //-------------------------------------
        private static bool nif_Separa(string entra, ref string letra_Ini, ref string cifras, ref string letra_Fin)
        {
            // Splits the trimmed, uppercased input with a three-phase scan. Phase 1 collects
            // letters into letra_Ini. The first digit switches to phase 2, which collects digits.
            // The first letter after that switches to phase 3, which collects into letra_Fin. A
            // digit in phase 3, or any character other than A-Z, 0-9 or space, fails; spaces are
            // skipped wherever they appear. On failure all three outputs are set back to "".
            bool correcto = true;
            letra_Ini = "";
            cifras = "";
            letra_Fin = "";
            if(correcto)
            {
                // This length test counts the raw string, including surrounding spaces. The later
                // check on cifras still requires at least five digits.
                if(entra == null || entra.Length < 5)
                {
                    correcto = false;
                }
            }
            if(correcto)
            {
                int fase = 1;
                string entra2 = entra.Trim().ToUpper();
                for (int i = 1, s = entra2.Length; i <= s; i = i + 1)
                {
                    char carac = entra2[i-1];
                    if (carac == ' ')
                    {
                        continue;
                    }
                    if((carac >= '0' && carac <= '9'))
                    {
                        if(fase == 1)
                        {
                            fase = 2; 
                        }
                        if(fase == 2)
                        {
                            cifras = cifras + carac; 
                        }
                        else 
                        {
                            correcto = false; 
                        }
                        
                    }
                    else if((carac >= 'A' && carac <= 'Z'))
                    {
                        if(fase == 2)
                        {
                            fase = 3; 
                        }
                        if(fase == 1)
                        {
                            letra_Ini = letra_Ini + carac; 
                        }
                        else if(fase == 3)
                        {
                            letra_Fin = letra_Fin + carac; 
                        }
                        else 
                        {
                            correcto = false; 
                        }
                    }   
                    else 
                    {
                        correcto = false;
                    }
                }
            }
            if(correcto)
            {
                // Allows at most one letter on each side and at least five digits. For example,
                // AB12345 fails on letra_Ini, 12345678ZZ fails on letra_Fin, and 1234Z fails on
                // the digit count.
                if(letra_Ini.Length >= 2)
                {
                    correcto = false;
                }
                if(letra_Fin.Length >= 2)
                {
                    correcto = false;
                }

                if(cifras.Length < 5)
                {
                    correcto = false;
                }
            }
            // This runs even after an earlier failure, but it can only turn the result false. A
            // leading letter that is not in letrasValidas rejects the input, for example
            // X1234567L.
            if(letra_Ini.Length == 1)
            {
                string letrasValidas = "ABCDEFGHKLMNPQS";
                if(letrasValidas.IndexOf(letra_Ini) < 0) 
                {
                    correcto = false;
                }
            }
            if(!correcto)
            {
                letra_Ini = "";
                cifras = "";
                letra_Fin = "";
            }
            return correcto;
        }

    }
}
