/*
 * Links each event of IDigiLiveCoreEvents_Event to the provider's same-named add_ and remove_
 * methods, and later cuts the provider's tie to the control's connection point. Subscribing or
 * unsubscribing through the interface passes the handler unchanged to those methods. ReleaseSinks
 * reads two fields of the class: m_ConnectionPoint and the m_aEventSinkHelpers list of sink
 * helpers with their cookies. It unadvises each cookie, releases the connection point and nulls
 * both fields, which marks the provider as released. The finalizer is a last call to ReleaseSinks,
 * so that teardown can end up on the finalizer thread.
 */
namespace WelriLix
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class IDigiLiveCoreEvents_EventProvider
    {
        /// <summary>
        /// The events of IDigiLiveCoreEvents_Event, each passed on to the add_ and remove_
        /// methods above it; C# lets a class implement an interface event only through an
        /// event declaration, so these join the two.
        /// </summary>
        event IDigiLiveCoreEvents_OnActivateEventHandler IDigiLiveCoreEvents_Event.OnActivate
        {
            // These are explicit interface implementations, so a caller can reach them only
            // through an IDigiLiveCoreEvents_Event reference and never through the provider's own
            // type. Each accessor only forwards value, so null or duplicate handlers get whatever
            // the add_ and remove_ methods do with them.
            add
            {
                add_OnActivate(value);
            }
            remove
            {
                remove_OnActivate(value);
            }
        }

        event IDigiLiveCoreEvents_OnClickEventHandler IDigiLiveCoreEvents_Event.OnClick
        {
            add
            {
                add_OnClick(value);
            }
            remove
            {
                remove_OnClick(value);
            }
        }

        event IDigiLiveCoreEvents_OnCreateEventHandler IDigiLiveCoreEvents_Event.OnCreate
        {
            add
            {
                add_OnCreate(value);
            }
            remove
            {
                remove_OnCreate(value);
            }
        }

        event IDigiLiveCoreEvents_OnDblClickEventHandler IDigiLiveCoreEvents_Event.OnDblClick
        {
            add
            {
                add_OnDblClick(value);
            }
            remove
            {
                remove_OnDblClick(value);
            }
        }

        event IDigiLiveCoreEvents_OnDestroyEventHandler IDigiLiveCoreEvents_Event.OnDestroy
        {
            add
            {
                add_OnDestroy(value);
            }
            remove
            {
                remove_OnDestroy(value);
            }
        }

        event IDigiLiveCoreEvents_OnDeactivateEventHandler IDigiLiveCoreEvents_Event.OnDeactivate
        {
            add
            {
                add_OnDeactivate(value);
            }
            remove
            {
                remove_OnDeactivate(value);
            }
        }

        /// <summary>
        /// The handler type takes keyAscii by ref, but these accessors pass only the delegate
        /// itself, so nothing here touches the key value.
        /// </summary>
        event IDigiLiveCoreEvents_OnKeyPressEventHandler IDigiLiveCoreEvents_Event.OnKeyPress
        {
            add
            {
                add_OnKeyPress(value);
            }
            remove
            {
                remove_OnKeyPress(value);
            }
        }

        event IDigiLiveCoreEvents_OnMouseEnterEventHandler IDigiLiveCoreEvents_Event.OnMouseEnter
        {
            add
            {
                add_OnMouseEnter(value);
            }
            remove
            {
                remove_OnMouseEnter(value);
            }
        }

        event IDigiLiveCoreEvents_OnMouseLeaveEventHandler IDigiLiveCoreEvents_Event.OnMouseLeave
        {
            add
            {
                add_OnMouseLeave(value);
            }
            remove
            {
                remove_OnMouseLeave(value);
            }
        }

        event IDigiLiveCoreEvents_OnPaintEventHandler IDigiLiveCoreEvents_Event.OnPaint
        {
            add
            {
                add_OnPaint(value);
            }
            remove
            {
                remove_OnPaint(value);
            }
        }

        event IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler IDigiLiveCoreEvents_Event.OnMatrixRemoveObject
        {
            add
            {
                add_OnMatrixRemoveObject(value);
            }
            remove
            {
                remove_OnMatrixRemoveObject(value);
            }
        }

        event IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler IDigiLiveCoreEvents_Event.OnMatrixRemoveObjects
        {
            add
            {
                add_OnMatrixRemoveObjects(value);
            }
            remove
            {
                remove_OnMatrixRemoveObjects(value);
            }
        }

        event IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler IDigiLiveCoreEvents_Event.OnMatrixSpotSelected
        {
            add
            {
                add_OnMatrixSpotSelected(value);
            }
            remove
            {
                remove_OnMatrixSpotSelected(value);
            }
        }

        event IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler IDigiLiveCoreEvents_Event.OnMatrixSpotDeselected
        {
            add
            {
                add_OnMatrixSpotDeselected(value);
            }
            remove
            {
                remove_OnMatrixSpotDeselected(value);
            }
        }

        event IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler IDigiLiveCoreEvents_Event.OnMatrixTimerOperation
        {
            add
            {
                add_OnMatrixTimerOperation(value);
            }
            remove
            {
                remove_OnMatrixTimerOperation(value);
            }
        }

        event IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler IDigiLiveCoreEvents_Event.OnPTZPatrolState
        {
            add
            {
                add_OnPTZPatrolState(value);
            }
            remove
            {
                remove_OnPTZPatrolState(value);
            }
        }

        event IDigiLiveCoreEvents_OnPTZLockStateEventHandler IDigiLiveCoreEvents_Event.OnPTZLockState
        {
            add
            {
                add_OnPTZLockState(value);
            }
            remove
            {
                remove_OnPTZLockState(value);
            }
        }

        event IDigiLiveCoreEvents_OnPTZLockErrorEventHandler IDigiLiveCoreEvents_Event.OnPTZLockError
        {
            add
            {
                add_OnPTZLockError(value);
            }
            remove
            {
                remove_OnPTZLockError(value);
            }
        }

        event IDigiLiveCoreEvents_OnConnectionCompleteEventHandler IDigiLiveCoreEvents_Event.OnConnectionComplete
        {
            add
            {
                add_OnConnectionComplete(value);
            }
            remove
            {
                remove_OnConnectionComplete(value);
            }
        }

        event IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler IDigiLiveCoreEvents_Event.OnSystemObjectUpdated
        {
            add
            {
                add_OnSystemObjectUpdated(value);
            }
            remove
            {
                remove_OnSystemObjectUpdated(value);
            }
        }

        /// <summary>
        /// As with OnKeyPress, message is a ref parameter of the handler type, and these accessors
        /// pass the delegate on without looking at it.
        /// </summary>
        event IDigiLiveCoreEvents_OnConnectionStatusEventHandler IDigiLiveCoreEvents_Event.OnConnectionStatus
        {
            add
            {
                add_OnConnectionStatus(value);
            }
            remove
            {
                remove_OnConnectionStatus(value);
            }
        }

        event IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler IDigiLiveCoreEvents_Event.OnCameraPrivacyModeState
        {
            add
            {
                add_OnCameraPrivacyModeState(value);
            }
            remove
            {
                remove_OnCameraPrivacyModeState(value);
            }
        }

        /// <summary>
        /// This is the last of the 23 events, in the same order as the interface. An event added to
        /// IDigiLiveCoreEvents_Event needs its own block here, or the class no longer compiles.
        /// </summary>
        event IDigiLiveCoreEvents_OnPTZUsageEventHandler IDigiLiveCoreEvents_Event.OnPTZUsage
        {
            add
            {
                add_OnPTZUsage(value);
            }
            remove
            {
                remove_OnPTZUsage(value);
            }
        }

        /// <summary>
        /// Unadvises every sink helper still connected and releases the connection point.
        /// Dispose and the finalizer both run it; after the first run the connection point is
        /// null and it returns at once. Failures are swallowed, since it may run on the
        /// finalizer thread after the control is gone.
        /// </summary>
        private void ReleaseSinks()
        {
            // The try also covers the lock body. An exception from Unadvise or ReleaseComObject is
            // dropped, and both fields keep their values, so a later run starts again from the
            // first helper in the list.
            try
            {
                // Two runs cannot interleave here: the second one waits, then finds the connection
                // point null and returns.
                lock (this)
                {
                    // This check also returns when no connection point was ever set, in which case
                    // no helper is unadvised.
                    if (m_ConnectionPoint == null)
                    {
                        return;
                    }
                    // Helpers are unadvised in list order. Each helper still in the list at this
                    // point is cut off from the control.
                    foreach (IDigiLiveCoreEvents_SinkHelper aSinkHelper in m_aEventSinkHelpers)
                    {
                        // A connection point identifies an advise by its cookie, not by the sink
                        // object, so each helper's m_dwCookie is the only handle that undoes it.
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject lowers the reference count of the runtime callable wrapper.
                    // The Unadvise calls have to run first, because a wrapper whose count reaches
                    // zero throws when it is used again.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // The check above tests this field, so a repeat run returns before it can
                    // touch the released wrapper.
                    m_ConnectionPoint = null;
                    // The list is dropped together with the connection point, and the two nulls
                    // together mark the provider as released.
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finalizer: releases the sinks when Dispose was not called.
        /// </summary>
        ~IDigiLiveCoreEvents_EventProvider()
        {
            // The finalizer does no other cleanup. If ReleaseSinks has already run, this call only
            // takes the lock, sees the null connection point and returns.
            ReleaseSinks();
        }
    }
}
