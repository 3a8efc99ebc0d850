namespace WelriLix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of IDigiLiveCoreEvents as .NET events. The runtime connects them
    /// through IDigiLiveCoreEvents_EventProvider, which advises one sink helper per
    /// handler on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(IDigiLiveCoreEvents), typeof(IDigiLiveCoreEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDigiLiveCoreEvents_Event
    {
        /// <summary>
        /// Raised when the control becomes active.
        /// </summary>
        event IDigiLiveCoreEvents_OnActivateEventHandler OnActivate;

        /// <summary>
        /// Raised when the control is clicked.
        /// </summary>
        event IDigiLiveCoreEvents_OnClickEventHandler OnClick;

        /// <summary>
        /// Raised when the control has been created.
        /// </summary>
        event IDigiLiveCoreEvents_OnCreateEventHandler OnCreate;

        /// <summary>
        /// Raised when the control is double-clicked.
        /// </summary>
        event IDigiLiveCoreEvents_OnDblClickEventHandler OnDblClick;

        /// <summary>
        /// Raised when the control is being destroyed.
        /// </summary>
        event IDigiLiveCoreEvents_OnDestroyEventHandler OnDestroy;

        /// <summary>
        /// Raised when the control stops being active.
        /// </summary>
        event IDigiLiveCoreEvents_OnDeactivateEventHandler OnDeactivate;

        /// <summary>
        /// Raised for a key press. keyAscii is passed by reference, so a handler may change
        /// the key the control goes on with.
        /// </summary>
        event IDigiLiveCoreEvents_OnKeyPressEventHandler OnKeyPress;

        /// <summary>
        /// Raised when the mouse pointer enters the control.
        /// </summary>
        event IDigiLiveCoreEvents_OnMouseEnterEventHandler OnMouseEnter;

        /// <summary>
        /// Raised when the mouse pointer leaves the control.
        /// </summary>
        event IDigiLiveCoreEvents_OnMouseLeaveEventHandler OnMouseLeave;

        /// <summary>
        /// Raised when the control paints itself.
        /// </summary>
        event IDigiLiveCoreEvents_OnPaintEventHandler OnPaint;

        /// <summary>
        /// Raised when one object is removed from the matrix, with its index.
        /// </summary>
        event IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler OnMatrixRemoveObject;

        /// <summary>
        /// Raised when all objects are removed from the matrix.
        /// </summary>
        event IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler OnMatrixRemoveObjects;

        /// <summary>
        /// Raised when a matrix spot is selected.
        /// </summary>
        event IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler OnMatrixSpotSelected;

        /// <summary>
        /// Raised when a matrix spot is deselected.
        /// </summary>
        event IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler OnMatrixSpotDeselected;

        /// <summary>
        /// Raised for an operation of the matrix timer (see MatrixTimer).
        /// </summary>
        event IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler OnMatrixTimerOperation;

        /// <summary>
        /// Raised when the patrol state of a PTZ camera changes.
        /// </summary>
        event IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler OnPTZPatrolState;

        /// <summary>
        /// Raised when the PTZ lock of a camera is taken or released (see PTZLock).
        /// </summary>
        event IDigiLiveCoreEvents_OnPTZLockStateEventHandler OnPTZLockState;

        /// <summary>
        /// Raised when a PTZ lock could not be taken.
        /// </summary>
        event IDigiLiveCoreEvents_OnPTZLockErrorEventHandler OnPTZLockError;

        /// <summary>
        /// Raised when a connection started with Connect has completed.
        /// </summary>
        event IDigiLiveCoreEvents_OnConnectionCompleteEventHandler OnConnectionComplete;

        /// <summary>
        /// Raised when an object on the server is added, changed or removed.
        /// </summary>
        event IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler OnSystemObjectUpdated;

        /// <summary>
        /// Raised when the connection status changes. message is passed by reference, so a
        /// handler may replace the text the control gets back.
        /// </summary>
        event IDigiLiveCoreEvents_OnConnectionStatusEventHandler OnConnectionStatus;

        /// <summary>
        /// Raised when the privacy mode of a camera changes (see SetCameraPrivacyMode).
        /// </summary>
        event IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler OnCameraPrivacyModeState;

        /// <summary>
        /// Raised when a PTZ camera comes into or goes out of use.
        /// </summary>
        event IDigiLiveCoreEvents_OnPTZUsageEventHandler OnPTZUsage;
    }

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnActivate; its parameters are those of
    /// IDigiLiveCoreEvents.OnActivate.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnActivateEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnClick; its parameters are those of
    /// IDigiLiveCoreEvents.OnClick.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnClickEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnCreate; its parameters are those of
    /// IDigiLiveCoreEvents.OnCreate.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnCreateEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnDblClick; its parameters are those of
    /// IDigiLiveCoreEvents.OnDblClick.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnDblClickEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnDestroy; its parameters are those of
    /// IDigiLiveCoreEvents.OnDestroy.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnDestroyEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnDeactivate; its parameters are those of
    /// IDigiLiveCoreEvents.OnDeactivate.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnDeactivateEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnKeyPress; its parameters are those of
    /// IDigiLiveCoreEvents.OnKeyPress.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnKeyPressEventHandler(ref short keyAscii);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMouseEnter; its parameters are those of
    /// IDigiLiveCoreEvents.OnMouseEnter.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMouseEnterEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMouseLeave; its parameters are those of
    /// IDigiLiveCoreEvents.OnMouseLeave.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMouseLeaveEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnPaint; its parameters are those of
    /// IDigiLiveCoreEvents.OnPaint.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnPaintEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMatrixRemoveObject; its parameters are those of
    /// IDigiLiveCoreEvents.OnMatrixRemoveObject.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler(int objectIndex);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMatrixRemoveObjects; its parameters are those of
    /// IDigiLiveCoreEvents.OnMatrixRemoveObjects.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMatrixSpotSelected; its parameters are those of
    /// IDigiLiveCoreEvents.OnMatrixSpotSelected.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler(int spotIndex);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMatrixSpotDeselected; its parameters are those of
    /// IDigiLiveCoreEvents.OnMatrixSpotDeselected.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler(int spotIndex);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnMatrixTimerOperation; its parameters are those of
    /// IDigiLiveCoreEvents.OnMatrixTimerOperation.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler(int operation);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnPTZPatrolState; its parameters are those of
    /// IDigiLiveCoreEvents.OnPTZPatrolState.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler(string serverName, string cameraName, string patrolName, int patrolState, int patrolStep);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnPTZLockState; its parameters are those of
    /// IDigiLiveCoreEvents.OnPTZLockState.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnPTZLockStateEventHandler(string serverName, string cameraName, bool locked, int lockTime, string userName);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnPTZLockError; its parameters are those of
    /// IDigiLiveCoreEvents.OnPTZLockError.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnPTZLockErrorEventHandler(string serverName, string cameraName, int errorCode, string errorMessage);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnConnectionComplete; its parameters are those of
    /// IDigiLiveCoreEvents.OnConnectionComplete.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnConnectionCompleteEventHandler();

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnSystemObjectUpdated; its parameters are those of
    /// IDigiLiveCoreEvents.OnSystemObjectUpdated.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler(int objectType, string serverName, string objectName, string objectData, int updateType);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnConnectionStatus; its parameters are those of
    /// IDigiLiveCoreEvents.OnConnectionStatus.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnConnectionStatusEventHandler(string serverName, int status, ref string message);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnCameraPrivacyModeState; its parameters are those of
    /// IDigiLiveCoreEvents.OnCameraPrivacyModeState.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler(string serverName, string cameraName, bool enabled);

    /// <summary>
    /// Handler of IDigiLiveCoreEvents_Event.OnPTZUsage; its parameters are those of
    /// IDigiLiveCoreEvents.OnPTZUsage.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnPTZUsageEventHandler(string serverName, string cameraName, bool inUse, int priority, string userName);
}
