namespace MelvaVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Not visible to COM; these delegate types are only used on the .NET side to carry handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnActivateEventHandler();

    [ComVisible(false)]
    public delegate void IF_MainEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IF_MainEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDeactivateEventHandler();

    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDestroyEventHandler();

    /// <summary>
    /// Key is passed by reference; a value the handler writes goes back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnKeyPressEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key);

    /// <summary>
    /// Instances are created through COM from this class id. The extern methods carry no body and
    /// are forwarded by the runtime to the COM object.
    /// </summary>
    [ComImport, Guid("D161F057-0007-0002-0001-AC714E603003"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IF_MainEvents))]
    public class F_MainClass : IF_Main, F_Main, MelvaVo.IF_MainEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        public virtual extern IFontDisp get_Font();
        /// <summary>
        /// All three Font accessors share one dispatch id, so they act on the same property: get,
        /// put by value, and put by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Value);
        /// <summary>
        /// Unlike let_Font, this passes the font by reference, as a put-by-reference assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);
    }

    /// <summary>
    /// For a dual interface the declared order of members fixes the vtable slots, so members must
    /// not be reordered or inserted.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("D161F057-0007-0002-0001-AC714E601003")]
    public interface IF_Main
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        IFontDisp get_Font();
        /// <summary>
        /// let_Font and set_Font write the same property; they differ only in passing the font by
        /// value or by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);
    }

    /// <summary>
    /// The control calls these methods through IDispatch by dispatch id, so the ids must stay as
    /// the control fires them, while the method order does not matter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D161F057-0007-0002-0001-AC714E602003"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IF_MainEvents
    {
        // Methods
        [DispId(0xc9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnActivate();
        [DispId(0xca), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();
        [PreserveSig, DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreate();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0xcc)]
        void OnDblClick();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnDestroy();
        [PreserveSig, DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeactivate();
        /// <summary>
        /// Key is marshaled in and out, so a handler that changes it sends the new value back to
        /// the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0xcf)]
        void OnKeyPress([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key);
        [PreserveSig, DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseEnter();
        [DispId(0xd1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseLeave();
        [DispId(210), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnPaint();
    }

    /// <summary>
    /// Sink object that the control calls back. Each instance carries the one handler it was
    /// advised for, and the rest of its delegate fields stay null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IF_MainEvents_SinkHelper : IF_MainEvents
    {
        // Fields
        public int m_dwCookie;
        /// <summary>
        /// Only one of these delegate fields is set on any given sink, namely the one for the event
        /// it was created for.
        /// </summary>
        public IF_MainEvents_OnActivateEventHandler m_OnActivateDelegate;
        public IF_MainEvents_OnClickEventHandler m_OnClickDelegate;
        public IF_MainEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IF_MainEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IF_MainEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public IF_MainEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IF_MainEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IF_MainEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        public IF_MainEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        public IF_MainEvents_OnPaintEventHandler m_OnPaintDelegate;

        // Methods
        internal IF_MainEvents_SinkHelper()
        {
        }

        /// <summary>
        /// An event with no handler on this sink is ignored, since the control calls every advised
        /// sink for every event.
        /// </summary>
        public void OnActivate()
        {
            if (this.m_OnActivateDelegate != null)
                this.m_OnActivateDelegate();
        }

        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
                this.m_OnClickDelegate();
        }

        public void OnCreate()
        {
            if (this.m_OnCreateDelegate != null)
                this.m_OnCreateDelegate();
        }

        public void OnDblClick()
        {
            if (this.m_OnDblClickDelegate != null)
                this.m_OnDblClickDelegate();
        }

        public void OnDeactivate()
        {
            if (this.m_OnDeactivateDelegate != null)
                this.m_OnDeactivateDelegate();
        }

        public void OnDestroy()
        {
            if (this.m_OnDestroyDelegate != null)
                this.m_OnDestroyDelegate();
        }

        /// <summary>
        /// The handler gets the caller's key by reference, so its change is what the control sees
        /// when the call returns.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if (this.m_OnKeyPressDelegate != null)
                this.m_OnKeyPressDelegate(ref a);
        }

        public void OnMouseEnter()
        {
            if (this.m_OnMouseEnterDelegate != null)
                this.m_OnMouseEnterDelegate();
        }

        public void OnMouseLeave()
        {
            if (this.m_OnMouseLeaveDelegate != null)
                this.m_OnMouseLeaveDelegate();
        }

        public void OnPaint()
        {
            if (this.m_OnPaintDelegate != null)
                this.m_OnPaintDelegate();
        }
    }

    internal sealed partial class IF_MainEvents_EventProvider : IDisposable, MelvaVo.IF_MainEvents_Event
    {
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Stays null until Init runs, and becomes null again when the last sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, in the order the handlers were added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Methods
        public IF_MainEvents_EventProvider(object ContainerObject)
        {
            // The cast throws InvalidCastException if the object is no connection point container.
            // No connection is made here; that waits for the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) ContainerObject;
            return;
        }

        public void Dispose()
        {
            // Invoking object.Finalize through reflection dispatches virtually, so any finalizer
            // override of this type runs now. SuppressFinalize then keeps the garbage collector
            // from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Must run under the lock held by the add methods, because it replaces both the connection
        /// point and the sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint TempObject;
            Guid guid;
            byte[] data;

            TempObject = null;
            data = new byte[16] 
            {
                87, 240, 97, 209, 7, 0, 2, 0, 0, 1, 
                172, 113, 78, 96, 32, 3
            };
            guid = new Guid(data);
            // The connection point is looked up by the interface id built from these bytes.
            // FindConnectionPoint throws if the container offers no point for that id.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out TempObject);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)TempObject;
            // A fresh list goes with each new connection point, because every cookie in the list
            // belongs to the connection point it was advised on.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        public void add_OnActivate(IF_MainEvents_OnActivateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                // Enter sets flag only once the lock is really held, so the finally block never
                // calls Exit on a lock it did not take.
                System.Threading.Monitor.Enter(this, ref flag);
                // The connection point is found lazily on the first add, and again after the last
                // remove has released it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                // Every add makes its own sink and its own Advise call. Three handlers therefore
                // mean three connections, and the control calls each sink for every event.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                // The cookie must be kept on the sink, because Unadvise in the remove methods can
                // only end this connection by that cookie.
                TempSinkHelper.m_dwCookie = Cookie;
                // Combine with the sink's field, which is still null, yields just Handler.
                TempSinkHelper.m_OnActivateDelegate = (IF_MainEvents_OnActivateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnActivateDelegate, Handler);
                // The sink joins the list only after Advise succeeded, so a failed Advise leaves
                // no entry that remove would try to Unadvise.
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                // Exit only when the lock was actually taken.
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the click event.
        /// </summary>
        public void add_OnClick(IF_MainEvents_OnClickEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnClickDelegate = (IF_MainEvents_OnClickEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnClickDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the create event.
        /// </summary>
        public void add_OnCreate(IF_MainEvents_OnCreateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnCreateDelegate = (IF_MainEvents_OnCreateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnCreateDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the double-click event.
        /// </summary>
        public void add_OnDblClick(IF_MainEvents_OnDblClickEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnDblClickDelegate = (IF_MainEvents_OnDblClickEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDblClickDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the deactivate event.
        /// </summary>
        public void add_OnDeactivate(IF_MainEvents_OnDeactivateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnDeactivateDelegate = (IF_MainEvents_OnDeactivateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDeactivateDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the destroy event.
        /// </summary>
        public void add_OnDestroy(IF_MainEvents_OnDestroyEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnDestroyDelegate = (IF_MainEvents_OnDestroyEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDestroyDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the key press event. The handler may change the key it
        /// receives.
        /// </summary>
        public void add_OnKeyPress(IF_MainEvents_OnKeyPressEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnKeyPressDelegate = (IF_MainEvents_OnKeyPressEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnKeyPressDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the mouse-enter event.
        /// </summary>
        public void add_OnMouseEnter(IF_MainEvents_OnMouseEnterEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnMouseEnterDelegate = (IF_MainEvents_OnMouseEnterEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnMouseEnterDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the mouse-leave event.
        /// </summary>
        public void add_OnMouseLeave(IF_MainEvents_OnMouseLeaveEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnMouseLeaveDelegate = (IF_MainEvents_OnMouseLeaveEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnMouseLeaveDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_OnActivate, for the paint event.
        /// </summary>
        public void add_OnPaint(IF_MainEvents_OnPaintEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnPaintDelegate = (IF_MainEvents_OnPaintEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnPaintDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Undoes one add_OnActivate: it finds the sink whose activate handler equals Handler, ends
        /// its connection and drops it from the list.
        /// </summary>
        public void remove_OnActivate(IF_MainEvents_OnActivateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                // The list is null before the first add and after the last remove, so removing
                // with nothing registered does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The loop bound is fixed here. The loop always breaks right after RemoveAt,
                    // so the shrunken list is never indexed past its end.
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            // Sinks made for other events have a null activate field and are
                            // skipped by the null check below.
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate.Equals matches on target and method, so a separately
                            // created delegate for the same method still matches. Each sink holds
                            // exactly one handler, so only that sink's own connection is dropped.
                            if (TempSinkHelper.m_OnActivateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnActivateDelegate).Equals((System.Delegate)Handler))
                            {
                                // The sink leaves the list before Unadvise runs, so if Unadvise
                                // throws, the list no longer holds it.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Count was read before RemoveAt, so Count <= 1 means this sink
                                // was the only one left and the list is now empty. With two sinks
                                // Count is 2, so the connection point stays open for the other
                                // one.
                                if (Count <= 1)
                                {
                                    // Releasing the wrapper and nulling both fields returns the
                                    // provider to its unconnected state, so the next add call runs
                                    // Init again and looks the connection point up anew.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed. A handler added twice
                                // stays connected once until it is removed a second time.
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the click handler. The last removal
        /// releases the connection point.
        /// </summary>
        public void remove_OnClick(IF_MainEvents_OnClickEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnClickDelegate != null && ((System.Delegate)TempSinkHelper.m_OnClickDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the create handler.
        /// </summary>
        public void remove_OnCreate(IF_MainEvents_OnCreateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnCreateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnCreateDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the double-click handler.
        /// </summary>
        public void remove_OnDblClick(IF_MainEvents_OnDblClickEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnDblClickDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDblClickDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the deactivate handler.
        /// </summary>
        public void remove_OnDeactivate(IF_MainEvents_OnDeactivateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnDeactivateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDeactivateDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the destroy handler.
        /// </summary>
        public void remove_OnDestroy(IF_MainEvents_OnDestroyEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnDestroyDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDestroyDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the key press handler.
        /// </summary>
        public void remove_OnKeyPress(IF_MainEvents_OnKeyPressEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnKeyPressDelegate != null && ((System.Delegate)TempSinkHelper.m_OnKeyPressDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the mouse-enter handler.
        /// </summary>
        public void remove_OnMouseEnter(IF_MainEvents_OnMouseEnterEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnMouseEnterDelegate != null && ((System.Delegate)TempSinkHelper.m_OnMouseEnterDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the mouse-leave handler.
        /// </summary>
        public void remove_OnMouseLeave(IF_MainEvents_OnMouseLeaveEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnMouseLeaveDelegate != null && ((System.Delegate)TempSinkHelper.m_OnMouseLeaveDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as remove_OnActivate, matching on the paint handler.
        /// </summary>
        public void remove_OnPaint(IF_MainEvents_OnPaintEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnPaintDelegate != null && ((System.Delegate)TempSinkHelper.m_OnPaintDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
