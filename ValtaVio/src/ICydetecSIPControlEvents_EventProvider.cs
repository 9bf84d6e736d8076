/*
 * Connects .NET event subscriptions to a COM component's connection point for a single
 * notification interface. Each add method takes the instance lock and runs Init if no connection
 * point is held. It then advises a new sink helper that carries just that one handler, and records
 * the helper, together with its cookie, in a list shared by all events. Each remove method scans
 * that list for the first helper whose field for that event equals the handler, then drops it and
 * unadvises its cookie. When that helper was the last of any event type, the remove also releases
 * the connection point and discards the list. The constructor supplies the container that Init
 * queries, and Dispose passes control to Finalize.
 */
using System;
using System.Runtime.InteropServices;

namespace ValtaVio
{
    internal sealed partial class ICydetecSIPControlEvents_EventProvider : ICydetecSIPControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init may run several times over the
        /// provider's life, and each run asks this container again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add call, across all event types. It is null before the first
        /// Init and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held. The add methods test this field, not the list,
        /// to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the component's connection point for this event interface and starts an empty
        /// sink list. It runs only under the instance lock, from an add method that found
        /// m_ConnectionPoint null. That covers the first subscription and the first one after a
        /// full release.
        /// </summary>
        private void Init()
        {
            // Receives the connection point through the out parameter below. The field is assigned
            // from it only after FindConnectionPoint has returned without throwing.
            System.Runtime.InteropServices.UCOMIConnectionPoint cpoint = null;
            // FindConnectionPoint searches for the connection point of the notification interface
            // by that interface's ID.
            System.Guid guidEvent = typeof(ICydetecSIPControlEvents).GUID;
            // A failing HRESULT here surfaces as a COMException. Init then stops before assigning
            // either field, so m_ConnectionPoint stays null and the next add repeats the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref guidEvent, out cpoint);
            // From here on m_ConnectionPoint is non-null. That is the condition every add method
            // checks to skip Init on its next call.
            m_ConnectionPoint = cpoint;
            // Any earlier list is replaced. That is harmless because Init only runs while
            // m_ConnectionPoint is null, and every path that sets it null also drops the list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Every call advises a new sink, even for a handler that is already subscribed. Adding the
        /// same handler twice makes it run twice per event, and it must be removed twice.
        /// </summary>
        public void add_OnNotifyTuningWizardState(ValtaVio.ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler handler)
        {
            // Every add and remove locks this same instance, so the list and the connection point
            // always change together. Outside code that locks the provider object will contend
            // with these calls.
            System.Threading.Monitor.Enter(this);
            // The try opens right after the lock is taken, so the finally below pairs exactly one
            // Exit with this Enter on every path.
            try
            {
                // The lookup is deferred to the first subscriber. It is repeated after the last
                // sink is removed and the connection point has been released.
                if (m_ConnectionPoint == null)
                {
                    // Init runs inside the lock. Two threads adding at the same moment therefore
                    // cannot both see a null connection point and both look it up.
                    Init();
                }
                // Each helper carries a single delegate; its other delegate fields stay null. That
                // is why the remove methods for other events pass over it.
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                // Advise overwrites the starting value 0 on success. If Advise throws instead,
                // this local is never read.
                int cookie = 0;
                // Advise comes before the list insert. If Advise throws, the helper is never
                // recorded, so no cookie is left that would need an Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle Unadvise accepts for this sink, so it must be
                // stored on the helper itself.
                sinkHelper.m_dwCookie = cookie;
                // This field is the only thing the matching remove method compares, using
                // Delegate.Equals, when it looks for this subscription later.
                sinkHelper.m_OnNotifyTuningWizardStateDelegate = handler;
                // Appending keeps helpers in subscription order. Because the removes scan from
                // index 0, the earliest equal subscription is the one a remove takes out.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // The finally block releases the lock even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals handler, and undoes its Advise. A
        /// handler that was never added, or a null handler, leaves the list and the connection
        /// point unchanged.
        /// </summary>
        public void remove_OnNotifyTuningWizardState(ValtaVio.ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler handler)
        {
            // This takes the same lock as the add methods. A remove therefore never observes a
            // helper that has been advised but not yet appended to the list.
            System.Threading.Monitor.Enter(this);
            // Every exit from the block below passes through the finally that releases the lock,
            // including a throwing Unadvise or ReleaseComObject.
            try
            {
                // The count is read before any removal. A value of 1 at the check below therefore
                // means the list is about to become empty. A null list, before the first add or
                // after the last sink went, counts as empty.
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                // Walks the list from the front. Its value matters only inside the guarded loop.
                int index = 0;
                // Guards the do-while, which would otherwise read index 0 of an empty list.
                if (eventCount > 0)
                {
                    // The body of the do-while runs once before the bound is tested. The
                    // eventCount check above is what makes that first read of index 0 valid.
                    do
                    {
                        // The cast relies on every entry being a sink helper. Each Add call in
                        // this class appends exactly one sink helper to the list.
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null test skips helpers that were created for other events.
                        // Delegate.Equals matches on the same method and target, so a new delegate
                        // wrapping the same method on the same object is found.
                        if (sinkHelper.m_OnNotifyTuningWizardStateDelegate != null && sinkHelper.m_OnNotifyTuningWizardStateDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // list no longer holds it, while the connection point may still call
                            // it.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved when this sink was advised. Once this returns
                            // normally, the component stops calling the helper.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only when this was the last sink of any event type is the connection
                            // point let go.
                            if (eventCount <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point. The field is cleared right after, so nothing
                                // touches the released wrapper again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // With the field cleared, the next add sees null and runs Init,
                                // which asks the container for the connection point again.
                                m_ConnectionPoint = null;
                                // The list goes too, so the next add runs Init and gets a fresh
                                // list alongside a new connection point.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match. Duplicate subscriptions need one remove each,
                            // and the indices past the removed slot have shifted anyway.
                            break;
                        }
                        // The index advances only on a miss, because a match always leaves the
                        // loop. No element is skipped.
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                // The lock is released even when no sink matched, so a remove that changes nothing
                // still leaves the lock free.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnNotifyMWIInformation through its own sink and cookie. It
        /// follows the same lazy Init and Advise-then-record order as the other add methods.
        /// </summary>
        public void add_OnNotifyMWIInformation(ValtaVio.ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler handler)
        {
            // All accessors share this same lock object. Subscriptions to different events are
            // therefore serialized with each other, not only with their own remove.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: after one TuningWizardState add and its matching remove, the connection
                // point was released. This add then finds null and runs Init afresh.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new helper per call means this MWI handler never shares a cookie with another
                // subscription, so each one can be unadvised on its own.
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the component as the sink for this interface and
                // returns the cookie identifying this connection.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this field is set; the helper's other delegate fields stay null, which
                // keeps other events' remove calls from matching it.
                sinkHelper.m_OnNotifyMWIInformationDelegate = handler;
                // After this Add, the list count equals the successful adds since the last Init,
                // minus the removes that found a match.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exit runs whether the add succeeded or threw, so a failed Advise does not leave
                // later adds or removes waiting on the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one OnNotifyMWIInformation subscription. When that sink was the last of any kind,
        /// the connection point is released and the list dropped.
        /// </summary>
        public void remove_OnNotifyMWIInformation(ValtaVio.ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler handler)
        {
            // The count read below cannot be changed by another add or remove until this method
            // releases the lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: the list is [TuningWizardState helper, MWI helper for g], and
                // remove_OnNotifyMWIInformation(g) is called. It reads eventCount 2, skips index 0
                // because its MWI field is null, and matches at index 1.
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching uses equality, not identity. A new delegate built from the same
                        // method and target as the subscribed one still matches here.
                        if (sinkHelper.m_OnNotifyMWIInformationDelegate != null && sinkHelper.m_OnNotifyMWIInformationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Continuing the example: eventCount was 2, so this check fails. The
                            // connection point stays held for the remaining TuningWizardState
                            // helper.
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The loop ends with index still pointing at the removed slot. Nothing
                            // after the loop reads index, so the shift caused by RemoveAt does no
                            // harm.
                            break;
                        }
                        // This line is reached only when the helper at index did not match.
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                // The lock is freed here after a match, after a miss, and when an exception leaves
                // the block.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRequestAudioTuningWizard handler with its own advised sink.
        /// Repeated adds of one handler create separate sinks.
        /// </summary>
        public void add_OnNotifyRequestAudioTuningWizard(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler handler)
        {
            // Enter sits before the try. If Enter does not complete, the finally does not run, so
            // it never exits a lock that was not taken.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here covers two states: no add has run yet, or the last remove has released
                // the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // The helper exists before Advise is called, so the component has a real object to
                // hold from the moment the cookie is issued.
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // If the component refuses the sink, Advise throws and the new helper is dropped.
                // The list keeps its earlier count.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRequestAudioTuningWizardDelegate = handler;
                // The list is non-null here. Either Init has just created it, or it has stayed set
                // since the last Init because the connection point is still held.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal OnNotifyRequestAudioTuningWizard delegate. The
        /// connection point is released only when the list had a single entry.
        /// </summary>
        public void remove_OnNotifyRequestAudioTuningWizard(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler handler)
        {
            // Because this is serialized with all adds, no concurrent add can insert a helper
            // between the count read and the scan.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Before the first add, both fields are null. This expression then yields 0, and
                // the method returns without touching the connection point.
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: the same handler h was added twice, giving [h, h]. The first
                        // remove matches index 0 and leaves [h], and the second sink stays
                        // advised.
                        if (sinkHelper.m_OnNotifyRequestAudioTuningWizardDelegate != null && sinkHelper.m_OnNotifyRequestAudioTuningWizardDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Continuing: the first remove read eventCount 2, so nothing is
                            // released. The second remove reads 1, matches, and releases the
                            // connection point.
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyOnHook handler. This is independent of OnNotifyOffHook: each has
        /// its own sink and cookie, and removing one leaves the other advised.
        /// </summary>
        public void add_OnNotifyOnHook(ValtaVio.ICydetecSIPControlEvents_OnNotifyOnHookEventHandler handler)
        {
            // This uses the same instance lock as every other accessor in the class, including the
            // OffHook pair.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // An OnHook add and an OffHook add with handlers on the same object still produce
                // two helpers and two cookies.
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The cookie arrives through the out parameter and replaces the 0 assigned above
                // once Advise returns normally.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyOnHookDelegate = handler;
                // The list now holds this helper alongside helpers for any other events. Nothing
                // groups the entries by event type.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyOnHook subscription. Sinks for OnNotifyOffHook are skipped because
        /// their OnHook field is null.
        /// </summary>
        public void remove_OnNotifyOnHook(ValtaVio.ICydetecSIPControlEvents_OnNotifyOnHookEventHandler handler)
        {
            // Same lock as the add path, so an OnHook add and remove running concurrently are
            // applied one after the other.
            System.Threading.Monitor.Enter(this);
            try
            {
                // eventCount stays fixed for the whole scan. That works because the list changes
                // at most once, and the loop exits right after that change.
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A helper created for OffHook has a null OnHook field, so the && stops
                        // before Equals is ever called on it.
                        if (sinkHelper.m_OnNotifyOnHookDelegate != null && sinkHelper.m_OnNotifyOnHookDelegate.Equals(handler))
                        {
                            // RemoveAt shifts the later entries down by one position. The break
                            // that follows ensures the shifted indices are never used.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyOffHook handler through a separate sink, under the same lock as
        /// every other add.
        /// </summary>
        public void add_OnNotifyOffHook(ValtaVio.ICydetecSIPControlEvents_OnNotifyOffHookEventHandler handler)
        {
            // The lock is held before Init may run, so setting up the connection point and this
            // Advise look like a single step to other callers.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Each Advise is a separate connection on the component. Adding the same handler n
                // times yields n helpers, each with its own cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyOffHookDelegate = handler;
                // Once added here, the helper is counted by every remove method's eventCount,
                // whatever event that remove handles.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyOffHook subscription. If it was the only sink left, the connection
        /// point is released as well.
        /// </summary>
        public void remove_OnNotifyOffHook(ValtaVio.ICydetecSIPControlEvents_OnNotifyOffHookEventHandler handler)
        {
            // Waits for any add or remove in progress on this provider before reading the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: the only entry is an OffHook helper for h. The remove reads
                        // eventCount 1, matches index 0, removes and unadvises the helper, and
                        // because 1 <= 1 it releases the connection point.
                        if (sinkHelper.m_OnNotifyOffHookDelegate != null && sinkHelper.m_OnNotifyOffHookDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list discarded, a later remove reads eventCount 0 and
                                // skips the loop entirely.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyCalibrateAudioComplete handler. A failing Init or Advise
        /// propagates to the caller and records nothing.
        /// </summary>
        public void add_OnNotifyCalibrateAudioComplete(ValtaVio.ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler handler)
        {
            // This lock is also what keeps Init from running twice when two first subscribers
            // arrive together.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // If Init throws, no helper is created, and the exception leaves through the
                    // finally with the lock released.
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The component chooses the cookie value. This code never interprets it and only
                // passes it back to Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyCalibrateAudioCompleteDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnNotifyCalibrateAudioComplete sink and unadvises its cookie.
        /// </summary>
        public void remove_OnNotifyCalibrateAudioComplete(ValtaVio.ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler handler)
        {
            // The lock is taken before the null test on the list, so the test cannot race with
            // Init creating the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equals on a multicast delegate compares whole invocation lists. A
                        // combined handler therefore matches only an equally combined one, never a
                        // single part of it.
                        if (sinkHelper.m_OnNotifyCalibrateAudioCompleteDelegate != null && sinkHelper.m_OnNotifyCalibrateAudioCompleteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // eventCount counts helpers for every event type. The release depends
                            // on the whole list, not only on CalibrateAudioComplete sinks.
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyNATMode handler with a freshly advised sink.
        /// </summary>
        public void add_OnNotifyNATMode(ValtaVio.ICydetecSIPControlEvents_OnNotifyNATModeEventHandler handler)
        {
            // Like every add, this returns only after the helper is both advised and recorded, or
            // after an exception with the lock freed.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Once the connection point exists, this Advise is the only call in the method
                // that reaches the component.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyNATModeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyNATMode subscription. A handler that is not found leaves everything
        /// as it was.
        /// </summary>
        public void remove_OnNotifyNATMode(ValtaVio.ICydetecSIPControlEvents_OnNotifyNATModeEventHandler handler)
        {
            // Holding the lock also keeps m_ConnectionPoint stable while Unadvise and
            // ReleaseComObject use it.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // For a handler that was never added, every index misses and index reaches
                        // eventCount, so the do-while ends. No Unadvise or release happens.
                        if (sinkHelper.m_OnNotifyNATModeDelegate != null && sinkHelper.m_OnNotifyNATModeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                // The count returned by ReleaseComObject is not used. The field is
                                // cleared right after, whatever that count is.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyXTunnels handler with its own sink and cookie.
        /// </summary>
        public void add_OnNotifyXTunnels(ValtaVio.ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler handler)
        {
            // This serializes with the removes, so a remove cannot release the connection point
            // between the null test below and Advise.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // A failing HRESULT from Advise surfaces as a COMException, and the helper created
                // just above is left unreferenced.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyXTunnelsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal OnNotifyXTunnels delegate.
        /// </summary>
        public void remove_OnNotifyXTunnels(ValtaVio.ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler handler)
        {
            // A remove for one event still takes the lock shared with all the others, so it waits
            // for an add of any event type that is in progress.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: the list is [NATMode n, XTunnels x, XTunnels x], and
                        // remove_OnNotifyXTunnels(x) runs. It skips index 0, removes index 1, and
                        // the helper that slides into index 1 stays advised.
                        if (sinkHelper.m_OnNotifyXTunnelsDelegate != null && sinkHelper.m_OnNotifyXTunnelsDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLineInFocus handler. Each call costs one Advise on the component.
        /// </summary>
        public void add_OnNotifyLineInFocus(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler handler)
        {
            // Each add costs one lock acquisition and one Advise, even when the connection point
            // is already held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // If this Advise fails, the earlier subscriptions in the list are unaffected and
                // keep their cookies.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLineInFocusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyLineInFocus subscription and its Advise.
        /// </summary>
        public void remove_OnNotifyLineInFocus(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler handler)
        {
            // The scan covers helpers for every event. An entry for a different event costs one
            // null test before the loop moves on.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The first matching helper in list order is taken, which is the oldest
                        // remaining subscription of this handler.
                        if (sinkHelper.m_OnNotifyLineInFocusDelegate != null && sinkHelper.m_OnNotifyLineInFocusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRegisterForProxyID handler. This is separate from
        /// OnNotifyRegister, which has its own delegate field on the helper.
        /// </summary>
        public void add_OnNotifyRegisterForProxyID(ValtaVio.ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler handler)
        {
            // Runs Init only when no connection point is held. Otherwise it advises against the
            // one that earlier adds already used.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Every helper advised since the last Init uses this same connection point, and
                // each gets its own cookie back.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRegisterForProxyIDDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyRegisterForProxyID sink. Sinks added for OnNotifyRegister are never
        /// matched here.
        /// </summary>
        public void remove_OnNotifyRegisterForProxyID(ValtaVio.ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler handler)
        {
            // Takes the shared lock, so this remove cannot interleave with an OnNotifyRegister add
            // or remove.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only m_OnNotifyRegisterForProxyIDDelegate is compared. An
                        // OnNotifyRegister subscription wrapping the same method is never matched
                        // here.
                        if (sinkHelper.m_OnNotifyRegisterForProxyIDDelegate != null && sinkHelper.m_OnNotifyRegisterForProxyIDDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyCallRequested handler with a newly advised sink.
        /// </summary>
        public void add_OnNotifyCallRequested(ValtaVio.ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler handler)
        {
            // The check, the Advise and the list insert below all happen under one lock hold, so
            // other callers see either none of them or all of them.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the value Unadvise will need when this subscription
                // is removed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyCallRequestedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnNotifyCallRequested sink. The connection point is released
        /// when the list held only that sink.
        /// </summary>
        public void remove_OnNotifyCallRequested(ValtaVio.ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler handler)
        {
            // All removes start by taking this lock before reading the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: the only entry is a CallRequested helper for c, and
                        // remove_OnNotifyCallRequested(d) runs with d not equal to c. Index 0
                        // misses, index becomes 1 and is not below eventCount 1, so the loop ends
                        // with both fields kept.
                        if (sinkHelper.m_OnNotifyCallRequestedDelegate != null && sinkHelper.m_OnNotifyCallRequestedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyConnected handler through its own sink.
        /// </summary>
        public void add_OnNotifyConnected(ValtaVio.ICydetecSIPControlEvents_OnNotifyConnectedEventHandler handler)
        {
            // A subscriber that adds here after a full release triggers a new FindConnectionPoint
            // call through Init.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the delegate is stored on the helper. If Advise throws,
                // the handler is not recorded anywhere.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyConnectedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyConnected subscription and unadvises its cookie.
        /// </summary>
        public void remove_OnNotifyConnected(ValtaVio.ICydetecSIPControlEvents_OnNotifyConnectedEventHandler handler)
        {
            // Concurrent removes of the same handler run one at a time, so two of them can never
            // take out the same helper.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // If Connected was added twice with equal delegates, this call removes
                        // only the earlier one. A second remove is needed for the other.
                        if (sinkHelper.m_OnNotifyConnectedDelegate != null && sinkHelper.m_OnNotifyConnectedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyAudioState handler. The first add after a full release runs Init
        /// again.
        /// </summary>
        public void add_OnNotifyAudioState(ValtaVio.ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler handler)
        {
            // The shared lock makes adds for this and every other event strictly sequential on one
            // provider instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Each AudioState subscription gets a distinct connection. The helpers are told
                // apart later only through their cookies and delegate fields.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyAudioStateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyAudioState subscription. Later duplicates of the same handler remain
        /// advised.
        /// </summary>
        public void remove_OnNotifyAudioState(ValtaVio.ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler handler)
        {
            // The list may hold AudioState helpers interleaved with any other kind. The scan below
            // handles that mix without relying on position.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [AudioState a, Levels l, AudioState a]. The remove matches
                        // index 0, eventCount is 3, so the connection point stays held and the
                        // later a stays advised.
                        if (sinkHelper.m_OnNotifyAudioStateDelegate != null && sinkHelper.m_OnNotifyAudioStateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifySecureMode handler with its own sink.
        /// </summary>
        public void add_OnNotifySecureMode(ValtaVio.ICydetecSIPControlEvents_OnNotifySecureModeEventHandler handler)
        {
            // Init runs at most once per lock hold, because it is reached only while the field is
            // null and it sets that field before returning.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The out parameter is filled only when Advise returns normally. The 0 assigned
                // above never reaches the helper otherwise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifySecureModeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal OnNotifySecureMode delegate.
        /// </summary>
        public void remove_OnNotifySecureMode(ValtaVio.ICydetecSIPControlEvents_OnNotifySecureModeEventHandler handler)
        {
            // The lock stays held across Unadvise. Another accessor therefore cannot see the list
            // updated while the connection is still only halfway removed.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null test comes first, which also means a helper added with a null
                        // SecureMode handler is passed over.
                        if (sinkHelper.m_OnNotifySecureModeDelegate != null && sinkHelper.m_OnNotifySecureModeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyEnableConferencingForLine handler. This is distinct from
        /// OnNotifyEnableConferencing, and each is tracked in its own helper field.
        /// </summary>
        public void add_OnNotifyEnableConferencingForLine(ValtaVio.ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler handler)
        {
            // This add and the OnNotifyEnableConferencing add go through the same lock and Init
            // path but fill different helper fields.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // One cookie per ForLine subscription. Unadvising it leaves the plain
                // EnableConferencing sinks connected.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyEnableConferencingForLineDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyEnableConferencingForLine sink. OnNotifyEnableConferencing sinks are
        /// skipped by the null test.
        /// </summary>
        public void remove_OnNotifyEnableConferencingForLine(ValtaVio.ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler handler)
        {
            // Waits for any add or remove on this provider to finish before scanning.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [EnableConferencing e, EnableConferencingForLine f]. Removing f
                        // skips index 0 on the null ForLine field and matches index 1. Because
                        // eventCount is 2, e keeps the connection point alive.
                        if (sinkHelper.m_OnNotifyEnableConferencingForLineDelegate != null && sinkHelper.m_OnNotifyEnableConferencingForLineDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyEnableConferencing handler through a separate advised sink.
        /// </summary>
        public void add_OnNotifyEnableConferencing(ValtaVio.ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler handler)
        {
            // Same lock and lazy-Init path as every other add in the class.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // A repeated add of the same handler advises again and gets a different cookie, so
                // the two can be removed independently.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyEnableConferencingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyEnableConferencing subscription. Sinks for the per-line variant are
        /// left in place.
        /// </summary>
        public void remove_OnNotifyEnableConferencing(ValtaVio.ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler handler)
        {
            // Taking the lock before the count read keeps the count consistent with the scan that
            // follows.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Sinks for the per-line variant have this field null, so they never reach
                        // the Equals call.
                        if (sinkHelper.m_OnNotifyEnableConferencingDelegate != null && sinkHelper.m_OnNotifyEnableConferencingDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLevels handler with its own sink and cookie.
        /// </summary>
        public void add_OnNotifyLevels(ValtaVio.ICydetecSIPControlEvents_OnNotifyLevelsEventHandler handler)
        {
            // Entering the lock here also blocks any remove that might otherwise release the
            // connection point this add is about to use.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The helper becomes reachable from the component as soon as Advise returns, just
                // before it is recorded in the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLevelsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnNotifyLevels sink. The connection point is released if it
        /// was the only one.
        /// </summary>
        public void remove_OnNotifyLevels(ValtaVio.ICydetecSIPControlEvents_OnNotifyLevelsEventHandler handler)
        {
            // A remove on an empty provider still takes and releases the lock, then returns
            // without other effects.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: three sinks, [Levels l, Levels l, Levels l]. Each remove of l
                        // matches index 0. The third remove reads eventCount 1 and releases the
                        // connection point.
                        if (sinkHelper.m_OnNotifyLevelsDelegate != null && sinkHelper.m_OnNotifyLevelsDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRegister handler. It has no link to OnNotifyRegisterForProxyID
        /// subscriptions.
        /// </summary>
        public void add_OnNotifyRegister(ValtaVio.ICydetecSIPControlEvents_OnNotifyRegisterEventHandler handler)
        {
            // The lock orders this add with any concurrent remove that could otherwise clear the
            // list between Init and Add.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Returns a cookie unique to this Register subscription. ProxyID subscriptions
                // keep their own cookies.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRegisterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyRegister subscription. Proxy-ID sinks are not matched.
        /// </summary>
        public void remove_OnNotifyRegister(ValtaVio.ICydetecSIPControlEvents_OnNotifyRegisterEventHandler handler)
        {
            // Reads the list only while holding the lock, so the count cannot go stale during the
            // scan.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate.Equals(handler) is false for a null handler, so
                        // remove_OnNotifyRegister(null) finds nothing and changes nothing.
                        if (sinkHelper.m_OnNotifyRegisterDelegate != null && sinkHelper.m_OnNotifyRegisterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyProtocolShutdownOk handler with a newly advised sink.
        /// </summary>
        public void add_OnNotifyProtocolShutdownOk(ValtaVio.ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler handler)
        {
            // The add takes the lock before checking m_ConnectionPoint, so the check and any Init
            // it triggers happen as one step.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Each call here opens a fresh connection on the component. Subscribing the same
                // handler twice therefore holds two.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyProtocolShutdownOkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyProtocolShutdownOk subscription and its Advise.
        /// </summary>
        public void remove_OnNotifyProtocolShutdownOk(ValtaVio.ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler handler)
        {
            // Serializes this remove with every add and remove on the same provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The first equal ProtocolShutdownOk helper in list order is taken, and
                        // later equal ones stay in place.
                        if (sinkHelper.m_OnNotifyProtocolShutdownOkDelegate != null && sinkHelper.m_OnNotifyProtocolShutdownOkDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyAddDiagnosticInformation handler. Each call adds one sink, even
        /// for a repeated handler.
        /// </summary>
        public void add_OnNotifyAddDiagnosticInformation(ValtaVio.ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler handler)
        {
            // Like the other adds, this one never checks for an existing equal subscription.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Both the helper and its cookie are tied to this one call. The helper is appended
                // only after Advise has succeeded.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyAddDiagnosticInformationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal OnNotifyAddDiagnosticInformation delegate.
        /// </summary>
        public void remove_OnNotifyAddDiagnosticInformation(ValtaVio.ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler handler)
        {
            // The lock keeps the list and connection point unchanged by other callers until this
            // method finishes.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [AddDiagnosticInformation d] and remove(d). eventCount is 1 and
                        // index 0 matches, so the helper is unadvised, the connection point is
                        // released, and both fields become null.
                        if (sinkHelper.m_OnNotifyAddDiagnosticInformationDelegate != null && sinkHelper.m_OnNotifyAddDiagnosticInformationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRequestProvisioningDialog handler through its own sink.
        /// </summary>
        public void add_OnNotifyRequestProvisioningDialog(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler handler)
        {
            // Shares the lock with the RequestSettingsDialog pair and with every other accessor.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // If Init just ran, this is the first Advise on the new connection point.
                // Otherwise it joins the sinks already advised on it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRequestProvisioningDialogDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyRequestProvisioningDialog subscription. The connection point is
        /// released when no sinks would remain.
        /// </summary>
        public void remove_OnNotifyRequestProvisioningDialog(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler handler)
        {
            // Holding the lock means an add cannot re-run Init while this method may be releasing
            // the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching compares method and target, not the delegate instance, so
                        // unsubscribing with a freshly made delegate works.
                        if (sinkHelper.m_OnNotifyRequestProvisioningDialogDelegate != null && sinkHelper.m_OnNotifyRequestProvisioningDialogDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRequestSettingsDialog handler with a freshly advised sink.
        /// </summary>
        public void add_OnNotifyRequestSettingsDialog(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler handler)
        {
            // This add follows the same Init, Advise and record order as every other add method in
            // the class.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Advise can throw if the component rejects the sink. The list is unchanged in
                // that case.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRequestSettingsDialogDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnNotifyRequestSettingsDialog sink and unadvises it.
        /// </summary>
        public void remove_OnNotifyRequestSettingsDialog(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler handler)
        {
            // The lock guards the count read, the scan and any release below as a single step.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [SettingsDialog s1, ProvisioningDialog p, SettingsDialog s2]
                        // with s1 not equal to s2. Removing s2 misses index 0, skips index 1 on
                        // its null field, and matches index 2.
                        if (sinkHelper.m_OnNotifyRequestSettingsDialogDelegate != null && sinkHelper.m_OnNotifyRequestSettingsDialogDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyUsingCodec handler with its own sink and cookie.
        /// </summary>
        public void add_OnNotifyUsingCodec(ValtaVio.ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler handler)
        {
            // The lock is held for the whole add, including the call into the component.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // A UsingCodec subscription gets its own cookie, distinct from every other
                // helper's.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyUsingCodecDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyUsingCodec subscription. A null or unknown handler changes nothing.
        /// </summary>
        public void remove_OnNotifyUsingCodec(ValtaVio.ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler handler)
        {
            // The lock is taken even when the list is null, which keeps this path the same as a
            // non-empty remove.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equals runs only on a non-null field, so helpers for any other event
                        // cost just the null test.
                        if (sinkHelper.m_OnNotifyUsingCodecDelegate != null && sinkHelper.m_OnNotifyUsingCodecDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLineCallerID handler through a separate advised sink.
        /// </summary>
        public void add_OnNotifyLineCallerID(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler handler)
        {
            // After a failed Init, the field stays null, so the next add of any event tries the
            // lookup again.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is stored before the helper joins the list, so a listed
                // helper always carries a valid cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLineCallerIDDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal OnNotifyLineCallerID delegate.
        /// </summary>
        public void remove_OnNotifyLineCallerID(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler handler)
        {
            // Blocks until no other accessor holds the provider's lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The loop ends at the first equal LineCallerID helper. Later duplicates
                        // stay advised and keep receiving their own connection.
                        if (sinkHelper.m_OnNotifyLineCallerIDDelegate != null && sinkHelper.m_OnNotifyLineCallerIDDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyRequestLineSelect handler. It runs Init first if no connection
        /// point is held.
        /// </summary>
        public void add_OnNotifyRequestLineSelect(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler handler)
        {
            // When the connection point is already held, this add skips Init and uses the existing
            // connection.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Advise adds another connection for this sink, independent of any
                // RequestLineSelect sinks advised earlier.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyRequestLineSelectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyRequestLineSelect subscription and its cookie's Advise.
        /// </summary>
        public void remove_OnNotifyRequestLineSelect(ValtaVio.ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler handler)
        {
            // The same lock as the adds protects the count and the scan from concurrent changes.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [RequestLineSelect r]. remove(q) with q different from r misses
                        // index 0, the loop stops at 1, and the connection point stays held.
                        if (sinkHelper.m_OnNotifyRequestLineSelectDelegate != null && sinkHelper.m_OnNotifyRequestLineSelectDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLineHungUp handler with its own sink.
        /// </summary>
        public void add_OnNotifyLineHungUp(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler handler)
        {
            // All adds share this lock, so the list grows strictly one helper at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // The cookie ties this LineHungUp helper to its connection until the matching
                // remove unadvises it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLineHungUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyLineHungUp subscription. The connection point is released if that
        /// sink was the last.
        /// </summary>
        public void remove_OnNotifyLineHungUp(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler handler)
        {
            // Takes the lock before deciding whether this removal will empty the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null field test lets this scan pass over every helper that was
                        // created for another event.
                        if (sinkHelper.m_OnNotifyLineHungUpDelegate != null && sinkHelper.m_OnNotifyLineHungUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLineMessage handler through a newly advised sink.
        /// </summary>
        public void add_OnNotifyLineMessage(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler handler)
        {
            // The lazy Init below works because the lock is already held at this point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the list insert, so a failed connection never leaves a
                // recorded helper behind.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLineMessageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnNotifyLineMessage sink.
        /// </summary>
        public void remove_OnNotifyLineMessage(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler handler)
        {
            // Same locking discipline as all the other removes in the class.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Example: [LineMessage m, LineState s]. Removing m matches index 0 with
                        // eventCount 2, so only its cookie is unadvised and s keeps the connection
                        // point.
                        if (sinkHelper.m_OnNotifyLineMessageDelegate != null && sinkHelper.m_OnNotifyLineMessageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnNotifyLineState handler with its own sink and cookie.
        /// </summary>
        public void add_OnNotifyLineState(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineStateEventHandler handler)
        {
            // The lock and lazy Init match every other add method in the class.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = new ValtaVio.ICydetecSIPControlEvents_SinkHelper();
                int cookie = 0;
                // Like every add, this appends exactly one helper with one cookie per call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNotifyLineStateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnNotifyLineState subscription. Sinks for every other event keep their
        /// Advise.
        /// </summary>
        public void remove_OnNotifyLineState(ValtaVio.ICydetecSIPControlEvents_OnNotifyLineStateEventHandler handler)
        {
            // Another add or remove on this provider cannot run until this one returns.
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (eventCount > 0)
                {
                    do
                    {
                        ValtaVio.ICydetecSIPControlEvents_SinkHelper sinkHelper = ((ValtaVio.ICydetecSIPControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A LineState helper matches only here. The remove methods for the other
                        // events ignore it because their own fields on it are null.
                        if (sinkHelper.m_OnNotifyLineStateDelegate != null && sinkHelper.m_OnNotifyLineStateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (eventCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < eventCount);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Makes no COM call; the connection point lookup waits for the first add. An object that
        /// does not implement the container interface fails right here with InvalidCastException.
        /// </summary>
        public ICydetecSIPControlEvents_EventProvider(Object connectionPointContainer)
        {
            // The container is stored but not queried here. A null argument passes the cast, and
            // the failure then happens at the first add, when Init calls FindConnectionPoint on a
            // null reference.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses finalization. Finalize is a plain method here,
        /// not a finalizer, so the runtime never calls it itself.
        /// </summary>
        public void Dispose()
        {
            // Dispose itself takes no lock before this call, unlike the add and remove methods.
            Finalize();
            // Reached only if Finalize returns normally. If Finalize throws, this call is skipped
            // and the exception passes to the caller of Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
}
