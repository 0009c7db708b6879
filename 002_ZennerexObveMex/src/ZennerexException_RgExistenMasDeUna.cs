using System;

namespace Zennerex.ObveMex
{
   /// <summary>
   /// Excepción que se lanza cuando existe más de un registro
   /// </summary>
   public class ZennerexException_RgExistenMasDeUna : System.Exception
   {
      /// <summary>
      /// The message carries the SQL select that found more than one record.
      /// </summary>
      public ZennerexException_RgExistenMasDeUna(string sqlSelect) :
         base(sqlSelect)
      {
      } //fin constructor
   } //fin clase
} //fin namespace
