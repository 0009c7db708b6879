/*
 * Keeps a maintenance reminder in step with a vehicle maintenance record's fechaPrevista value as
 * the record is created, updated or deleted. Each case compares the field's new and old strings,
 * calls the matching Util_Avisos helper, and on success stores the reminder code in codigo_Aviso
 * and writes the record again.
 */
using System;
using Zennerex.ObveMex;
using Enumeradores = Zennerex.ObveMex.Enumeradores;
using System.Windows.Forms;
namespace Zennerex.AutoZennerex.Formulario.Vehiculos
{
    public abstract class Disparadores
    {
        /// <summary>
        /// The resultado argument is never read or set here.
        /// </summary>
        internal static void Vehiculos_Mantenimiento_FichaGraba(Enumeradores.ENUM_DisparadorFichero tipoAccion, Ficha rg, bool bien, ref object resultado)
        {
            String fPrevista_new = rg.ElValor["fechaPrevista"].Actual_String;
            String fPrevista_old = rg.ElValor["fechaPrevista"].Viejo_String;
            long codAviso;
            switch (tipoAccion)
            {
                case Enumeradores.ENUM_DisparadorFichero.RG_CREATE:

                    // The reminder is created only when fechaPrevista differs from its old value,
                    // so a record saved with an unchanged date gets none.
                    if (fPrevista_new != fPrevista_old)
                    {
                        codAviso = 0;
                        // The helper fills codAviso, which starts at 0, and the result is kept
                        // only when the helper returns true.
                        if (Genericos.Util_Avisos.CreaFicha_Por_Vehiculo_Mantenimiento(rg, ref codAviso))
                        {
                            rg.ElValor["codigo_Aviso"].Actual = codAviso;
                            // Turning triggers off around RgWrite keeps this nested write from
                            // running this handler again.
                            rg.MiFichero.LanzaDisparador_Deshabilita();
                            rg.RgWrite();
                            rg.MiFichero.LanzaDisparador_Habilita();
                        }
                    }
                    break;

                case Enumeradores.ENUM_DisparadorFichero.RG_UPDATE:

                    if (fPrevista_new != fPrevista_old)
                    {
                        // A changed, non-empty date updates the existing reminder, and
                        // codigo_Aviso stays as it is.
                        if (fPrevista_new != "")
                        {
                            Genericos.Util_Avisos.ModificaFicha_Por_Vehiculo_Mantenimiento(rg);
                        }
                        else
                        {
                            // A cleared date removes the reminder, and codigo_Aviso is reset to 0
                            // only if that removal succeeds.
                            if (Genericos.Util_Avisos.BorraFicha_Por_Vehiculo_Mantenimiento(rg))
                            {
                                rg.ElValor["codigo_Aviso"].Actual = 0;
                                rg.MiFichero.LanzaDisparador_Deshabilita();
                                rg.RgWrite();
                                rg.MiFichero.LanzaDisparador_Habilita();
                            }
                        }
                    }
                    break;

                case Enumeradores.ENUM_DisparadorFichero.RG_DELETE:
                    // The reminder goes always; the record is written back only when its own
                    // delete failed, as a deleted record would be created again.
                    if (Genericos.Util_Avisos.BorraFicha_Por_Vehiculo_Mantenimiento(rg) && !bien)
                    {
                        rg.ElValor["codigo_Aviso"].Actual = 0;
                        rg.MiFichero.LanzaDisparador_Deshabilita();
                        rg.RgWrite();
                        rg.MiFichero.LanzaDisparador_Habilita();
                    }
                    break;
            }
        }
    }
}
