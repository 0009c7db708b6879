/*
 * Records every successful save on the Profesores_Trabajos table as a new row in
 * DrvLocate_Movimientos. The handler receives the action kind, the saved record and a success
 * flag. It builds a movement row stamped with the current date and time, marked as not yet
 * processed and tagged with the action and source table. The row is keyed by the professor code
 * and line of the saved record.
 */
using Zennerex.AutoZennerex.Clases;
using static Zennerex.AutoZennerex.Clases.Comunes;


using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
    public abstract class Disparadores
    {
        #region " Tabla 'Profesores_Trabajos' "

        internal static void Profesores_Trabajos_FichaGraba(ENUM_DisparadorFichero tipoAccion, Zennerex.ObveMex.Ficha rg, bool bien, ref object resultado)
        {
            // Nothing is logged when the save failed or no record was passed, so only completed
            // changes produce a movement row.
            if (!bien || rg == null)
                return;

            // Crear un registro en la tabla DrvLocate_Movimientos
            Fichero feDrvLocate = DbConexion_Gestion.DameOpe("DrvLocate_Movimientos");
            Ficha fiDrvLocate = new Ficha(feDrvLocate);

            fiDrvLocate.ElValor["fecha"].Actual = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
            fiDrvLocate.ElValor["drvLocate_tratado"].Actual = false;

            // Any other action kind leaves "tipo" unset, but the row is still created.
            switch (tipoAccion)
            {
                case ENUM_DisparadorFichero.RG_CREATE: 
                    fiDrvLocate.ElValor["tipo"].Actual = "1-Alta"; 
                    break;

                case ENUM_DisparadorFichero.RG_UPDATE:
                    fiDrvLocate.ElValor["tipo"].Actual = "2-Modif";
                    break;

                case ENUM_DisparadorFichero.RG_DELETE:
                    fiDrvLocate.ElValor["tipo"].Actual = "3-Baja";
                    break;
            }


            fiDrvLocate.ElValor["tabla"].Actual = "Profesores_Trabajos";

            fiDrvLocate.ElValor["codProfesor"].Actual = rg.ElValor["codigo_Profesor"].Actual_String;
            fiDrvLocate.ElValor["fechaHora_Inicio"].Actual = rg.ElValor["fechaHora_Inicio"].Actual_DateTime;



            fiDrvLocate.ElValor["profTrabajos_codProfesor"].Actual = rg.ElValor["codigo_Profesor"].Actual_String;
            fiDrvLocate.ElValor["profTrabajos_linea"].Actual = rg.ElValor["linea"].Actual_Entero;


            // The alumDeuda key fields are set to 0, as this row describes a Profesores_Trabajos
            // record.
            fiDrvLocate.ElValor["alumDeuda_seccion"].Actual = 0;
            fiDrvLocate.ElValor["alumDeuda_numMatricula"].Actual = 0;
            fiDrvLocate.ElValor["alumDeuda_linea"].Actual = 0;


            // "observaciones" is copied only when the movement table has that field.
            if (feDrvLocate.EsCampo("observaciones"))
            {
                fiDrvLocate.ElValor["observaciones"].Actual = rg.ElValor["observaciones"].Actual_Memo;
            }

            fiDrvLocate.RgCreate();
        }
        #endregion
    }
}
