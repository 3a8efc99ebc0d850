namespace WelriLix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source (outgoing) interface of the live-view control. The control calls these
    /// members through IDispatch, so only the DispIds bind; the sink helper and the
    /// wrapper's multicaster implement it. Its Guid is the one the event provider looks
    /// up with FindConnectionPoint. No caller states the DispIds, so they are numbered
    /// from 1 in the order of the sink helper's members.
    /// </summary>
    [ComImport]
    [Guid("D161F057-0007-0002-0001-AC714E602002")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDigiLiveCoreEvents
    {
        /// <summary>
        /// Raised when the control becomes active.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnActivate();

        /// <summary>
        /// Raised when the control is clicked.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();

        /// <summary>
        /// Raised when the control has been created.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCreate();

        /// <summary>
        /// Raised when the control is double-clicked.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();

        /// <summary>
        /// Raised when the control is being destroyed.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDestroy();

        /// <summary>
        /// Raised when the control stops being active.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeactivate();

        /// <summary>
        /// Raised for a key press. keyAscii is passed by reference, so a handler may change
        /// the key the control goes on with.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress(ref short keyAscii);

        /// <summary>
        /// Raised when the mouse pointer enters the control.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseEnter();

        /// <summary>
        /// Raised when the mouse pointer leaves the control.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseLeave();

        /// <summary>
        /// Raised when the control paints itself.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPaint();

        /// <summary>
        /// Raised when one object is removed from the matrix, with its index.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixRemoveObject([In] int objectIndex);

        /// <summary>
        /// Raised when all objects are removed from the matrix.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixRemoveObjects();

        /// <summary>
        /// Raised when a matrix spot is selected.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixSpotSelected([In] int spotIndex);

        /// <summary>
        /// Raised when a matrix spot is deselected.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixSpotDeselected([In] int spotIndex);

        /// <summary>
        /// Raised for an operation of the matrix timer (see MatrixTimer).
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixTimerOperation([In] int operation);

        /// <summary>
        /// Raised when the patrol state of a PTZ camera changes.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPTZPatrolState([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string cameraName, [In, MarshalAs(UnmanagedType.BStr)] string patrolName, [In] int patrolState, [In] int patrolStep);

        /// <summary>
        /// Raised when the PTZ lock of a camera is taken or released (see PTZLock).
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPTZLockState([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string cameraName, [In] bool locked, [In] int lockTime, [In, MarshalAs(UnmanagedType.BStr)] string userName);

        /// <summary>
        /// Raised when a PTZ lock could not be taken.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPTZLockError([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string cameraName, [In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string errorMessage);

        /// <summary>
        /// Raised when a connection started with Connect has completed.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnConnectionComplete();

        /// <summary>
        /// Raised when an object on the server is added, changed or removed.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSystemObjectUpdated([In] int objectType, [In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string objectName, [In, MarshalAs(UnmanagedType.BStr)] string objectData, [In] int updateType);

        /// <summary>
        /// Raised when the connection status changes. message is passed by reference, so a
        /// handler may replace the text the control gets back.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnConnectionStatus([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In] int status, [MarshalAs(UnmanagedType.BStr)] ref string message);

        /// <summary>
        /// Raised when the privacy mode of a camera changes (see SetCameraPrivacyMode).
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCameraPrivacyModeState([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string cameraName, [In] bool enabled);

        /// <summary>
        /// Raised when a PTZ camera comes into or goes out of use.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPTZUsage([In, MarshalAs(UnmanagedType.BStr)] string serverName, [In, MarshalAs(UnmanagedType.BStr)] string cameraName, [In] bool inUse, [In] int priority, [In, MarshalAs(UnmanagedType.BStr)] string userName);
    }
}
