using System;
using System.Diagnostics;
using System.Threading;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.Objects;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Server.VideoServerComponent;
using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication;
using CalmeLio.Object.Garmeria.Objects;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    /// <summary>
    /// Class containing all the logic of Driver Service
    /// </summary>
    public class ServerComponent : VideoServerComponent
    {
        /// <summary>
        /// To log in event viewer.
        /// </summary>
        internal static readonly ErrorLogger ErrorHandler = new ErrorLogger();
        
        /// <summary>
        /// To have a trace switch to use or not this particular driver
        /// </summary>
        public static readonly TraceSwitch GarmeriaTraceSwitch = new TraceSwitch("Garmeria NVR", "Garmeria Video Trace switch");

        /// <summary>
        /// To know whether driver is on or off
        /// </summary>
        public static bool _heartbeat = false;

        /// <summary>
        /// Thread which spawns a startup task to get the equipment and camera objects from the DAAS.
        /// </summary>
        private Thread _startupThread;

        /// <summary>
        /// Gets called at the time of their connection.
        /// Driver have their database objects which are GarmeriaServerUnit , GarmeriaServerObject
        ///  CameraUnit and GarmeriaCameraObject.
        ///  GarmeriaCameraObject.Initialize()
        ///  GarmeriaServerObject.Initialize()
        ///  CommunicationManager.Initialize() are initializing the driver database objects in drivers runtime memory
        /// </summary>
        public override void Connect()
        {
            // VideoPorcessor is assigned before the startup thread, which may use it.
            this.VideoPorcessor = new ObjectProcessor();

            // Loading runs on its own thread so Connect returns quickly. The heartbeat is reported
            // true even while loading continues.
            _startupThread = new Thread(Startup);
            _startupThread.Name = "Garmeria Startup Thread";
            _startupThread.Start();
            _heartbeat = true;
            base.Connect();

        }

        /// <summary>
        /// Used internally to monitor driver status
        /// </summary>
        /// <returns></returns>
        public override bool Heartbeat()
        {
            return _heartbeat;
        }

        /// <summary>
        /// Gets called at the time of driver shutdown.
        /// Closes the communication to the servers and unloads the driver objects.
        /// </summary>
        public override void Shutdown()
        {            
            try
            {
                // Cleared first so Heartbeat reports the driver as down during teardown.
                _heartbeat = false;
                // Loading finishes first, so nothing it starts outlives the teardown below.
                if (_startupThread != null)
                {
                    _startupThread.Join();
                }
                
                // Communication is closed before unloading the objects its threads look up.
                CommunicationManager.UnInitialize();
                Trace.WriteLine("UnInitializing GarmeriaCameraObjects");
                GarmeriaCameraObject.UnInitialize();
                Trace.WriteLine("UnInitializing GarmeriaServerObject");

                GarmeriaServerObject.UnInitialize();
                base.Shutdown();
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }            
        }

        public override bool RunAsWindowsSerivce
        {
            get { return true; }
        }

        public override string WindowsSerivceName
        {
            get { return "GarmeriaDriverService"; }
        }

        public override bool SupportMultipleInstance
        {
            get { return true; }
        }

        /// <summary>
        /// Loads the Device and Camera objects from the database.
        /// Spawns HttpClientCommunicationManager s to control the devices control enable
        /// </summary>
        private void Startup()            
        {                
            Trace.WriteLine("Loading Garmeria Camera objects");
            // Cameras, then servers, then communication. Managers need server objects, and parsed
            // events look up camera objects.
            GarmeriaCameraObject.Initialize();
            Trace.WriteLine("Loading Garmeria Server objects");
            GarmeriaServerObject.Initialize();

            CommunicationManager.Initialize();

        }
    }
}
