#pragma warning disable 1591

namespace AxWelriLix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
#region Introduced constructs



#region These EventArgs Class(es) Were Introduced by the Aximp ActiveX Control Importer Tool By Aximp To Provide A Means Of Accessing Non-Standard Event Parameters Triggered By The ActiveX Control

/// <summary>
/// The key is a 16-bit value because the COM signature passes a short. Casting it to char in a
/// handler keeps the value unchanged only for codes from 0 to 32767.
/// </summary>
public class IDigiLiveCoreEvents_OnKeyPressEvent {
    public short key;
    public IDigiLiveCoreEvents_OnKeyPressEvent(short key)
    {
        this.key = key;
    }
}

/// <summary>
/// Index is passed through exactly as the control reports it. No range check is made here.
/// </summary>
public class IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent {
    public int index;
    public IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent(int index)
    {
        this.index = index;
    }
}

public class IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent {
    public int index;
    public IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent(int index)
    {
        this.index = index;
    }
}

public class IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent {
    public int index;
    public IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent(int index)
    {
        this.index = index;
    }
}

public class IDigiLiveCoreEvents_OnMatrixTimerOperationEvent {
    public int operation;
    public IDigiLiveCoreEvents_OnMatrixTimerOperationEvent(int operation)
    {
        this.operation = operation;
    }
}

/// <summary>
/// Fields mirror the COM callback parameters one to one and in the same order. If the interface
/// changes, the constructor order must change to match.
/// </summary>
public class IDigiLiveCoreEvents_OnPTZPatrolStateEvent {
    public string server;
    public string camera;
    public string schemeName;
    public int schemeNumber;
    public bool paused;
    public IDigiLiveCoreEvents_OnPTZPatrolStateEvent(string server, string camera, string schemeName, int schemeNumber, bool paused)
    {
        this.server = server;
        this.camera = camera;
        this.schemeName = schemeName;
        this.schemeNumber = schemeNumber;
        this.paused = paused;
    }
}

public class IDigiLiveCoreEvents_OnPTZLockStateEvent {
    public string server;
    public string camera;
    public bool locked;
    public int lockedByID;
    public string lockedByStr;
    public IDigiLiveCoreEvents_OnPTZLockStateEvent(string server, string camera, bool locked, int lockedByID, string lockedByStr)
    {
        this.server = server;
        this.camera = camera;
        this.locked = locked;
        this.lockedByID = lockedByID;
        this.lockedByStr = lockedByStr;
    }
}

public class IDigiLiveCoreEvents_OnPTZLockErrorEvent {
    public string server;
    public string camera;
    public int code;
    public string lockedBy;
    public IDigiLiveCoreEvents_OnPTZLockErrorEvent(string server, string camera, int code, string lockedBy)
    {
        this.server = server;
        this.camera = camera;
        this.code = code;
        this.lockedBy = lockedBy;
    }
}

public class IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent {
    public int objectType;
    public string server;
    public string name;
    public int updateType;
    public IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent(int objectType, string server, string name, int updateType)
    {
        this.objectType = objectType;
        this.server = server;
        this.name = name;
        this.updateType = updateType;
    }
}

public class IDigiLiveCoreEvents_OnConnectionStatusEvent {
    public string server;
    public int status;
    public string msg;
    /// <summary>
    /// The msg field is the only value here that a handler may change and have it read back. Server
    /// and status are copied for reading only.
    /// </summary>
    public IDigiLiveCoreEvents_OnConnectionStatusEvent(string server, int status, string msg)
    {
        this.server = server;
        this.status = status;
        this.msg = msg;
    }
}



