// Recursos:
//            http://stackoverflow.com/questions/577885/programmaticaly-open-view-network-connections

using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;


namespace Zennerex.SelreRix.RedTcp
{
    /// <summary>
    /// Reads the TCP table through ZennerexIpHlPapi.GetExtendedTcpTable in two calls, a size query
    /// and then a fetch, and wraps the rows in a TcpTabla. It returns null when the DLL is missing
    /// and capturaErrorDll is true.
    /// </summary>
    public static class ManejadorIp
    {
        //--------------------------------------------
        /// <summary>
        /// Get collection of TCP rows
        /// </summary>
        /// <exception cref="System.DllNotFoundException">Captura errores</exception>
        public static TcpTabla DameTablaTcpExtendida(bool ordenado, bool capturaErrorDll)
        {
            // convertido stays true unless a DLL error is caught, and only in that case is null
            // returned.
            bool convertido = true;

            var listaTcp = new List<TcpFila>();
            IntPtr ptrTabla = IntPtr.Zero;
            int tam = 0;

            // (1) Realiza la llamada a la dll que gestiona directamente el manejador de puertos&ip
            uint devuelve = 0;

            try
            {
                // The first call passes a zero pointer and tam = 0. Because tam is passed by
                // reference, the allocation of tam bytes that follows can use the size it reports.
                // A return of 0 here skips the fetch and yields an empty table.
                devuelve = ZennerexIpHlPapi.GetExtendedTcpTable(ptrTabla, ref tam, ordenado, ZennerexIpHlPapi.AF_INET, ZennerexIpHlPapi.TcpTablaTipo.OwnerPidAll, 0);
            }
            catch(DllNotFoundException ex)
            {
                convertido = false;

                if (capturaErrorDll)
                    Depurar.trazaMensajeExcepcion(ex, "ManejadorIp.DameTablaTcpExtendida (1)");
                else
                    throw ex;
            }
            catch (Exception ex)
            {
                convertido = false;
                throw ex;
            }

            if (convertido && devuelve != 0)
            {
                try
                {
                    // (2) Realiza la llamada a la dll que gestiona directamente el manejador de puertos&ip
                    ptrTabla = Marshal.AllocHGlobal(tam);     

                    devuelve = ZennerexIpHlPapi.GetExtendedTcpTable(ptrTabla, ref tam, true, ZennerexIpHlPapi.AF_INET, ZennerexIpHlPapi.TcpTablaTipo.OwnerPidAll, 0);
                    if (devuelve == 0)
                    {                
                        // The buffer starts with the row count, Longuitud, followed by the rows
                        // laid out back to back.
                        var tablaTcp = (ZennerexIpHlPapi.TcpTabla)Marshal.PtrToStructure(ptrTabla, typeof(ZennerexIpHlPapi.TcpTabla));

                        // Apuntamos a la primera fila
                        IntPtr ptrFilaTabla = (IntPtr)((long)ptrTabla + Marshal.SizeOf(tablaTcp.Longuitud));

                        // Rows start just past the count field and advance by the marshaled size
                        // of one row. For example, with a 4-byte count and 24-byte rows, the third
                        // row is at offset 4 + 2 × 24 = 52.
                        for (int i = 0; i < (long)tablaTcp.Longuitud; ++i)
                        {
                            listaTcp.Add(new TcpFila((ZennerexIpHlPapi.TcpFila)Marshal.PtrToStructure(ptrFilaTabla, typeof(ZennerexIpHlPapi.TcpFila))));
                            ptrFilaTabla = (IntPtr)((long)ptrFilaTabla + Marshal.SizeOf(typeof(ZennerexIpHlPapi.TcpFila)));
                        }
                    }
                }
                catch(DllNotFoundException ex)
                {
                    convertido = false;

                    if (capturaErrorDll)
                        Depurar.trazaMensajeExcepcion(ex, "ManejadorIp.DameTablaTcpExtendida (2)");
                    else
                        throw ex;
                }
                catch (Exception ex)
                {
                    convertido = false;
                    throw ex;
                }
                finally
                {
                    // Frees the unmanaged buffer on every exit from the fetch, including rethrown
                    // exceptions.
                    if(ptrTabla != IntPtr.Zero)
                        Marshal.FreeHGlobal(ptrTabla);
                }
            }
            
            TcpTabla retorno;
            if (convertido == false)
                retorno = null;
            else
                retorno = new TcpTabla(listaTcp);

            return retorno;
        }
    }
}
