/*
 * Receives calls through the IDigiLiveCoreEvents interface and relays each one to a matching
 * public delegate field, passing the arguments through unchanged. A caller assigns handlers to the
 * m_On...Delegate fields. When an interface method runs, it checks only its own field and invokes
 * it if set; otherwise the call returns with no effect. Each event has a separate field, so
 * handlers for different events never affect one another. Instances can only be created inside
 * this assembly and start with every handler null.
 */
#pragma warning disable CS1591

#pragma warning disable CS0108

namespace WelriLix {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements. FHidden marks the type as hidden from
    /// type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDigiLiveCoreEvents_SinkHelper : IDigiLiveCoreEvents {
        /// <summary>
        /// Each event has one field. A null field means that event is ignored. Because delegates
        /// are multicast, combining handlers with += lets several handlers receive one event,
        /// called in the order they were added.
        /// </summary>
        public IDigiLiveCoreEvents_OnActivateEventHandler m_OnActivateDelegate;
        public IDigiLiveCoreEvents_OnClickEventHandler m_OnClickDelegate;
        public IDigiLiveCoreEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IDigiLiveCoreEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IDigiLiveCoreEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IDigiLiveCoreEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public IDigiLiveCoreEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IDigiLiveCoreEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        public IDigiLiveCoreEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        public IDigiLiveCoreEvents_OnPaintEventHandler m_OnPaintDelegate;
        public IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler m_OnMatrixRemoveObjectDelegate;
        public IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler m_OnMatrixRemoveObjectsDelegate;
        public IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler m_OnMatrixSpotSelectedDelegate;
        public IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler m_OnMatrixSpotDeselectedDelegate;
        public IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler m_OnMatrixTimerOperationDelegate;
        public IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler m_OnPTZPatrolStateDelegate;
        public IDigiLiveCoreEvents_OnPTZLockStateEventHandler m_OnPTZLockStateDelegate;
        public IDigiLiveCoreEvents_OnPTZLockErrorEventHandler m_OnPTZLockErrorDelegate;
        public IDigiLiveCoreEvents_OnConnectionCompleteEventHandler m_OnConnectionCompleteDelegate;
        public IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler m_OnSystemObjectUpdatedDelegate;
        public IDigiLiveCoreEvents_OnConnectionStatusEventHandler m_OnConnectionStatusDelegate;
        public IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler m_OnCameraPrivacyModeStateDelegate;
        public IDigiLiveCoreEvents_OnPTZUsageEventHandler m_OnPTZUsageDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor and otherwise untouched by this class, so its value and
        /// meaning belong to whatever code assigns it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every no-argument method below follows this pattern: test the field for null, then
        /// invoke it, with no fallback behaviour when no handler is attached.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
                return;
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
                return;
            }
        }
        
        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
                return;
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
                return;
            }
        }
        
        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
                return;
            }
        }
        
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Because keyAscii is passed by ref, a handler's change flows back to whoever raised the
        /// event. For example, if a handler sets it to 0, the raiser sees 0. With two combined
        /// handlers, the second sees the first's value. With no handler, the value comes back
        /// unchanged.
        /// </summary>
        public void OnKeyPress(ref short keyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }
        
        public void OnMouseEnter() {
            if ((this.m_OnMouseEnterDelegate != null)) {
                this.m_OnMouseEnterDelegate();
                return;
            }
        }
        
        public void OnMouseLeave() {
            if ((this.m_OnMouseLeaveDelegate != null)) {
                this.m_OnMouseLeaveDelegate();
                return;
            }
        }
        
        public void OnPaint() {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The index is forwarded without any range check, so validating it against the current
        /// contents is left to the handler.
        /// </summary>
        public void OnMatrixRemoveObject(int objectIndex) {
            if ((this.m_OnMatrixRemoveObjectDelegate != null)) {
                this.m_OnMatrixRemoveObjectDelegate(objectIndex);
                return;
            }
        }
        
        public void OnMatrixRemoveObjects() {
            if ((this.m_OnMatrixRemoveObjectsDelegate != null)) {
                this.m_OnMatrixRemoveObjectsDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Selection and deselection arrive as separate events with separate fields, so a handler
        /// tracking selection state needs both attached to stay consistent.
        /// </summary>
        public void OnMatrixSpotSelected(int spotIndex) {
            if ((this.m_OnMatrixSpotSelectedDelegate != null)) {
                this.m_OnMatrixSpotSelectedDelegate(spotIndex);
                return;
            }
        }
        
        public void OnMatrixSpotDeselected(int spotIndex) {
            if ((this.m_OnMatrixSpotDeselectedDelegate != null)) {
                this.m_OnMatrixSpotDeselectedDelegate(spotIndex);
                return;
            }
        }
        
        public void OnMatrixTimerOperation(int operation) {
            if ((this.m_OnMatrixTimerOperationDelegate != null)) {
                this.m_OnMatrixTimerOperationDelegate(operation);
                return;
            }
        }
        
        /// <summary>
        /// All five arguments are forwarded as received, including null strings, and patrolState
        /// and patrolStep are not interpreted here.
        /// </summary>
        public void OnPTZPatrolState(string serverName, string cameraName, string patrolName, int patrolState, int patrolStep) {
            if ((this.m_OnPTZPatrolStateDelegate != null)) {
                this.m_OnPTZPatrolStateDelegate(serverName, cameraName, patrolName, patrolState, patrolStep);
                return;
            }
        }
        
        /// <summary>
        /// The locked flag, lock time and user name are passed straight through, and no lock state
        /// is stored in this object between calls.
        /// </summary>
        public void OnPTZLockState(string serverName, string cameraName, bool locked, int lockTime, string userName) {
            if ((this.m_OnPTZLockStateDelegate != null)) {
                this.m_OnPTZLockStateDelegate(serverName, cameraName, locked, lockTime, userName);
                return;
            }
        }
        
        /// <summary>
        /// The error code and message reach the handler untouched; with no handler attached the
        /// error is silently dropped.
        /// </summary>
        public void OnPTZLockError(string serverName, string cameraName, int errorCode, string errorMessage) {
            if ((this.m_OnPTZLockErrorDelegate != null)) {
                this.m_OnPTZLockErrorDelegate(serverName, cameraName, errorCode, errorMessage);
                return;
            }
        }
        
        public void OnConnectionComplete() {
            if ((this.m_OnConnectionCompleteDelegate != null)) {
                this.m_OnConnectionCompleteDelegate();
                return;
            }
        }
        
        /// <summary>
        /// objectType and updateType are plain integers forwarded as-is, so their meaning is
        /// decided entirely by the handler.
        /// </summary>
        public void OnSystemObjectUpdated(int objectType, string serverName, string objectName, string objectData, int updateType) {
            if ((this.m_OnSystemObjectUpdatedDelegate != null)) {
                this.m_OnSystemObjectUpdatedDelegate(objectType, serverName, objectName, objectData, updateType);
                return;
            }
        }
        
        /// <summary>
        /// message is passed by ref, so a handler may replace the string and the raiser receives
        /// the new one. With no handler attached, the original string is returned as it came in.
        /// </summary>
        public void OnConnectionStatus(string serverName, int status, ref string message) {
            if ((this.m_OnConnectionStatusDelegate != null)) {
                this.m_OnConnectionStatusDelegate(serverName, status, ref message);
                return;
            }
        }
        
        public void OnCameraPrivacyModeState(string serverName, string cameraName, bool enabled) {
            if ((this.m_OnCameraPrivacyModeStateDelegate != null)) {
                this.m_OnCameraPrivacyModeStateDelegate(serverName, cameraName, enabled);
                return;
            }
        }
        
        /// <summary>
        /// This is the last relay method, and it behaves like the others: if no handler is set, the
        /// in-use flag, priority and user name are discarded.
        /// </summary>
        public void OnPTZUsage(string serverName, string cameraName, bool inUse, int priority, string userName) {
            if ((this.m_OnPTZUsageDelegate != null)) {
                this.m_OnPTZUsageDelegate(serverName, cameraName, inUse, priority, userName);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can only be called from within this assembly, so
        /// outside code receives instances rather than creating them.
        /// </summary>
        internal IDigiLiveCoreEvents_SinkHelper() {
            // After these assignments every event is a no-op until a delegate is stored in its
            // field, and the cookie starts at 0.
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnMouseEnterDelegate = null;
            this.m_OnMouseLeaveDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnMatrixRemoveObjectDelegate = null;
            this.m_OnMatrixRemoveObjectsDelegate = null;
            this.m_OnMatrixSpotSelectedDelegate = null;
            this.m_OnMatrixSpotDeselectedDelegate = null;
            this.m_OnMatrixTimerOperationDelegate = null;
            this.m_OnPTZPatrolStateDelegate = null;
            this.m_OnPTZLockStateDelegate = null;
            this.m_OnPTZLockErrorDelegate = null;
            this.m_OnConnectionCompleteDelegate = null;
            this.m_OnSystemObjectUpdatedDelegate = null;
            this.m_OnConnectionStatusDelegate = null;
            this.m_OnCameraPrivacyModeStateDelegate = null;
            this.m_OnPTZUsageDelegate = null;
        }
    }
}