/// <summary>
/// Relays the control's COM event interface to the wrapper's Raise methods. ClassInterfaceType.None
/// keeps COM from generating a class interface, so only the implemented event interface is exposed
/// to the connection point.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AwelriLixEventMulticaster : WelriLix.IDigiLiveCoreEvents {
    
    /// <summary>
    /// Every callback forwards to this parent and passes it as sender. A null parent would make
    /// every event throw, so the constructor must be given the live wrapper.
    /// </summary>
    private AwelriLix parent;
    
    public AwelriLixEventMulticaster(AwelriLix parent)
    {
        this.parent = parent;
    }
    
	/// <summary>
	/// The methods are virtual so a subclass can intercept a single event before it reaches the
	/// wrapper, without reimplementing the whole interface.
	/// </summary>
	public virtual void OnActivate()
	{
		// A fresh EventArgs is allocated per call. EventArgs.Empty would serve equally, since the
		// argument carries no data.
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnActivate(parent, e);
	}

	public virtual void OnClick()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnClick(parent, e);
	}

	public virtual void OnCreate()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnCreate(parent, e);
	}

	public virtual void OnDblClick()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnDblClick(parent, e);
	}

	public virtual void OnDestroy()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnDestroy(parent, e);
	}

	public virtual void OnDeactivate()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnDeactivate(parent, e);
	}

	public virtual void OnKeyPress(ref short key)
	{
		// The key goes through a mutable public field rather than a read-only property because the
		// handlers are expected to overwrite it.
		IDigiLiveCoreEvents_OnKeyPressEvent e = new IDigiLiveCoreEvents_OnKeyPressEvent(key);
		parent.RaiseOnOnKeyPress(parent, e);
		// Copies the value back into the COM ref parameter after the handlers run, so a handler
		// that sets e.key changes or suppresses the key the control sees. If this line is dropped,
		// handler edits are lost silently.
		key = e.key;
	}

	public virtual void OnMouseEnter()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnMouseEnter(parent, e);
	}

	public virtual void OnMouseLeave()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnMouseLeave(parent, e);
	}

	public virtual void OnPaint()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnPaint(parent, e);
	}

	public virtual void OnMatrixRemoveObject(int index)
	{
		IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e = new IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent(index);
		parent.RaiseOnOnMatrixRemoveObject(parent, e);
	}

	public virtual void OnMatrixRemoveObjects()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnMatrixRemoveObjects(parent, e);
	}

	public virtual void OnMatrixSpotSelected(int index)
	{
		IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e = new IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent(index);
		parent.RaiseOnOnMatrixSpotSelected(parent, e);
	}

	public virtual void OnMatrixSpotDeselected(int index)
	{
		IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e = new IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent(index);
		parent.RaiseOnOnMatrixSpotDeselected(parent, e);
	}

	public virtual void OnMatrixTimerOperation(int operation)
	{
		IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e = new IDigiLiveCoreEvents_OnMatrixTimerOperationEvent(operation);
		parent.RaiseOnOnMatrixTimerOperation(parent, e);
	}

	/// <summary>
	/// The event argument classes are not EventArgs subclasses. Handlers for these events must use
	/// the matching delegates declared at the end of the file, not EventHandler&lt;T&gt;.
	/// </summary>
	public virtual void OnPTZPatrolState(string server, string camera, string schemeName, int schemeNumber, bool paused)
	{
		IDigiLiveCoreEvents_OnPTZPatrolStateEvent e = new IDigiLiveCoreEvents_OnPTZPatrolStateEvent(server, camera, schemeName, schemeNumber, paused);
		parent.RaiseOnOnPTZPatrolState(parent, e);
	}

	public virtual void OnPTZLockState(string server, string camera, bool locked, int lockedByID, string lockedByStr)
	{
		IDigiLiveCoreEvents_OnPTZLockStateEvent e = new IDigiLiveCoreEvents_OnPTZLockStateEvent(server, camera, locked, lockedByID, lockedByStr);
		parent.RaiseOnOnPTZLockState(parent, e);
	}

	public virtual void OnPTZLockError(string server, string camera, int code, string lockedBy)
	{
		IDigiLiveCoreEvents_OnPTZLockErrorEvent e = new IDigiLiveCoreEvents_OnPTZLockErrorEvent(server, camera, code, lockedBy);
		parent.RaiseOnOnPTZLockError(parent, e);
	}

	public virtual void OnConnectionComplete()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnConnectionComplete(parent, e);
	}

	public virtual void OnSystemObjectUpdated(int objectType, string server, string name, int updateType)
	{
		IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e = new IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent(objectType, server, name, updateType);
		parent.RaiseOnOnSystemObjectUpdated(parent, e);
	}

	/// <summary>
	/// The server and msg strings arrive as marshalled COM strings and may be null. The relay
	/// passes them on without checking.
	/// </summary>
	public virtual void OnConnectionStatus(string server, int status, ref string msg)
	{
		IDigiLiveCoreEvents_OnConnectionStatusEvent e = new IDigiLiveCoreEvents_OnConnectionStatusEvent(server, status, msg);
		parent.RaiseOnOnConnectionStatus(parent, e);
		// Writes e.msg back through the ref parameter after the handlers run, so a handler can
		// replace the message the control receives. The last handler to assign e.msg wins.
		msg = e.msg;
	}

}
/// <summary>
/// Every delegate takes (object sender, T e), with sender always the wrapper control and never the
/// multicaster.
/// </summary>
public delegate void IDigiLiveCoreEvents_OnConnectionStatusEventHandler(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e);
public delegate void IDigiLiveCoreEvents_OnKeyPressEventHandler(object sender, IDigiLiveCoreEvents_OnKeyPressEvent e);
public delegate void IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e);
public delegate void IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e);
public delegate void IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e);
public delegate void IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler(object sender, IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e);
public delegate void IDigiLiveCoreEvents_OnPTZLockErrorEventHandler(object sender, IDigiLiveCoreEvents_OnPTZLockErrorEvent e);
public delegate void IDigiLiveCoreEvents_OnPTZLockStateEventHandler(object sender, IDigiLiveCoreEvents_OnPTZLockStateEvent e);
public delegate void IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler(object sender, IDigiLiveCoreEvents_OnPTZPatrolStateEvent e);
public delegate void IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler(object sender, IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e);
#endregion
#endregion
}
#pragma warning restore 1591
