/*
 * Turns values that may be null, DBNull, boxed primitives or loose text into strings, booleans,
 * integers, decimals, doubles and DateTime values, and turns color text or channel numbers into
 * Color and Pen objects. Each converter taking generaExcepcion runs its own fallback chain, and
 * its one-argument overload passes true, so failures throw unless the caller opts out. The numeric
 * converters strip the separator from Sistema.dameSeparadorMiles() before matching or retrying
 * text. AColor(string) reads its parts through AInt with exceptions off, and the string APluma
 * builds on it, so bad color text ends as black rather than as an error. Each failed attempt is
 * handed to Depurar.TrazaMensajeDepuracion before the next one runs.
 */
using System;

using System.Drawing;


using Zennerex.SelreRix;

namespace Zennerex.SelreRix
{
    /// <summary>
    /// Only static members are used, and being static keeps the class from being instantiated (and lets AEntero be called as an extension).
    /// Every AXxx method follows the same order. Null and DBNull give the type's default, and an
    /// exact type match is returned as is. Looser conversions are then tried in turn. Only if all
    /// of them fail is the default returned, or an exception thrown.
    /// </summary>
    public static class Convertir
    {
        //--------------------------------------------------------------------
        public static String AString(object valor)
        {
            // Uses the full overload with generaExcepcion set to true, so a value that cannot be
            // converted throws instead of yielding an empty string.
            return AString(valor, true);
        }
        //--------------------------------------------------------------------
        public static String AString(object valor, bool generaExcepcion)
        {
            // Starts as the empty string, which is also what null, DBNull and a non-throwing
            // failure return.
            String resultado = "";
            // Once any step sets convertido, every later block is skipped, so the first step that
            // succeeds decides the result; the same flag pattern runs through each converter
            // below.
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = ""; }
            // DBNull.Value is a real object, so it needs its own test; it maps to an empty string
            // just as null does.
            if (valor is DBNull) { convertido = true; resultado = ""; }

            if (convertido == false)
            {
                // A string comes back exactly as given, with no trimming or case change.
                if (valor is string)
                {
                    resultado = (string)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Convert.ToString formats numbers and dates with the current culture, so 1.5
                    // can come back as "1,5" under a culture whose decimal separator is a comma.
                    resultado = Convert.ToString(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex);
                    convertido = false;
                }
            }

