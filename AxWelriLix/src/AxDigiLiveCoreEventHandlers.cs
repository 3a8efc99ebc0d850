/*
 * Declares the handler delegate types for the control's events that carry data. Each takes the
 * sender and one argument object that the multicaster builds from the callback's parameters.
 * Events without data are passed a plain System.EventArgs, and none of them has a delegate here.
 */
namespace AxWelriLix {
    
    
    /// <summary>
    /// The argument object is mutable. A handler that changes its key field changes the value
    /// OnKeyPress copies back to the caller.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnKeyPressEventHandler(object sender, IDigiLiveCoreEvents_OnKeyPressEvent e);
    
    /// <summary>
    /// Each delegate pairs with one argument class in AxDigiLiveCoreEventMulticaster.cs; renaming either side
    /// breaks the RaiseOn methods that invoke them.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e);
    
    /// <summary>
    /// Selected and deselected use separate delegate and argument types even though both carry only
    /// an index. A handler written for one cannot be attached to the other.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler(object sender, IDigiLiveCoreEvents_OnPTZPatrolStateEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnPTZLockStateEventHandler(object sender, IDigiLiveCoreEvents_OnPTZLockStateEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnPTZLockErrorEventHandler(object sender, IDigiLiveCoreEvents_OnPTZLockErrorEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler(object sender, IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e);
    
    /// <summary>
    /// The msg a handler leaves in the argument object is written back to the caller's ref
    /// parameter by OnConnectionStatus.
    /// </summary>
    public delegate void IDigiLiveCoreEvents_OnConnectionStatusEventHandler(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler(object sender, IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent e);
    
    public delegate void IDigiLiveCoreEvents_OnPTZUsageEventHandler(object sender, IDigiLiveCoreEvents_OnPTZUsageEvent e);
}
