using System;

namespace Zennerex.SelreRix
{
    /// <summary>
    /// Cálculos de importes con IVA. Los importes se redondean a céntimos.
    /// Las formas de string reciben y devuelven el texto de los campos (cam_x.Valor).
    /// </summary>
    public static class Moneda
    {
        private static decimal redondea(decimal valor)
        {
            return Math.Round(valor, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Neto de la línea: neto de la unidad por cantidad.</summary>
        public static decimal Calc_ImporteLinea(decimal neto, decimal cantidad)
        {
            return redondea(neto * cantidad);
        }
        public static string Calc_ImporteLinea(string neto, string cantidad)
        {
            return Calc_ImporteLinea(Convertir.ADecimal(neto), Convertir.ADecimal(cantidad)).ToString();
        }

        /// <summary>IVA de un neto según su porcentaje.</summary>
        public static decimal Calc_ImporteIva(decimal neto, decimal porcentajeIva)
        {
            return redondea(neto * porcentajeIva / 100);
        }
        public static string Calc_ImporteIva(string neto, string porcentajeIva)
        {
            return Calc_ImporteIva(Convertir.ADecimal(neto), Convertir.ADecimal(porcentajeIva)).ToString();
        }

        /// <summary>Bruto: neto más el importe del IVA.</summary>
        public static decimal Calc_ImporteBruto_NetoMasIva(decimal neto, decimal importeIva)
        {
            return neto + importeIva;
        }
        public static string Calc_ImporteBruto_NetoMasIva(string neto, string importeIva)
        {
            return Calc_ImporteBruto_NetoMasIva(Convertir.ADecimal(neto), Convertir.ADecimal(importeIva)).ToString();
        }

        /// <summary>Bruto de un neto según el porcentaje de IVA.</summary>
        public static string Calc_ImporteBruto(string neto, string porcentajeIva)
        {
            decimal dNeto = Convertir.ADecimal(neto);
            return Calc_ImporteBruto_NetoMasIva(dNeto, Calc_ImporteIva(dNeto, Convertir.ADecimal(porcentajeIva))).ToString();
        }

        /// <summary>Neto de un bruto que lleva el porcentaje de IVA; importeIva recibe la diferencia.</summary>
        public static decimal Calc_ImporteNeto(decimal bruto, decimal porcentajeIva, ref decimal importeIva)
        {
            decimal neto = redondea(bruto * 100 / (100 + porcentajeIva));
            importeIva = bruto - neto;
            return neto;
        }
        public static string Calc_ImporteNeto(string bruto, string porcentajeIva)
        {
            decimal importeIva = 0;
            return Calc_ImporteNeto(Convertir.ADecimal(bruto), Convertir.ADecimal(porcentajeIva), ref importeIva).ToString();
        }

        /// <summary>Importe de la unidad: bruto entre cantidad (con cantidad 0, el bruto).</summary>
        public static string Calc_ImporteUnidad(string bruto, string cantidad)
        {
            decimal dBruto = Convertir.ADecimal(bruto);
            decimal dCantidad = Convertir.ADecimal(cantidad);
            if (dCantidad == 0)
                return dBruto.ToString();
            return redondea(dBruto / dCantidad).ToString();
        }

        /// <summary>IVA como diferencia entre bruto y neto.</summary>
        public static string Calc_ImporteIva_BrutoMenosNeto(string neto, string bruto)
        {
            return (Convertir.ADecimal(bruto) - Convertir.ADecimal(neto)).ToString();
        }

        /// <summary>Porcentaje de IVA que hay entre un neto y su bruto (con neto 0, 0).</summary>
        public static string Calc_PorcentajeIva(string neto, string bruto)
        {
            decimal dNeto = Convertir.ADecimal(neto);
            if (dNeto == 0)
                return "0";
            return redondea((Convertir.ADecimal(bruto) - dNeto) * 100 / dNeto).ToString();
        }
    }
}