            // Reached only when Convert.ToString threw; valor cannot be null here because null was
            // settled at the start, so building the message from valor.ToString() does not hit a
            // null reference.
            if(convertido == false)
            {
                resultado = "";
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en String a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //--------------------------------------------------------------------
        public static bool ABooleano(object valor)
        {
            // Throws on failure; pass false to the two-argument overload to get false instead.
            return ABooleano(valor, true);
        }
        //--------------------------------------------------------------------
        public static bool ABooleano(object valor, bool generaExcepcion)
        {
            bool resultado = false;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 
            long numeroI64;
            decimal numeroD;

            if (valor == null) { convertido = true; resultado = false; }
            if (valor is DBNull) { convertido = true; resultado = false; }

            if (convertido == false)
            {
                if (valor is bool)
                {
                    resultado = (bool)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    // Text is trimmed and upper-cased before matching, so " si " becomes "SI" and
                    // gives true, and "-1" also gives true. Text not in the list, such as "yes" or
                    // "2", falls through to the Convert attempts.
                    switch (((string)valor).Trim().ToUpper())
                    {
                        case "TRUE": resultado = true; convertido = true; break;
                        case "SI": resultado = true; convertido = true; break;
                        case "S": resultado = true; convertido = true; break;
                        case "1": resultado = true; convertido = true; break;
                        case "-1": resultado = true; convertido = true; break;
                        // Empty or whitespace-only text counts as false rather than as a failure.
                        case "": resultado = false; convertido = true; break;
                        case "FALSE": resultado = false; convertido = true; break;
                        case "NO": resultado = false; convertido = true; break;
                        case "N": resultado = false; convertido = true; break;
                        case "0": resultado = false; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Handles "True"/"False" text in any case and numeric types, where any
                    // non-zero value is true; text such as "2" throws here and moves on.
                    resultado = Convert.ToBoolean(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex);                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Second try for integer text: "2" parses as 2 and so gives true, while "0"
                    // would already have matched the table above.
                    numeroI64 = Convert.ToInt64(valor);
                    resultado = Convert.ToBoolean(numeroI64);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex);                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Last numeric try for text with a fraction: in a culture whose decimal
                    // separator is ".", "0.5" fails the Int64 parse, parses here as 0.5 and gives
                    // true.
                    numeroD = Convert.ToDecimal(valor);
                    resultado = Convert.ToBoolean(numeroD);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex);                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // Every attempt failed: the result is false, and the exception is thrown only when
                // generaExcepcion is true.
                resultado = false;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en Boolean a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Int16 AShort(object valor)
        {
            // Throws on failure; the two-argument overload can return 0 instead.
            return AShort(valor, true);
        }
        //---------------------------------------------------------------
        public static System.Int16 AShort(object valor, bool generaExcepcion)
        {
            // 0 is both the null/DBNull result and the non-throwing failure result.
            System.Int16 resultado = 0;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = 0; }
            if (valor is DBNull) { convertido = true; resultado = 0; }

            if (convertido == false)
            {
                // Only a boxed Int16 is taken as is; a boxed int or long goes through
                // Convert.ToInt16 below, which throws OverflowException above 32767 and then
                // reaches the text retry.
                if (valor is System.Int16)
                {
                    resultado = (System.Int16)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    var valorSe = (string)valor;

                    // The separator is removed only for the switch below; the first
                    // Convert.ToInt16 still receives the untouched value. For example, if the
                    // separator is ".", "1.234" becomes "1234" here.
                    valorSe = valorSe.Replace(Sistema.dameSeparadorMiles(), "");
                    valorSe = valorSe.Trim().ToUpper();

                    // "TRUE" gives 1; "FALSE", a lone "," or ".", zero with up to four decimal
                    // places, or empty text give 0. Anything else falls through to parsing.
                    switch (valorSe)
                    {
                        case "TRUE": resultado = 1; convertido = true; break;
                        case "FALSE": resultado = 0; convertido = true; break;
                        case ",": resultado = 0; convertido = true; break;
                        case ".": resultado = 0; convertido = true; break;
                        case "0": resultado = 0; convertido = true; break;
                        case "0.0": resultado = 0; convertido = true; break;
                        case "0.00": resultado = 0; convertido = true; break;
                        case "0.000": resultado = 0; convertido = true; break;
                        case "0.0000": resultado = 0; convertido = true; break;
                        case "": resultado = 0; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // A string is parsed with the current culture as a plain integer, so "1.234"
                    // or "12.5" throw here; a double is rounded to the nearest value with ties to
                    // even, so 2.5 gives 2.
                    resultado = Convert.ToInt16(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // The retry works on valor.ToString(), so it also covers non-string objects whose
                // text form is numeric.
                var valorRevisado = valor.ToString();

                try
                {
                    valorRevisado = valorRevisado.Replace(Sistema.dameSeparadorMiles(), "");
                    valorRevisado = valorRevisado.Trim().ToUpper();

                    // A lone decimal separator and empty text both become "0", so "   " ends as 0
                    // rather than as a failure.
                    if (valorRevisado == Sistema.dameSeparadorDecimal())
                        valorRevisado = "0";

                    if (valorRevisado == "")
                        valorRevisado = "0";

                    // Worked case: with "." as the separator from Sistema.dameSeparadorMiles(),
                    // "1.234" failed the first parse, becomes "1234" here and returns 1234.
                    resultado = Convert.ToInt16(valorRevisado);

                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }

            }

            if (convertido == false)
            {
                // All attempts failed: the result is 0, and an exception is thrown only when
                // generaExcepcion is true.
                resultado = 0;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en ADecimal a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Int32 AInt(object valor)
        {
            // Throws on failure; AColor(string) calls the two-argument overload with false so that
            // bad parts become 0.
            return AInt(valor, true);
        }
        //---------------------------------------------------------------
        public static System.Int32 AInt(object valor, bool generaExcepcion)
        {
            System.Int32 resultado = 0;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = 0; }
            if (valor is DBNull) { convertido = true; resultado = 0; }

            if (convertido == false)
            {
                // Same chain as AShort but with the Int32 range; a boxed long 40000 is accepted by
                // Convert.ToInt32 below, and a boxed Int16 also passes through there.
                if (valor is System.Int32)
                {
                    resultado = (System.Int32)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    var valorSe = (string)valor;
                    valorSe = valorSe.Replace(Sistema.dameSeparadorMiles(), "");
                    valorSe = valorSe.Trim().ToUpper();

                    switch (valorSe)
                    {
                        // Uses the same word and zero table as AShort, matched after the separator
                        // is removed and the text is trimmed and upper-cased.
                        case "TRUE": resultado = 1; convertido = true; break;
                        case "FALSE": resultado = 0; convertido = true; break;
                        case ",": resultado = 0; convertido = true; break;
                        case ".": resultado = 0; convertido = true; break;
                        case "0": resultado = 0; convertido = true; break;
                        case "0.0": resultado = 0; convertido = true; break;
                        case "0.00": resultado = 0; convertido = true; break;
                        case "0.000": resultado = 0; convertido = true; break;
                        case "0.0000": resultado = 0; convertido = true; break;
                        case "": resultado = 0; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Out-of-range input, such as a long above 2147483647, throws
                    // OverflowException here and falls to the text retry, which fails the same
                    // way.
                    resultado = Convert.ToInt32(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // This retry is what rescues text with separators, since Convert.ToInt32 on the
                // raw string rejects them.
                var valorRevisado = valor.ToString();

                try
                {
                    valorRevisado = valorRevisado.Replace(Sistema.dameSeparadorMiles(), "");
                    valorRevisado = valorRevisado.Trim().ToUpper();

                    if (valorRevisado == Sistema.dameSeparadorDecimal())
                        valorRevisado = "0";

                    if (valorRevisado == "")
                        valorRevisado = "0";

                    resultado = Convert.ToInt32(valorRevisado);

                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // All attempts failed: 0 is returned, or an exception is thrown when
                // generaExcepcion is true.
                resultado = 0;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en ADecimal a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Int64 AEntero(this object valor)
        {
            // The this modifier makes this an extension on any object, so x.AEntero() works. For a
            // null x it returns 0 rather than throwing, because an extension call on null simply
            // passes null in.
            return AEntero(valor, true);
        }
        //---------------------------------------------------------------
        public static System.Int64 AEntero(object valor, bool generaExcepcion)
        {
            // The two-argument overload is not an extension, so callers that want no exception
            // write Convertir.AEntero(x, false).
            System.Int64 resultado = 0;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = 0; }
            if (valor is DBNull) { convertido = true; resultado = 0; }

            if (convertido == false)
            {
                // Only a boxed Int64 is returned directly; a boxed int, short, double or decimal
                // goes through Convert.ToInt64, where fractions round to the nearest value with
                // ties to even.
                if (valor is System.Int64)
                {
                    resultado = (System.Int64)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    var valorSe = (string)valor;
                    valorSe = valorSe.Replace(Sistema.dameSeparadorMiles(), "");
                    valorSe = valorSe.Trim().ToUpper();

                    switch (valorSe)
                    {
                        case "TRUE": resultado = 1; convertido = true; break;
                        case "FALSE": resultado = 0; convertido = true; break;
                        case ",": resultado = 0; convertido = true; break;
                        case ".": resultado = 0; convertido = true; break;
                        case "0": resultado = 0; convertido = true; break;
                        case "0.0": resultado = 0; convertido = true; break;
                        case "0.00": resultado = 0; convertido = true; break;
                        case "0.000": resultado = 0; convertido = true; break;
                        case "0.0000": resultado = 0; convertido = true; break;
                        case "": resultado = 0; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // A double beyond the Int64 range throws OverflowException here and then fails
                    // the text retry too, because its text form uses exponent notation; the result
                    // is 0 or an exception.
                    resultado = Convert.ToInt64(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                var valorRevisado = valor.ToString();

                try
                {
                    valorRevisado = valorRevisado.Replace(Sistema.dameSeparadorMiles(), "");
                    valorRevisado = valorRevisado.Trim().ToUpper();

                    if (valorRevisado == Sistema.dameSeparadorDecimal())
                        valorRevisado = "0";

                    if (valorRevisado == "")
                        valorRevisado = "0";

                    resultado = Convert.ToInt64(valorRevisado);

                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                resultado = 0;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en ADecimal a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Int64 AStrCifrasClave(string valor)
        {
            // Adds up the UTF-16 code of every character: "AB" gives 65 + 66 = 131, "BA" gives the
            // same 131, and an empty string gives 0. A null argument throws NullReferenceException
            // at valor.Length.
            System.Int64 resultado = 0;

            int tam = valor.Length;
            for (int i = 0; i < tam; i++)
            {
                char caracter = valor[i];
                resultado += (int)caracter;
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static decimal ADecimal(object valor)
        {
            return ADecimal(valor, true);
        }
        //---------------------------------------------------------------
        public static decimal ADecimal(object valor, bool generaExcepcion)
        {
            decimal resultado = 0;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = 0; }
            if (valor is DBNull) { convertido = true; resultado = 0; }

            if (convertido == false)
            {
                // A boxed decimal is returned with its scale unchanged, so 1.50m stays 1.50m.
                if (valor is decimal)
                {
                    resultado = (decimal)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    var valorSe = (string)valor;

                    // Uses the same separator removal and table as the integer converters, so
                    // "TRUE" gives 1 and "0.00" gives 0 before any parsing.
                    valorSe = valorSe.Replace(Sistema.dameSeparadorMiles(), "");
                    valorSe = valorSe.Trim().ToUpper();

                    switch (valorSe)
                    {
                        case "TRUE": resultado = 1; convertido = true; break;
                        case "FALSE": resultado = 0; convertido = true; break;
                        case ",": resultado = 0; convertido = true; break;
                        case ".": resultado = 0; convertido = true; break;
                        case "0": resultado = 0; convertido = true; break;
                        case "0.0": resultado = 0; convertido = true; break;
                        case "0.00": resultado = 0; convertido = true; break;
                        case "0.000": resultado = 0; convertido = true; break;
                        case "0.0000": resultado = 0; convertido = true; break;
                        case "": resultado = 0; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Convert.ToDecimal parses text with the current culture and accepts that
                    // culture's group separators, so many formatted strings succeed here without
                    // the retry; a double is converted numerically.
                    resultado = Convert.ToDecimal(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // The retry strips the separator and parses the text form again, so a non-string
                // object whose ToString gives numeric text can still convert.
                var valorRevisado = valor.ToString();

                try
                {
                    valorRevisado = valorRevisado.Replace(Sistema.dameSeparadorMiles(), "");
                    valorRevisado = valorRevisado.Trim().ToUpper();

                    // A lone decimal separator, as returned by Sistema.dameSeparadorDecimal(), is
                    // read as zero rather than as a failure.
                    if (valorRevisado == Sistema.dameSeparadorDecimal())
                        valorRevisado = "0";

                    if (valorRevisado == "")
                        valorRevisado = "0";

                    resultado = Convert.ToDecimal(valorRevisado);

                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // All attempts failed: 0 is returned, or an exception is thrown when
                // generaExcepcion is true.
                resultado = 0;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en ADecimal a <" + valor.ToString() + ">");
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static double AReal(object valor)
        {
            return AReal(valor, true);
        }
        //---------------------------------------------------------------
        public static double AReal(object valor, bool generaExcepcion)
        {
            double resultado = 0;
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; resultado = 0; }
            if (valor is DBNull) { convertido = true; resultado = 0; }

            if (convertido == false)
            {
                if (valor is double)
                {
                    resultado = (double)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                if (valor is string)
                {
                    var valorSe = (string)valor;

                    valorSe = valorSe.Replace(Sistema.dameSeparadorMiles(), "");
                    valorSe = valorSe.Trim().ToUpper();

                    switch (valorSe)
                    {
                        case "TRUE": resultado = 1; convertido = true; break;
                        case "FALSE": resultado = 0; convertido = true; break;
                        case ",": resultado = 0; convertido = true; break;
                        case ".": resultado = 0; convertido = true; break;
                        case "0": resultado = 0; convertido = true; break;
                        case "0.0": resultado = 0; convertido = true; break;
                        case "0.00": resultado = 0; convertido = true; break;
                        case "0.000": resultado = 0; convertido = true; break;
                        case "0.0000": resultado = 0; convertido = true; break;
                        case "": resultado = 0; convertido = true; break;
                    }
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Text is parsed with the current culture's separators, so the same string can
                    // yield different numbers on machines with different settings.
                    resultado = Convert.ToDouble(valor);
                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                var valorRevisado = valor.ToString();

                try
                {
                    valorRevisado = valorRevisado.Replace(Sistema.dameSeparadorMiles(), "");
                    valorRevisado = valorRevisado.Trim().ToUpper();

                    if (valorRevisado == Sistema.dameSeparadorDecimal())
                        valorRevisado = "0";

                    if (valorRevisado == "")
                        valorRevisado = "0";

                    resultado = Convert.ToDouble(valorRevisado);

                    convertido = true;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());                
                    convertido = false;
                }

            }

            if (convertido == false)
            {
                // When nothing converted, the result falls back to 0 before the optional throw.
                resultado = 0;
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en AReal a <" + valor.ToString() + ">");
            }

            return resultado;

        }

        //---------------------------------------------------------------
        public static DateTime AFechaHora(object valor)
        { 
            // Throws on failure; the two-argument overload returns the year-1 default instead.
            return AFechaHora(valor, true);
        }
        //---------------------------------------------------------------
        public static DateTime AFechaHora(object valor, bool generaExcepcion)
        {
            // The DateTime for year 1, month 1, day 1 equals DateTime.MinValue. It is the result
            // for null, DBNull and a non-throwing failure, so callers cannot tell those cases
            // apart from that stored value.
            DateTime resultado = new DateTime(1, 1, 1);
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            if (valor == null) { convertido = true; }
            if (valor is DBNull) { convertido = true; }

            if (convertido == false)
            {
                // A boxed DateTime is returned with its Kind unchanged.
                if (valor is DateTime)
                {
                    resultado = (DateTime)valor;
                    convertido = true;
                }
            }

            if (convertido == false)
            {
                try
                {
                    // Text is parsed with the current culture, so the order of day and month
                    // follows that culture; a boxed number such as an int throws
                    // InvalidCastException and lands in the failure branch.
                    resultado = Convert.ToDateTime(valor);
                    convertido = true;
                }
                catch(Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, valor.ToString());
                    convertido = false;
                }
            }

            if (convertido == false)
            {
                // Resets to the year-1 default before the optional throw.
                resultado = new DateTime(1, 1, 1);
                if (generaExcepcion)
                    throw new Exception("Imposible convertir en AFechaHora a <" + valor.ToString() + ">");
            }

            return resultado;
        }

        //---------------------------------------------------------------
        public static System.Drawing.Color AColor(string rgb)
        {
            bool convertido = false;
            System.Drawing.Color resultado = new System.Drawing.Color();

            try
            {
                // Splits on ';': three parts are red, green and blue with alpha 255, and four
                // parts are alpha, red, green and blue. "10;20;30" gives opaque (10,20,30), and
                // "128;10;20;30" adds alpha 128.
                string[] datos = rgb.Split(';');
                if (datos.Length == 3 || datos.Length == 4)
                {
                    int alpha;
                    int rojo;
                    int verde;
                    int azul;

                    if (datos.Length == 4)
                    {
                        // Each part is read with AInt and exceptions off, so a part like "x"
                        // becomes 0 instead of aborting the whole color.
                        alpha = AInt(datos[0].Trim(), false);
                        rojo = AInt(datos[1].Trim(), false);
                        verde = AInt(datos[2].Trim(), false);
                        azul = AInt(datos[3].Trim(), false);                        
                    }
                    else
                    {
                        alpha = 255;
                        rojo = AInt(datos[0].Trim(), false);
                        verde = AInt(datos[1].Trim(), false);
                        azul = AInt(datos[2].Trim(), false);
                    }

                    // Range clamping and the alpha choice happen in the four-integer overload.
                    resultado = Convertir.AColor(alpha, rojo, verde, azul);

                    convertido = true;
                }
            }
            catch (Exception ex)
            {
                // A null rgb throws at Split and is caught here, so it also ends as black.
                Depurar.TrazaMensajeDepuracion(ex);                
                convertido = false;
            }

            if (convertido == false)
            {
                // Any other part count, such as "10;20", or a caught exception gives Color.Black.
                resultado = System.Drawing.Color.Black;
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Drawing.Color AColor(int a, int r, int g, int b)
        {
            System.Drawing.Color resultado = new System.Drawing.Color();
            bool convertido = false; //Para emular el uso de Exit Do de otros lenguajes en C# 

            // Each channel is clamped into 0..255 before building, so 300 becomes 255 and -5
            // becomes 0, and out-of-range input never reaches Color.FromArgb.
            if (a < 0)
                a = 0;
            else if (a > 255)
                a = 255;

            if (r < 0)
                r = 0;
            else if (r > 255)
                r = 255;

            if (g < 0)
                g = 0;
            else if (g > 255)
                g = 255;

            if (b < 0)
                b = 0;
            else if (b > 255)
                b = 255;

            try
            {
                // When Sistema.SO_EsMinimo_Vista is false, alpha is dropped and the three-argument
                // FromArgb gives a fully opaque color.
                if (Sistema.SO_EsMinimo_Vista)
                    resultado = System.Drawing.Color.FromArgb(a, r, g, b);
                else
                    resultado = System.Drawing.Color.FromArgb(r, g, b);

                convertido = true;
            }
            catch (Exception ex)
            {
                Depurar.TrazaMensajeDepuracion(ex);                
                convertido = false;
            }

            if (convertido == false)
            {
                // Black is the fallback when building the color threw.
                resultado = System.Drawing.Color.Black;
            }

            return resultado;
        }
        //---------------------------------------------------------------
        public static System.Drawing.Pen APluma(int grosor, string colorRGB)
        {
            // A malformed color string yields a black pen, since AColor(string) falls back to
            // Color.Black.
            System.Drawing.Color color = AColor(colorRGB);
            return APluma(grosor, color);
        }
        //---------------------------------------------------------------
        public static System.Drawing.Pen APluma(int grosor, System.Drawing.Color color)
        {
            // The pen starts black with width 1; the color is replaced below, and the width is
            // replaced only when grosor is valid.
            System.Drawing.Pen resultado = new Pen(System.Drawing.Brushes.Black, 1);
            
            // A grosor of 0 or below keeps width 1, so -3 gives a pen 1 wide while 4 gives a pen 4
            // wide.
            if (grosor >= 1)
                resultado.Width = grosor;
            
            resultado.Color = color;

            // The returned Pen is a new object held nowhere else, so the caller owns it and should
            // dispose it.
            return resultado;
        }
    }
}
