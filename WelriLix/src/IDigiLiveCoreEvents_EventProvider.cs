using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace WelriLix
{
    // Event Provider class for IDigiLiveCoreEvents interface
    internal sealed partial class IDigiLiveCoreEvents_EventProvider :
        IDigiLiveCoreEvents_Event, IDisposable
    {
        // Private variables
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per add call for all event kinds together. Every remove method uses
        /// this same list, so its count is the total of live subscriptions, not the count for one
        /// event. It is null before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add runs Init, and set back to null when the last subscription of
        /// any kind is removed. Add methods test it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Initialize connection point
        private void Init()
        {
            // This must be the interface id of the event source the component exposes. If it does
            // not match, FindConnectionPoint fails with a COMException, and the add that called
            // Init throws before any helper is created.
            Guid eventsGuid = new Guid(new byte[] { 
                            0x57, 0xf0, 0x61, 0xd1, 
                            0x07, 0x00, 0x02, 0x00, 
                            0x00, 0x01, 0xac, 0x71, 
                            0x4e, 0x60, 0x20, 0x02});
            m_ConnectionPointContainer
                .FindConnectionPoint(
                    ref eventsGuid, 
                    out m_ConnectionPoint);
            // The list is created only after FindConnectionPoint returns, so a failed lookup
            // leaves the list field as it was and the next add runs Init again. Init replaces the
            // list only when m_ConnectionPoint is null, which is the state the last remove leaves
            // after it nulls the list too.
            m_aEventSinkHelpers = new ArrayList();
        }

        // Advise for OnActivate event.
        public void add_OnActivate(IDigiLiveCoreEvents_OnActivateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Advise runs before the helper joins the list, so if it throws, no helper without
                // a cookie is stored. The cookie is written straight into the helper because
                // Unadvise needs exactly this value later. Every add advises its own helper, so
                // adding the same handler twice makes two connections and needs two removes.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnActivateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnActivate event.
        public void remove_OnActivate(IDigiLiveCoreEvents_OnActivateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // The loop bound is the count before removal. It never indexes the shrunk list
                // because the loop breaks right after RemoveAt. Handlers match by delegate
                // equality, and only the first match is removed. A helper whose delegate for this
                // event is null is never matched, so removing a null handler changes nothing.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnActivateDelegate != null &&
                        aSinkHelper.m_OnActivateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // iSinkHelpers is the count taken before RemoveAt, so a value of 1
                            // means the list is now empty. For example, a count of 1 drops to 0
                            // and the connection point is released, while a count of 3 drops to 2
                            // and it stays. Unadvise for this helper has already run, so no
                            // advised cookie still depends on the reference being dropped.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Once this is null, the next add runs Init and looks the connection
                            // point up again instead of using the released reference.
                            m_ConnectionPoint = null;
                            // Once the list is null, later removes return at the null check and
                            // never reach the released connection point.
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnClick event.
        public void add_OnClick(IDigiLiveCoreEvents_OnClickEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Only the click delegate is assigned on this helper. Holding the lock across Init
                // and Advise means no other add or remove on this instance sees a connection point
                // without its list.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnClickDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnClick event.
        public void remove_OnClick(IDigiLiveCoreEvents_OnClickEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // A helper matches only if its click delegate equals the handler. A helper made
                // for another event is passed over even when it wraps an equal delegate, so
                // removing here never drops another event's subscription.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnClickDelegate != null &&
                        aSinkHelper.m_OnClickDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // This runs only when this removal empties the shared list, which may
                            // also hold helpers for other events. With one click and one paint
                            // subscription, removing the click leaves the connection point in
                            // place.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnCreate event.
        public void add_OnCreate(IDigiLiveCoreEvents_OnCreateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // If Advise throws, no helper is stored. A connection point that Init has just
                // found stays held, with an empty list.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnCreateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnCreate event.
        public void remove_OnCreate(IDigiLiveCoreEvents_OnCreateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // An empty but non-null list gives a count of zero, so the loop never runs and the
                // method returns without calling Unadvise.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnCreateDelegate != null &&
                        aSinkHelper.m_OnCreateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnDblClick event.
        public void add_OnDblClick(IDigiLiveCoreEvents_OnDblClickEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The double-click delegate is stored after Advise. The list entry added next is
                // what a later remove scans, not the component's own record of the sink.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnDblClickDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnDblClick event.
        public void remove_OnDblClick(IDigiLiveCoreEvents_OnDblClickEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Helpers are scanned in list order, so among duplicate subscriptions of one
                // handler the oldest goes first.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnDblClickDelegate != null &&
                        aSinkHelper.m_OnDblClickDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnDestroy event.
        public void add_OnDestroy(IDigiLiveCoreEvents_OnDestroyEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // A fresh helper is created on each call even if the same handler is already
                // subscribed; entries in the list are never merged.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnDestroyDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnDestroy event.
        public void remove_OnDestroy(IDigiLiveCoreEvents_OnDestroyEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // When no helper matches, the loop ends with no change and no exception, so
                // removing a handler twice has no further effect.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnDestroyDelegate != null &&
                        aSinkHelper.m_OnDestroyDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnDeactivate event.
        public void add_OnDeactivate(IDigiLiveCoreEvents_OnDeactivateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The list keeps this helper reachable so its cookie can be passed to Unadvise
                // when the handler is removed.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnDeactivateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnDeactivate event.
        public void remove_OnDeactivate(IDigiLiveCoreEvents_OnDeactivateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Delegate equality compares target and method. A delegate built anew from the
                // same method on the same object still finds this subscription.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnDeactivateDelegate != null &&
                        aSinkHelper.m_OnDeactivateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnKeyPress event.
        public void add_OnKeyPress(IDigiLiveCoreEvents_OnKeyPressEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The component calls back on the advised helper. Only the key-press delegate is
                // assigned on it here; a client wanting several events adds each one separately
                // and gets one connection for each.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnKeyPressDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnKeyPress event.
        public void remove_OnKeyPress(IDigiLiveCoreEvents_OnKeyPressEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Because the list is shared across event kinds, the scan may pass helpers for
                // other events before it reaches a key-press helper.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnKeyPressDelegate != null &&
                        aSinkHelper.m_OnKeyPressDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMouseEnter event.
        public void add_OnMouseEnter(IDigiLiveCoreEvents_OnMouseEnterEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // If the component refuses the sink, Advise throws. Nothing is then stored, and
                // the lock statement releases the lock on the way out.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMouseEnterDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMouseEnter event.
        public void remove_OnMouseEnter(IDigiLiveCoreEvents_OnMouseEnterEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // The null check above covers both the never-subscribed state and the fully
                // released state. In neither state is the connection point used.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMouseEnterDelegate != null &&
                        aSinkHelper.m_OnMouseEnterDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMouseLeave event.
        public void add_OnMouseLeave(IDigiLiveCoreEvents_OnMouseLeaveEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The mouse-leave delegate is kept apart from the mouse-enter one, so subscribing
                // to both takes two helpers and two cookies.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMouseLeaveDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMouseLeave event.
        public void remove_OnMouseLeave(IDigiLiveCoreEvents_OnMouseLeaveEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // A handler added through add_OnMouseEnter is not found here even if it is the
                // same delegate, because the match tests only the mouse-leave field.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMouseLeaveDelegate != null &&
                        aSinkHelper.m_OnMouseLeaveDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // This does not happen while helpers for any other event are still in
                            // the list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnPaint event.
        public void add_OnPaint(IDigiLiveCoreEvents_OnPaintEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The paint delegate goes on a helper of its own. Paint and click subscriptions
                // therefore count separately toward the shared list that decides when the
                // connection point is released.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnPaintDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnPaint event.
        public void remove_OnPaint(IDigiLiveCoreEvents_OnPaintEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the paint delegate field is compared. A helper advised for paint is removed
                // here and nowhere else.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnPaintDelegate != null &&
                        aSinkHelper.m_OnPaintDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMatrixRemoveObject event.
        public void add_OnMatrixRemoveObject(IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // This helper carries only the single-object removal delegate; the plural event
                // has a field of its own.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMatrixRemoveObjectDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMatrixRemoveObject event.
        public void remove_OnMatrixRemoveObject(IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // A handler subscribed through add_OnMatrixRemoveObjects is not matched here,
                // because this test reads only m_OnMatrixRemoveObjectDelegate.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMatrixRemoveObjectDelegate != null &&
                        aSinkHelper.m_OnMatrixRemoveObjectDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMatrixRemoveObjects event.
        public void add_OnMatrixRemoveObjects(IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The plural removal event is advised on its own helper, separate from the
                // single-object one, even when both use the same handler.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMatrixRemoveObjectsDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMatrixRemoveObjects event.
        public void remove_OnMatrixRemoveObjects(IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only m_OnMatrixRemoveObjectsDelegate is compared, so the single-object
                // subscription with an equal delegate stays in place.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMatrixRemoveObjectsDelegate != null &&
                        aSinkHelper.m_OnMatrixRemoveObjectsDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMatrixSpotSelected event.
        public void add_OnMatrixSpotSelected(IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Selection and deselection are separate subscriptions, each with its own helper
                // and cookie.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMatrixSpotSelectedDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMatrixSpotSelected event.
        public void remove_OnMatrixSpotSelected(IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the selection delegate is compared, so removing here leaves any deselection
                // subscription advised.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMatrixSpotSelectedDelegate != null &&
                        aSinkHelper.m_OnMatrixSpotSelectedDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMatrixSpotDeselected event.
        public void add_OnMatrixSpotDeselected(IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Stored in the deselection field only; a selection handler added earlier keeps
                // its own helper.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMatrixSpotDeselectedDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMatrixSpotDeselected event.
        public void remove_OnMatrixSpotDeselected(IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // If the same handler was added for both selection and deselection, this removes
                // only the deselection helper.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMatrixSpotDeselectedDelegate != null &&
                        aSinkHelper.m_OnMatrixSpotDeselectedDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // The connection point goes only if the deselection helper was the
                            // last entry of any kind.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnMatrixTimerOperation event.
        public void add_OnMatrixTimerOperation(IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Init runs here only if no subscription of any kind is live; otherwise the
                // existing connection point is reused.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnMatrixTimerOperationDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnMatrixTimerOperation event.
        public void remove_OnMatrixTimerOperation(IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // The cast and the match test run under the same lock as the add methods, so the
                // list cannot change during the scan through this instance's add or remove calls.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnMatrixTimerOperationDelegate != null &&
                        aSinkHelper.m_OnMatrixTimerOperationDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnPTZPatrolState event.
        public void add_OnPTZPatrolState(IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The patrol-state delegate is stored on its own helper. Lock state and lock error
                // use separate fields and separate helpers.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnPTZPatrolStateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnPTZPatrolState event.
        public void remove_OnPTZPatrolState(IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the patrol-state field is compared, so handlers for the other pan-tilt-zoom
                // events stay advised.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnPTZPatrolStateDelegate != null &&
                        aSinkHelper.m_OnPTZPatrolStateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnPTZLockState event.
        public void add_OnPTZLockState(IDigiLiveCoreEvents_OnPTZLockStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Lock state is advised separately from lock error, even when one handler is used
                // for both.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnPTZLockStateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnPTZLockState event.
        public void remove_OnPTZLockState(IDigiLiveCoreEvents_OnPTZLockStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // A match here removes the lock-state helper only; a lock-error subscription with
                // an equal delegate stays.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnPTZLockStateDelegate != null &&
                        aSinkHelper.m_OnPTZLockStateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnPTZLockError event.
        public void add_OnPTZLockError(IDigiLiveCoreEvents_OnPTZLockErrorEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The error delegate gets a helper and cookie of its own.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnPTZLockErrorDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnPTZLockError event.
        public void remove_OnPTZLockError(IDigiLiveCoreEvents_OnPTZLockErrorEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only m_OnPTZLockErrorDelegate is compared; lock-state helpers are skipped.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnPTZLockErrorDelegate != null &&
                        aSinkHelper.m_OnPTZLockErrorDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnConnectionComplete event.
        public void add_OnConnectionComplete(IDigiLiveCoreEvents_OnConnectionCompleteEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Connection completion and connection status are separate subscriptions with
                // separate helpers.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnConnectionCompleteDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnConnectionComplete event.
        public void remove_OnConnectionComplete(IDigiLiveCoreEvents_OnConnectionCompleteEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the completion delegate is compared, so removing here leaves any status
                // subscription advised.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnConnectionCompleteDelegate != null &&
                        aSinkHelper.m_OnConnectionCompleteDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // This runs only if no helper of any kind, including status helpers,
                            // remains in the list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnSystemObjectUpdated event.
        public void add_OnSystemObjectUpdated(IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // One helper per call, so adding the same object-update handler twice needs two
                // removes to unadvise both.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnSystemObjectUpdatedDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnSystemObjectUpdated event.
        public void remove_OnSystemObjectUpdated(IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the object-update delegate field is compared during the scan.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnSystemObjectUpdatedDelegate != null &&
                        aSinkHelper.m_OnSystemObjectUpdatedDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnConnectionStatus event.
        public void add_OnConnectionStatus(IDigiLiveCoreEvents_OnConnectionStatusEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The status delegate goes on its own helper, apart from the completion one.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnConnectionStatusDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnConnectionStatus event.
        public void remove_OnConnectionStatus(IDigiLiveCoreEvents_OnConnectionStatusEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // If the handler was also added for completion, this removes only the status
                // helper.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnConnectionStatusDelegate != null &&
                        aSinkHelper.m_OnConnectionStatusDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnCameraPrivacyModeState event.
        public void add_OnCameraPrivacyModeState(IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // The privacy-mode delegate is stored only after Advise has returned a cookie for
                // this helper.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnCameraPrivacyModeStateDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnCameraPrivacyModeState event.
        public void remove_OnCameraPrivacyModeState(IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only m_OnCameraPrivacyModeStateDelegate is compared, so other camera and
                // pan-tilt-zoom subscriptions are left in place.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnCameraPrivacyModeStateDelegate != null &&
                        aSinkHelper.m_OnCameraPrivacyModeStateDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Advise for OnPTZUsage event.
        public void add_OnPTZUsage(IDigiLiveCoreEvents_OnPTZUsageEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if connection point has been initialized yet
                if (m_ConnectionPoint == null)
                    // Connection point hasn't been initialized, initialize it then
                    Init();

                // Announce event with runtime
                IDigiLiveCoreEvents_SinkHelper aSinkHelper = new IDigiLiveCoreEvents_SinkHelper();
                // Usage is advised apart from the patrol, lock-state and lock-error events, each
                // on a helper of its own.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);

                // Store handler with helper
                aSinkHelper.m_OnPTZUsageDelegate = handler;

                // Add helper to our array
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvise for OnPTZUsage event.
        public void remove_OnPTZUsage(IDigiLiveCoreEvents_OnPTZUsageEventHandler handler)
        {
            // Lock event advising/unadvising since we are changing object's state.
            lock (this)
            {
                // Check if object's state has been changed
                if (m_aEventSinkHelpers == null) return;

                // Variables used for searching of helper containing handler
                int iSinkHelper, iSinkHelpers = m_aEventSinkHelpers.Count;
                // Only the usage delegate is compared, and only the first matching helper is
                // removed.
                IDigiLiveCoreEvents_SinkHelper aSinkHelper;

                // Search for helper containing handler
                for (iSinkHelper = 0; iSinkHelper < iSinkHelpers; iSinkHelper++)
                {
                    // Retrieve next helper
                    aSinkHelper = (IDigiLiveCoreEvents_SinkHelper)m_aEventSinkHelpers[iSinkHelper];

                    // Check if helper contains handler
                    if (aSinkHelper != null &&
                        aSinkHelper.m_OnPTZUsageDelegate != null &&
                        aSinkHelper.m_OnPTZUsageDelegate.Equals(handler))
                    {
                        // Remove helper from the array
                        m_aEventSinkHelpers.RemoveAt(iSinkHelper);

                        // Tell connection point to unadvise our event helper since we're not interested anymore
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                        // Release the connection point if our helper was the last one in the array to be removed
                        if (iSinkHelpers == 1)
                        {
                            // Reached only when the usage helper was the last entry in the shared
                            // list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // We are done.
                        break;
                    }
                }
            }
        }

        // Event Provider constructor
        public IDigiLiveCoreEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException if the container does not support
            // IConnectionPointContainer, so a wrong object fails here rather than at the first
            // add. No connection point is looked up yet; that waits for the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // This runs before SuppressFinalize. If it throws, the object stays registered for
            // finalization.
            ReleaseSinks();
            // Suppressing finalization after the explicit call keeps the finalizer from running
            // Finalize a second time for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
