/*
 * Keeps one long-lived HTTP event stream open to a Garmeria server, turns its XML events into
 * camera video-loss, motion and recording-failure states, and clears each of those states again
 * after a configured wait. Connect opens the stream and starts a read thread, which gathers bytes
 * into whole Response documents and queues them for a processing thread that a ManualResetEvent
 * wakes. That thread parses each document, refreshes the keep-alive time used by Connected, sets
 * camera flags and queues an AlarmObject per raised state, and a third thread resets each flag
 * once AlarmWaitTime seconds have passed. If the first connect fails, a timer retries every ten
 * seconds; TerminateCommunication stops the reader, signals the processing thread to exit, closes
 * the stream and empties the alarm queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Timers;
using System.Xml;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using CalmeLio.Object.Garmeria.Objects;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication
{
    /// <summary>
    /// The HttpClientCommunicationManager class manages the HTTPClient communication's  related tasks.
    /// Handles the connection and the processing of the received events.
    /// Has functions to connect, disconnect and process the event received.
    /// </summary>
    public class HttpClientCommunicationManager
    {
        /// <summary>
        /// Set by CommunicationManager to the controller ID under which this instance is stored in
        /// its map.
        /// </summary>
        private int _objectID;
        /// <summary>
        /// Loop flag for Read, tested only at the top of each pass, so clearing it does not wake a
        /// Read already blocked inside ResponseStream.Read.
        /// </summary>
        bool bReadData = true;
        private Thread _readThread;
        /// <summary>
        /// Body of the event request opened by Connect; Read consumes it on its own thread and
        /// TerminateCommunication closes it.
        /// </summary>
        private Stream ResponseStream;
        /// <summary>
        /// Packets of whole Response text; Read enqueues and ProcessReceivedData dequeues, both
        /// through the synchronized wrapper _syncDataQueue over this same queue.
        /// </summary>
        private Queue _dataQueue;
        private Queue _syncDataQueue;
        private Thread _threadProcess;
        /// <summary>
        /// Local time of the last KEEP_ALIVE or successful Connect; its default value, year 1,
        /// means no keep-alive yet.
        /// </summary>
        private DateTime _dtLastKeepAlive;


        /// <summary>
        /// Created only when the first Connect fails; it keeps firing until a Connect succeeds.
        /// </summary>
        private System.Timers.Timer _reconnectTimer;
        private readonly object _csReconnectLock = new object();
        private Queue _alarmQueue;
        private Queue _syncAlarmQueue;
        /// <summary>
        /// Tested at the top of each outer pass of ReadAlarms, so that thread ends within one pass
        /// after TerminateCommunication sets it.
        /// </summary>
        private bool _abortAlarmEndThread;
        /// <summary>
        /// Seconds a raised camera state stays set before ReadAlarms clears it; read from
        /// AlarmWaitTime, 10 when the setting is missing or unreadable.
        /// </summary>
        private int _alarmEndTime;


        /// <summary>
        /// Index 0 signals queued data and index 1 signals termination; being manual-reset, each
        /// stays signalled until reset.
        /// </summary>
        ManualResetEvent[] _threadProcessEvent = new ManualResetEvent[2];

        private Thread _alarmEndThread;

        /// <summary>
        /// The server whose address, credentials, poll period and enabled state drive the
        /// connection and event handling.
        /// </summary>
        public GarmeriaServerObject _garmeriaServerObject;

        /// <summary>
        /// Constructor of the HttpClientCommunicationManager class.
        /// </summary>
        ///<param name="garmeriaServerObject">The Garmeria server which uses this communication manager. 
        /// We are having different communication manager for all GarmeriaServer
        /// Each communication manager uses an individual connection for the communication.
        /// </param>
        public HttpClientCommunicationManager(GarmeriaServerObject garmeriaServerObject)
        {
            try
            {
                _dataQueue = new Queue();
                // Both threads share this wrapper, so the Count checks and Dequeue calls in
                // ProcessReceivedData and the Enqueue calls in Read each take the queue's lock.
                _syncDataQueue = Queue.Synchronized(_dataQueue);
                // Both events start unsignalled, so the processing thread blocks until Read queues
                // its first packet.
                _threadProcessEvent[0] = new ManualResetEvent(false);
                _threadProcessEvent[1] = new ManualResetEvent(false);
                _garmeriaServerObject = garmeriaServerObject;

                _alarmQueue = new Queue();
                // Filled by the processing thread in ParsePacket and drained by ReadAlarms on the
                // alarm thread.
                _syncAlarmQueue = Queue.Synchronized(_alarmQueue);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("HttpClientCommunicationManager Constructor gave error , " + ex.Message);
            }
        }

        /// <summary>
        /// Initialize the communication between the shell and the driver.
        /// </summary>
        internal void InitializeCommunication()
        {
            try
            {
                // Read before Connect, because a successful Connect starts ReadAlarms, which
                // compares elapsed time against this value.
                _alarmEndTime = GetKeyValueFromServerConfig("AlarmWaitTime");
                if (!Connect())
                {
                    _reconnectTimer = new System.Timers.Timer();
                    // 10 * 1000 ms gives a retry every ten seconds; _reconnectTimer_Elapsed stops
                    // the timer after the first successful Connect.
                    _reconnectTimer.Interval = 10 * 1000;
                    _reconnectTimer.Elapsed += new ElapsedEventHandler(_reconnectTimer_Elapsed);
                    _reconnectTimer.Start();
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("InitializeCommunication  gave error , " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. A tick that comes while a Connect still blocks is skipped,
        /// so attempts never overlap.
        /// </summary>
        private void _reconnectTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!Monitor.TryEnter(_csReconnectLock))
            {
                return;
            }
            try
            {
                // A successful Connect has already opened the stream and started the read and
                // alarm threads; a failure leaves the timer running for the next tick.
                if (Connect())
                {
                    _reconnectTimer.Stop();
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                Monitor.Exit(_csReconnectLock);
            }

        }


        internal int ObjectID
        {
            get
            {
                return _objectID;
            }
            set
            {
                _objectID = value;
            }
        }

        internal GarmeriaServerObject garmeriaServerObject
        {
            get { return _garmeriaServerObject; }
            set { _garmeriaServerObject = value; }
        }

        /// <summary>
        /// Terminate the Communication to the Garmeria server
        /// </summary>
        internal void TerminateCommunication()
        {
            try
            {
                // Only clears the loop flag; the stream close below is what can end a Read blocked
                // in ResponseStream.Read, and any exception that raises is caught inside Read.
                StopReadThread();
                // Wakes ProcessReceivedData with index 1 so it leaves its loop; the event is never
                // reset, so a processing thread started later on this instance would exit at once.
                _threadProcessEvent[1].Set();


                if (ResponseStream != null)
                {
                    ResponseStream.Close();
                }


                 if (_reconnectTimer != null)
                {
                    _reconnectTimer.Stop();
                }

                 //AlarmEnd thread

                _abortAlarmEndThread = true;
                if (_alarmQueue != null)
                {
                    // Pending clears are dropped; _syncAlarmQueue wraps this same queue, so the
                    // second Clear empties the same items again.
                    _alarmQueue.Clear();
                }

                if (_syncAlarmQueue != null)
                {
                    _syncAlarmQueue.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("TerminateCommunication  gave error , " + ex.Message);
            }
           

        }

        /// <summary>
        /// Creating the read thread 
        /// Reading is an asynchronous task.
        /// </summary>
        private void StartReadThread()
        {
            // A new thread is made for each successful Connect; it ends when the stream ends,
            // fails or is closed.
            _readThread = new Thread(new ThreadStart(Read));
            _readThread.Start();
        }

        /// <summary>
        /// Stop the read thread.
        /// </summary>
        private void StopReadThread()
        {
            bReadData = false;

        }
        /// <summary>
        /// Returns true if the connection is active else false.
        /// we are monitoring the variable which gets the keep alive event
        /// </summary>  
        public bool Connected
        {
            get
            {
                try
                {
                    // Local time, matching the DateTime.Now values stored into _dtLastKeepAlive by
                    // Connect and the KEEP_ALIVE case.
                    DateTime dtCurrent = DateTime.Now;

                    TimeSpan ts = dtCurrent - _dtLastKeepAlive;

                    // Year 1 is default(DateTime), so a manager that never connected reports
                    // disconnected.
                    if (_dtLastKeepAlive.Year == 1)
                    {
                        return false;
                    }
                    else
                    {
                        // PollPeriod is taken as seconds: with a PollPeriod of 30, a keep-alive 45
                        // seconds old gives false and one 20 seconds old gives true.
                        if (ts.TotalSeconds > _garmeriaServerObject.GarmeriaServerUnit.PollPeriod)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("HttpClientCommunicationManager.Connected  gave error , " + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the response stream on its own thread
        /// and hands the received packets to the processing thread.
        /// </summary>
        private void Read()
        {
            try
            {
                // Reads of up to 2048 bytes are decoded as UTF-8 and gathered, and the text up to
                // the end of the last whole event is queued, so an event split across two reads is
                // parsed once it is complete.
                byte[] readData = new byte[2048];
                char[] readChars = new char[2048];
                // A Decoder keeps an incomplete multi-byte UTF-8 sequence between calls, so a
                // character whose bytes are split across two reads is decoded when its last byte
                // arrives.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                string packet = "";
                int bytesRead = 0;
                int end = 0;

                while (bReadData  && ResponseStream!= null)
                {
                    // Blocks until the server sends data, the stream ends or the stream is closed
                    // by TerminateCommunication.
                    bytesRead = ResponseStream.Read(readData, 0, readData.Length);
                    if (bytesRead > 0)
                    {
                        packet += new string(readChars, 0, decoder.GetChars(readData, 0, bytesRead, readChars, 0));
                        // The last closing tag is used, so several complete events in one read are
                        // queued together; for "<Response>A</Response>--GarmeriaBoundary<Resp" the
                        // end falls just after the first tag, and "--GarmeriaBoundary<Resp" stays
                        // for the next read.
                        end = packet.LastIndexOf("</Response>");
                        if (end < 0)
                        {
                            continue;
                        }
                        // Adds the 11 characters of "</Response>" so the queued text includes the
                        // closing tag.
                        end += "</Response>".Length;


                        // The processing thread is started lazily on the first complete packet and
                        // again if it has stopped, for example after an exception escaped it.
                        if (_threadProcess == null ||
                        _threadProcess.ThreadState == System.Threading.ThreadState.Aborted ||
                        _threadProcess.ThreadState == System.Threading.ThreadState.Stopped)
                        {
                            _threadProcess = new Thread(new ThreadStart(ProcessReceivedData));
                            _threadProcess.Start();
                        }


                        // Enqueued before the event is set, so the woken thread always finds this
                        // packet in the queue.
                        _syncDataQueue.Enqueue(packet.Substring(0, end));
                        // The leftover partial event is trimmed of leading whitespace and kept;
                        // the boundary marker it may start with is removed later by ParsePacket's
                        // split.
                        packet = packet.Substring(end).TrimStart();
                        _threadProcessEvent[0].Set();
                    }
                    else
                    {
                        // A zero-byte read is the end of the stream: reading stops, and the
                        // missing keep-alives then report the server offline.
                        break;
                    }
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Processes the queued packets until the terminate event is set.
        /// </summary>
        private void ProcessReceivedData()
        {
            string packet;
            while (true)
            {
                try
                {
                    // WaitAny reports the lowest signalled index, so while data is pending it is
                    // drained before the terminate event is acted on.
                    int iResponse = WaitHandle.WaitAny(_threadProcessEvent);
                    if (iResponse == 0)
                    {
                        // Reset before draining: a Set made by Read during the drain keeps the
                        // event signalled and triggers another pass, so no queued packet waits
                        // unseen.
                        _threadProcessEvent[0].Reset();
                    }
                    else
                    {
                        break;
                    }

                    // Each dequeued packet is parsed in full before the next, keeping event order
                    // as received.
                    while (_syncDataQueue.Count > 0)
                    {
                        packet = (string)_syncDataQueue.Dequeue();

                        ParsePacket(packet);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Parsing the packet to get individual attribute.
        /// </summary>
        /// <param name="packet"></param>
        private void ParsePacket(string packet)
        {
            try
            {
                string CameraName = "";
                string CameraType = "";
                string EventType = "";
                string xmlText = "";
                string EventTime = "";
                DateTime eventTime;
                XmlTextReader reader = null;
                string[] delimiter = new string[1];
                // Each queued packet may hold several events separated by this boundary marker;
                // empty pieces between markers are discarded by the split.
                delimiter[0] = "--GarmeriaBoundary";

                string[] parts = packet.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);


                foreach (string part in parts)
                {
                    CameraName = "";
                    CameraType = "";
                    EventType = "";
                    xmlText = "";
                    EventTime = "";
                    xmlText = part;
                    // Everything before the first '<' of a part is dropped so only the XML reaches
                    // the reader; any exception here or later ends parsing of the remaining parts
                    // of this packet in the outer catch.
                    int xmlStart = xmlText.IndexOf("<");
                    xmlText = xmlText.Substring(xmlStart, xmlText.Length - xmlStart);
                    byte[] buffer = Encoding.UTF8.GetBytes(xmlText);
                    MemoryStream memoryStream = new MemoryStream(buffer);
                    memoryStream.Flush();
                    memoryStream.Position = 0;
                    reader = new XmlTextReader(memoryStream);
                    // With no resolver, external entities and DTDs referenced by the event are not
                    // fetched.
                    reader.XmlResolver = null;
                    reader.Read();

                    XmlDocument eventXmlDoc = new XmlDocument();
                    eventXmlDoc.Load(reader);

                    // The "//" paths match a Response element anywhere in the part; when several
                    // nodes match, the foreach loops below keep only the last one's text.
                    XmlNodeList nodeCameraName = eventXmlDoc.SelectNodes("//Response/Data/Event/ObjectData/Name");
                    XmlNodeList nodeCameraType = eventXmlDoc.SelectNodes("//Response/Data/Event/ObjectData/Type");
                    XmlNodeList nodeEventName = eventXmlDoc.SelectNodes("//Response/Data/Event/EventData/Name");
                    XmlNodeList nodeEventType = eventXmlDoc.SelectNodes("//Response/Data/Event/EventData/Type");
                    XmlNodeList nodeEventTime = eventXmlDoc.SelectNodes("//Response/Data/Event/EventData/UTCTimestamp");



                    foreach (XmlElement xmlElement in nodeCameraName)
                    {
                        CameraName = xmlElement.InnerText;
                    }


                    foreach (XmlElement xmlElement in nodeCameraType)
                    {
                        CameraType = xmlElement.InnerText;
                    }


                    foreach (XmlElement xmlElement in nodeEventName)
                    {
                        string EventName = xmlElement.InnerText;
                    }

                    foreach (XmlElement xmlElement in nodeEventType)
                    {
                        EventType = xmlElement.InnerText;

                    }

                    foreach (XmlElement xmlElement in nodeEventTime)
                    {
                        EventTime = xmlElement.InnerText;
                    }

                    // Each part gets a fresh camera and alarm object, so nothing is carried over
                    // from the previous event.
                    GarmeriaCameraObject cameraObject = new GarmeriaCameraObject();
                    AlarmObject objAlarm = new AlarmObject();
                    // Only these three event types change state, and any other type is ignored;
                    // the comparisons are case-sensitive.
                    switch (EventType)
                    {
                        case "COMMUNICATION_FAILURE":
                            if (CameraType == "CAMERA")
                            {
                                cameraObject = GarmeriaCameraObject.FindObjectByCameraNoAndServer(this._garmeriaServerObject.ObjectID, CameraName);
                            }

                            // The Videoloss check means a repeated failure on a camera already in
                            // video loss queues no second clear, so each raised state has one
                            // pending clear.
                            if (cameraObject != null &&
                                cameraObject.GarmeriaCameraUnit.Enabled &&
                                !cameraObject.GarmeriaCameraUnit.Videoloss &&
                                this._garmeriaServerObject.Enabled)
                            {
                                cameraObject.SetVideoLossStatus(true);
                                // A missing or unreadable timestamp gives the receive time, so the
                                // clearing alarm below is still queued.
                                cameraObject.VideoLossTime = DateTime.TryParse(EventTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out eventTime) ? eventTime : DateTime.Now;

                                // AlarmTime is the receive time in UTC, not the event timestamp,
                                // so ReadAlarms counts the wait from when the event arrived.
                                objAlarm.AlarmTime = DateTime.Now.ToUniversalTime();
                                objAlarm.AlarmName = AlarmType.COMMUNICATION_FAILURE;
                                objAlarm.objectID = cameraObject.ObjectID;

                                _syncAlarmQueue.Enqueue(objAlarm);

                            }

                            break;
                        case "KEEP_ALIVE":
                            // Any keep-alive refreshes the time that Connected compares with
                            // PollPeriod.
                            _dtLastKeepAlive = DateTime.Now;
                            break;
                        case "MOTION":

                            if (CameraType == "CAMERA")
                            {
                                cameraObject = GarmeriaCameraObject.FindObjectByCameraNoAndServer(this._garmeriaServerObject.ObjectID, CameraName);
                            }

                            // As with video loss, a camera already in motion gets no second clear;
                            // motion clears AlarmWaitTime seconds after the first event.
                            if (cameraObject != null &&
                                cameraObject.GarmeriaCameraUnit.Enabled &&
                                !cameraObject.GarmeriaCameraUnit.Motion &&
                                this._garmeriaServerObject.Enabled)
                            {

                                cameraObject.SetMotionStatus(true);
                                cameraObject.CameraMotionTime = DateTime.TryParse(EventTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out eventTime) ? eventTime : DateTime.Now;
                                objAlarm.AlarmTime = DateTime.Now.ToUniversalTime();
                                objAlarm.AlarmName = AlarmType.MOTION;
                                objAlarm.objectID = cameraObject.ObjectID;


                                _syncAlarmQueue.Enqueue(objAlarm);

                            }
                            break;



                        case "RECORDING_FAILURE":
                            if (CameraType == "CAMERA")
                            {
                                cameraObject = GarmeriaCameraObject.FindObjectByCameraNoAndServer(this._garmeriaServerObject.ObjectID, CameraName);
                            }

                            // Unlike the other two cases, neither the current alarm flag nor the
                            // server's enabled state is checked, so each event queues a clear:
                            // with a 10-second wait and two failures 4 seconds apart, the flag
                            // clears 10 seconds after the first and is cleared again at 14.
                            if (cameraObject != null &&
                                cameraObject.GarmeriaCameraUnit.Enabled)
                            {


                                cameraObject.SetAlarmStatus(true);
                                cameraObject.AlarminTime = DateTime.TryParse(EventTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out eventTime) ? eventTime : DateTime.Now;

                                objAlarm.AlarmTime = DateTime.Now.ToUniversalTime();
                                objAlarm.AlarmName = AlarmType.RECORDING_FAILURE;
                                objAlarm.objectID = cameraObject.ObjectID;


                                _syncAlarmQueue.Enqueue(objAlarm);
                            }
                            break;

 

                    }
                }

            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("HttpClientCommunicationManager.ParsePacket  gave error , " + ex.Message);
            }

        }

        /// <summary>
        /// Used to get keys from config to get value equivalent to alarm timer
        /// e.g. for ALARMWAITTIME
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public int GetKeyValueFromServerConfig(string keyName)
        {
            // 10 is returned whenever the key is empty, the file is missing or any step below
            // fails.
            int iValue = 10;
            XmlDocument xmldoc = null;
            string value = string.Empty;
            try
            {
                string uri = AppDomain.CurrentDomain.BaseDirectory;
                // A base directory not already ending in the ServerComponents folder gets it
                // appended before the file name is added.
                if (!uri.EndsWith(@"ServerComponents\"))
                {
                    uri += "\\ServerComponents";
                }
                if (!string.IsNullOrEmpty(keyName) && System.IO.File.Exists(uri + @"\GarmeriaConfiguration.xml"))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.Load(uri + @"\GarmeriaConfiguration.xml");
                    // The key is matched on the add element's key attribute; with no such element
                    // node is null, the next line throws and the default 10 is returned.
                    XmlNode node = xmldoc.SelectSingleNode("configuration/appSettings/add[@key='" + keyName + "']");
                    value = node.Attributes.GetNamedItem("value").Value;
                    // A negative value is made positive, so "-15" gives 15; text that is not a
                    // whole number throws and falls back to 10.
                    iValue = Math.Abs(Convert.ToInt32(value));
                }
            }
            catch (Exception)
            {
                xmldoc = null;
                iValue = 10;
            }
            return iValue;
        }

        /// <summary>
        /// Connecting to the Device using HttpWebRequest
        /// </summary>
        /// <returns></returns>
        private bool Connect()
        {
            try
            {
                GarmeriaServerObject server = null;
                HttpWebResponse resp = null;
                // With no server object, server stays null and the URL call below throws, which is
                // caught and returns false.
                if (_garmeriaServerObject != null)
                {
                    server = _garmeriaServerObject;
                }





                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(server.ConstructURL());
                req.Credentials = new NetworkCredential(server.GarmeriaServerUnit.UserID, server.GarmeriaServerUnit.DecodedPassword);
                // GetResponse throws WebException for error statuses and failed connections, which
                // the catch turns into false; the response is left open because its stream is read
                // for the life of the connection.
                resp = (HttpWebResponse)req.GetResponse();
                if (resp != null)
                {
                    //Update Last keep alive Time
                    //in order to control the Connected Status
                    //for communication failure alarm event
                    //generation and driver offline mode

                    _dtLastKeepAlive = DateTime.Now;

                    // The stream is stored before StartReadThread, because Read exits at once if
                    // ResponseStream is null.
                    ResponseStream = resp.GetResponseStream();
                    StartReadThread();
                    // Started on every successful Connect, but StartAlarmEndThread makes a new
                    // thread only when none is alive.
                    StartAlarmEndThread();
                    return true;
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("HttpClientCommunicationManager.Connect  gave error , " + ex.Message);
            }

            return false;
        }

        #region Alarm reset methods
        private void StartAlarmEndThread()
        {
            // Only a thread that has never been created, was aborted or has stopped is replaced,
            // so a reconnect does not start a second alarm reader.
            if (_alarmEndThread == null ||
                _alarmEndThread.ThreadState == System.Threading.ThreadState.Aborted ||
                _alarmEndThread.ThreadState == System.Threading.ThreadState.Stopped)
            {
                _alarmEndThread = new Thread(new ThreadStart(ReadAlarms));
                _alarmEndThread.Start();
            }
        }
        private void ReadAlarms()
        {
            // Milliseconds to sleep after the queue has been drained, so an idle queue is checked
            // twice a second.
            int sleepDurationEmptyQueue = 500;
            int nextAlarmTime = 500;
            while (!_abortAlarmEndThread)
            {
                try
                {

                    // Alarms are queued in arrival order by the single processing thread, so the
                    // head is always the oldest and no later alarm can be due before it.
                    while (_syncAlarmQueue.Count > 0)
                    {
                        // Peek, not Dequeue: an alarm that is not yet due stays at the head while
                        // the thread sleeps.
                        AlarmObject alarm = (AlarmObject)_syncAlarmQueue.Peek();
                        GarmeriaCameraObject garmeriaCameraObj = GarmeriaCameraObject.FindObject(alarm.objectID);
                        TimeSpan timeElapsed;
                        timeElapsed = DateTime.Now.ToUniversalTime().Subtract(alarm.AlarmTime);

                        // An alarm for a camera that no longer exists or is disabled is dropped
                        // without changing any flag.
                        if (garmeriaCameraObj == null || (!garmeriaCameraObj.GarmeriaCameraUnit.Enabled))
                        {
                            _syncAlarmQueue.Dequeue();
                            continue;
                        }
                        else
                        {
                            // Due alarms are dequeued and cleared one after another without
                            // sleeping, through the continue below.
                            if (timeElapsed.TotalSeconds >= _alarmEndTime)
                            {
                                alarm = (AlarmObject)_syncAlarmQueue.Dequeue();
                                switch (alarm.AlarmName)
                                {
                                    case AlarmType.COMMUNICATION_FAILURE:
                                        if (garmeriaCameraObj != null)
                                            garmeriaCameraObj.SetVideoLossStatus(false);
                                        break;

                                    case AlarmType.MOTION:
                                        if (garmeriaCameraObj != null)
                                            garmeriaCameraObj.SetMotionStatus(false);
                                        break;

                                    case AlarmType.RECORDING_FAILURE:

                                        if (garmeriaCameraObj != null)
                                            garmeriaCameraObj.SetAlarmStatus(false);
                                        break;


                                }
                                continue;
                            }
                            else
                            {


                                // Remaining whole seconds: with a 10-second wait and 3.4 seconds
                                // elapsed, Convert.ToInt32 rounds to 3 and the thread sleeps 7
                                // seconds before checking the head again.
                                nextAlarmTime = _alarmEndTime - Convert.ToInt32(timeElapsed.TotalSeconds);
                                if (nextAlarmTime > 0)
                                {
                                    // While sleeping, new alarms only join the tail and
                                    // TerminateCommunication's abort flag is not seen until the
                                    // sleep ends.
                                    Thread.Sleep(nextAlarmTime * 1000);
                                }
                            }
                        }

                    }
                    Thread.Sleep(sleepDurationEmptyQueue);
                }
                catch
                {
                }
            }
        }

        #endregion
        #region Send Preset methods
        /// <summary>
        /// Builds the preset request URL from the server's address and port, the camera name and
        /// the preset number.
        /// </summary>
        private string PresetURL(string IpAddress
                                                            , int RemotePort
                                                            , string CameraName
                                                            , int PresetValue
                                                            )
        {
            string strURL = "";

            // The camera name is URL-encoded. Speed is fixed at 90, and a text response is
            // requested.
            strURL = "http://" + IpAddress + ":" + RemotePort.ToString()
                                + "/Interface/Cameras/PTZ/CallPreset?Camera="
                                + Uri.EscapeDataString(CameraName) + "&Value=" + PresetValue.ToString()
                                + "&Speed=90&ResponseFormat=Text";

            // The URL is written to the trace only when the verbose level of the driver's trace
            // switch is on.
            Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, String.Format(System.Globalization.CultureInfo.InvariantCulture, "Callling preset on server side:" + strURL));


            return strURL;
        }


        /// <summary>
        /// Calls the current preset of the camera on the Garmeria server.
        /// </summary>
        /// <param name="server"></param>
        /// <param name="camera"></param>
        public void CallPreset(VideoServer server,VideoCamera camera)
        {
            GarmeriaServerObject garmeriaServerObject = null;
            HttpWebResponse resp = null;
            try
            {
                // The server is looked up again by the VideoServer's ObjectID, so a server removed
                // from the Garmeria objects sends no request.
                garmeriaServerObject = GarmeriaServerObject.FindObject(server.ObjectID);

                // Nothing is sent unless both the server and the camera are enabled; the preset
                // sent is the camera's CurrentPreset.
                if (garmeriaServerObject != null && server.Enabled && camera.Enabled)
                {
                    string url = PresetURL(garmeriaServerObject.GarmeriaServerUnit.IPAddress
                                  , garmeriaServerObject.GarmeriaServerUnit.RemotePort
                                    , camera.Name
                                    , camera.CurrentPreset
                                );


                    if (url != "")
                    {
                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                        req.Credentials = new NetworkCredential(garmeriaServerObject.GarmeriaServerUnit.UserID, garmeriaServerObject.GarmeriaServerUnit.DecodedPassword);
                        // A 2000 ms timeout keeps a slow server from holding the preset lock in
                        // CommunicationManager.PerformAction for long; a timeout arrives as a
                        // WebException.
                        req.Timeout = 2000;
                        // Only the status matters: the response body is never read and the
                        // response is closed in finally.
                        resp = (HttpWebResponse)req.GetResponse();
                    }
                }
            }
            catch (WebException ex)
            {
                // An error status carries its own response, which is closed to free its connection.
                if (ex.Response != null)
                    ex.Response.Close();
            }
            catch
            {
                if (resp != null)
                    resp.Close();
            }
            finally
            {
                // Closing the response returns its connection so later preset calls are not held
                // back.
                if (resp != null)
                    resp.Close();
            }
        }
        #endregion
    }
    /// <summary>
    /// One pending clear for a raised camera state, queued by ParsePacket and consumed by
    /// ReadAlarms.
    /// </summary>
    class AlarmObject
    {
        /// <summary>
        /// Camera object ID that ReadAlarms uses to look the camera up again when the clear falls
        /// due.
        /// </summary>
        internal int objectID { get; set; }
        /// <summary>
        /// UTC receive time from which ReadAlarms measures AlarmWaitTime.
        /// </summary>
        internal System.DateTime AlarmTime { get; set; }

        /// <summary>
        /// Picks which camera flag ReadAlarms resets: video loss, motion or recording-failure
        /// alarm.
        /// </summary>
        internal AlarmType AlarmName { get; set; }
    }
}
