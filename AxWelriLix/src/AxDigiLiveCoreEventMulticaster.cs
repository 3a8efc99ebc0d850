/*
 * Receives callbacks through the WelriLix.IDigiLiveCoreEvents interface and forwards each one to
 * the owning AxDigiLiveCore by calling its matching RaiseOn method, with the parent as sender.
 * Callbacks without parameters get a new System.EventArgs. Callbacks with parameters are packed
 * into the argument class for that event, defined below, whose public fields copy the parameters
 * in order. For the two callbacks with ref parameters, OnKeyPress and OnConnectionStatus, the
 * field is read back after the raise so that a handler's change reaches the caller. The only state
 * is the parent set at construction.
 */
namespace AxWelriLix {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface for this type.
    /// COM callers reach it only through IDigiLiveCoreEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDigiLiveCoreEventMulticaster : WelriLix.IDigiLiveCoreEvents {
        
        /// <summary>
        /// The control that every callback is forwarded to, and the object passed as sender. It is
        /// assigned only in the constructor.
        /// </summary>
        private AxDigiLiveCore parent;
        
        /// <summary>
        /// The parent is not checked for null. With a null parent, every callback would throw
        /// NullReferenceException at its RaiseOn call.
        /// </summary>
        public AxDigiLiveCoreEventMulticaster(AxDigiLiveCore parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Like every parameterless callback in this class, it creates a new EventArgs on each call
        /// and forwards it unchanged.
        /// </summary>
        public virtual void OnActivate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnActivate(parent, e);
        }
        
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(parent, e);
        }
        
        public virtual void OnCreate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCreate(parent, e);
        }
        
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(parent, e);
        }
        
        public virtual void OnDestroy() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDestroy(parent, e);
        }
        
        public virtual void OnDeactivate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDeactivate(parent, e);
        }
        
        /// <summary>
        /// The key arrives by reference and is copied into the event object, where handlers may
        /// overwrite e.key. For example, if the caller passes 97 and a handler sets e.key to 0, the
        /// caller sees 0 after this returns.
        /// </summary>
        public virtual void OnKeyPress(ref short key) {
            IDigiLiveCoreEvents_OnKeyPressEvent e = new IDigiLiveCoreEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(parent, e);
            // Without this write-back, a handler's change would stay in the event object and the
            // caller's key would be unchanged.
            key = e.key;
        }
        
        public virtual void OnMouseEnter() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnMouseEnter(parent, e);
        }
        
        public virtual void OnMouseLeave() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnMouseLeave(parent, e);
        }
        
        public virtual void OnPaint() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPaint(parent, e);
        }
        
        /// <summary>
        /// The index is forwarded exactly as received, with no range check.
        /// </summary>
        public virtual void OnMatrixRemoveObject(int index) {
            IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e = new IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent(index);
            this.parent.RaiseOnOnMatrixRemoveObject(parent, e);
        }
        
        /// <summary>
        /// The bulk counterpart has no index, so handlers get a plain EventArgs rather than an
        /// argument object.
        /// </summary>
        public virtual void OnMatrixRemoveObjects() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnMatrixRemoveObjects(parent, e);
        }
        
        public virtual void OnMatrixSpotSelected(int index) {
            IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e = new IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent(index);
            this.parent.RaiseOnOnMatrixSpotSelected(parent, e);
        }
        
        public virtual void OnMatrixSpotDeselected(int index) {
            IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e = new IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent(index);
            this.parent.RaiseOnOnMatrixSpotDeselected(parent, e);
        }
        
        /// <summary>
        /// The operation is forwarded as a raw int; this class maps it to no named values.
        /// </summary>
        public virtual void OnMatrixTimerOperation(int operation) {
            IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e = new IDigiLiveCoreEvents_OnMatrixTimerOperationEvent(operation);
            this.parent.RaiseOnOnMatrixTimerOperation(parent, e);
        }
        
        /// <summary>
        /// The strings, including nulls, are stored in the event object without validation, in the
        /// same order as the parameters.
        /// </summary>
        public virtual void OnPTZPatrolState(string server, string camera, string schemeName, int schemeNumber, int state) {
            IDigiLiveCoreEvents_OnPTZPatrolStateEvent e = new IDigiLiveCoreEvents_OnPTZPatrolStateEvent(server, camera, schemeName, schemeNumber, state);
            this.parent.RaiseOnOnPTZPatrolState(parent, e);
        }
        
        public virtual void OnPTZLockState(string server, string camera, bool locked, int lockedByID, string lockedByStr) {
            IDigiLiveCoreEvents_OnPTZLockStateEvent e = new IDigiLiveCoreEvents_OnPTZLockStateEvent(server, camera, locked, lockedByID, lockedByStr);
            this.parent.RaiseOnOnPTZLockState(parent, e);
        }
        
        public virtual void OnPTZLockError(string server, string camera, int code, string lockedBy) {
            IDigiLiveCoreEvents_OnPTZLockErrorEvent e = new IDigiLiveCoreEvents_OnPTZLockErrorEvent(server, camera, code, lockedBy);
            this.parent.RaiseOnOnPTZLockError(parent, e);
        }
        
        public virtual void OnConnectionComplete() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnConnectionComplete(parent, e);
        }
        
        /// <summary>
        /// objectType and updateType are both int, so swapping them in the constructor call would
        /// still compile; only the argument order keeps them apart.
        /// </summary>
        public virtual void OnSystemObjectUpdated(int objectType, string server, string name, string customData, int updateType) {
            IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e = new IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent(objectType, server, name, customData, updateType);
            this.parent.RaiseOnOnSystemObjectUpdated(parent, e);
        }
        
        /// <summary>
        /// Only msg is returned to the caller. Changes a handler makes to server or status stay in
        /// the event object, because those parameters are passed by value.
        /// </summary>
        public virtual void OnConnectionStatus(string server, int status, ref string msg) {
            IDigiLiveCoreEvents_OnConnectionStatusEvent e = new IDigiLiveCoreEvents_OnConnectionStatusEvent(server, status, msg);
            this.parent.RaiseOnOnConnectionStatus(parent, e);
            // This runs after RaiseOnOnConnectionStatus returns, so the caller receives whatever
            // msg the handlers left in the event object.
            msg = e.msg;
        }
        
        public virtual void OnCameraPrivacyModeState(string server, string camera, bool privacyMode) {
            IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent e = new IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent(server, camera, privacyMode);
            this.parent.RaiseOnOnCameraPrivacyModeState(parent, e);
        }
        
        /// <summary>
        /// The same shape as OnPTZLockState, but it builds its own argument type, so handlers for
        /// the two events are not interchangeable.
        /// </summary>
        public virtual void OnPTZUsage(string server, string camera, bool inUse, int inUseByID, string inUseBy) {
            IDigiLiveCoreEvents_OnPTZUsageEvent e = new IDigiLiveCoreEvents_OnPTZUsageEvent(server, camera, inUse, inUseByID, inUseBy);
            this.parent.RaiseOnOnPTZUsage(parent, e);
        }
    }
    
    #region Event Argument Classes
    
    /// <summary>
    /// None of these argument classes derive from EventArgs. All expose public mutable fields, but
    /// only key here and msg in the connection-status class are ever copied back to a caller.
    /// </summary>
    public class IDigiLiveCoreEvents_OnKeyPressEvent {
        /// <summary>
        /// Handlers may assign this field; OnKeyPress returns its final value through the ref
        /// parameter.
        /// </summary>
        public short key;
        public IDigiLiveCoreEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent {
        public int index;
        public IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// This class has the same single index field as the deselected class, but the two are distinct
    /// types.
    /// </summary>
    public class IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent {
        public int index;
        public IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent(int index) {
            this.index = index;
        }
    }
    
    public class IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent {
        public int index;
        public IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent(int index) {
            this.index = index;
        }
    }
    
    public class IDigiLiveCoreEvents_OnMatrixTimerOperationEvent {
        public int operation;
        public IDigiLiveCoreEvents_OnMatrixTimerOperationEvent(int operation) {
            this.operation = operation;
        }
    }
    
    /// <summary>
    /// The fields are set one-to-one from the constructor parameters and hold whatever the callback
    /// supplied, null strings included.
    /// </summary>
    public class IDigiLiveCoreEvents_OnPTZPatrolStateEvent {
        public string server;
        public string camera;
        public string schemeName;
        public int schemeNumber;
        public int state;
        public IDigiLiveCoreEvents_OnPTZPatrolStateEvent(string server, string camera, string schemeName, int schemeNumber, int state) {
            this.server = server;
            this.camera = camera;
            this.schemeName = schemeName;
            this.schemeNumber = schemeNumber;
            this.state = state;
        }
    }
    
    /// <summary>
    /// locked, lockedByID and lockedByStr are stored independently; this class does not check that
    /// they agree with each other.
    /// </summary>
    public class IDigiLiveCoreEvents_OnPTZLockStateEvent {
        public string server;
        public string camera;
        public bool locked;
        public int lockedByID;
        public string lockedByStr;
        public IDigiLiveCoreEvents_OnPTZLockStateEvent(string server, string camera, bool locked, int lockedByID, string lockedByStr) {
            this.server = server;
            this.camera = camera;
            this.locked = locked;
            this.lockedByID = lockedByID;
            this.lockedByStr = lockedByStr;
        }
    }
    
    /// <summary>
    /// code is kept as a raw int; no meaning is attached to it here.
    /// </summary>
    public class IDigiLiveCoreEvents_OnPTZLockErrorEvent {
        public string server;
        public string camera;
        public int code;
        public string lockedBy;
        public IDigiLiveCoreEvents_OnPTZLockErrorEvent(string server, string camera, int code, string lockedBy) {
            this.server = server;
            this.camera = camera;
            this.code = code;
            this.lockedBy = lockedBy;
        }
    }
    
    /// <summary>
    /// customData is stored as received, with no parsing or null check.
    /// </summary>
    public class IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent {
        public int objectType;
        public string server;
        public string name;
        public string customData;
        public int updateType;
        public IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent(int objectType, string server, string name, string customData, int updateType) {
            this.objectType = objectType;
            this.server = server;
            this.name = name;
            this.customData = customData;
            this.updateType = updateType;
        }
    }
    
    public class IDigiLiveCoreEvents_OnConnectionStatusEvent {
        public string server;
        public int status;
        /// <summary>
        /// The only string field whose value flows back to the caller. The value left here after
        /// the raise becomes the caller's msg.
        /// </summary>
        public string msg;
        public IDigiLiveCoreEvents_OnConnectionStatusEvent(string server, int status, string msg) {
            this.server = server;
            this.status = status;
            this.msg = msg;
        }
    }
    
    /// <summary>
    /// A handler sees privacyMode as passed to OnCameraPrivacyModeState; changing it here has no
    /// effect outside the event object.
    /// </summary>
    public class IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent {
        public string server;
        public string camera;
        public bool privacyMode;
        public IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent(string server, string camera, bool privacyMode) {
            this.server = server;
            this.camera = camera;
            this.privacyMode = privacyMode;
        }
    }
    
    /// <summary>
    /// inUse, inUseByID and inUseBy are copied separately from the callback's parameters. Nothing
    /// is written back from this object.
    /// </summary>
    public class IDigiLiveCoreEvents_OnPTZUsageEvent {
        public string server;
        public string camera;
        public bool inUse;
        public int inUseByID;
        public string inUseBy;
        public IDigiLiveCoreEvents_OnPTZUsageEvent(string server, string camera, bool inUse, int inUseByID, string inUseBy) {
            this.server = server;
            this.camera = camera;
            this.inUse = inUse;
            this.inUseByID = inUseByID;
            this.inUseBy = inUseBy;
        }
    }
    #endregion
}
