// Llamadas a iphlpapi.dll (solo Windows) para leer la tabla de conexiones TCP con su proceso.
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Zennerex.SelreRix.RedTcp
{
    public static class ZennerexIpHlPapi
    {
        public const int AF_INET = 2;

        /// <summary>
        /// TCP_TABLE_CLASS
        /// </summary>
        public enum TcpTablaTipo
        {
            BasicListener,
            BasicConnections,
            BasicAll,
            OwnerPidListener,
            OwnerPidConnections,
            OwnerPidAll,
            OwnerModuleListener,
            OwnerModuleConnections,
            OwnerModuleAll
        }

        /// <summary>
        /// MIB_TCPTABLE_OWNER_PID: solo el número de filas; las filas van detrás.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TcpTabla
        {
            public uint Longuitud;
        }

        /// <summary>
        /// MIB_TCPROW_OWNER_PID
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TcpFila
        {
            public TcpState estado;
            public uint localDireccion;
            public byte localPuerto1;
            public byte localPuerto2;
            public byte localPuerto3;
            public byte localPuerto4;
            public uint remotoDireccion;
            public byte remotoPuerto1;
            public byte remotoPuerto2;
            public byte remotoPuerto3;
            public byte remotoPuerto4;
            public int pidPropietario;
        }

        [DllImport("iphlpapi.dll", SetLastError = true)]
        public static extern uint GetExtendedTcpTable(IntPtr pTcpTable, ref int tam, bool ordenado, int af, TcpTablaTipo clase, int reservado);
    }
}
