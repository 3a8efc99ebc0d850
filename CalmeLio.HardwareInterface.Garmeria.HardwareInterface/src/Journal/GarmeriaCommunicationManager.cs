using System.Diagnostics;
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Journal
{
    /// <summary>
    /// The GarmeriaCommunicationManager class is a singleton class that hosts the communication helper functions.
    /// </summary>
    sealed class GarmeriaCommunicationManager
    {
        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static readonly GarmeriaCommunicationManager Instance = new GarmeriaCommunicationManager();

        /// <summary>
        /// Only this class can assign this flag, and nothing in it does, so ShutdownFlag reads
        /// false.
        /// </summary>
        private static bool _shutdownFlag = false;
        private static TraceSwitch _traceSwitch;

        /// <summary>
        /// Provides access to the Client/Server connection object.
        /// </summary>
        public static ClientServerConnection DataServiceConnection
        {
            get
            {
                // Every caller gets the one shared ClientServerConnection instance, not a
                // connection per manager.
                return ClientServerConnection.Instance;
            }
        }

        /// <summary>
        /// Provides access to the Shutdown flag.
        /// </summary>
        public static bool ShutdownFlag
        {
            get
            {
                return _shutdownFlag;
            }
        }

        /// <summary>
        /// Provides access to the trace switch.
        /// </summary>
        public static TraceSwitch DMPTraceSwitch
        {
            get
            {
                return _traceSwitch;
            }
        }

    }
}
