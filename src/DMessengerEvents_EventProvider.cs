/*
 * Connects .NET event handlers to a COM source's DMessengerEvents connection point, so that
 * registering or unregistering a handler becomes an Advise or Unadvise on that point. The
 * constructor keeps the source as a connection-point container. The first add accessor calls Init,
 * which looks up the connection point and creates the helper list. Each add accessor then advises
 * a new sink helper that carries one delegate and records it in the shared list. Each remove
 * accessor finds the earliest helper whose delegate for that event equals the given one, unadvises
 * it by its cookie, and releases the connection point once the list is empty, so a later add
 * connects again. Every accessor is synchronized on the instance, so the list and connection point
 * change under one lock.
 */
namespace MessengerAPI
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class DMessengerEvents_EventProvider : DMessengerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor and read only by Init to look up the connection point. This
        /// file never releases or clears it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, for every event kind together, in
        /// subscription order. It is null before the first add and again after the last handler is
        /// removed, and the remove accessors treat null as "nothing subscribed".
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point that Init found, or null when not yet connected or already
        /// released. The add accessors test this field, not the list, to decide whether Init must
        /// run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// MethodImplOptions.Synchronized makes the accessor lock on this instance, so an add and a
        /// remove on different threads can't interleave their changes to the list and the
        /// connection point.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGroupAdded(DMessengerEvents_OnGroupAddedEventHandler value)
        {
            // Connecting is lazy: no connection point is looked up until a handler is added. After
            // the last handler is removed this field is null again, so the next add reconnects.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // Each handler gets its own helper and its own Advise call. Three subscribed handlers
            // mean three separate advises on the same connection point, each with its own cookie.
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // Advise runs before the helper is stored, so if it throws, nothing is added to the
            // list. Unadvise accepts only the cookie that Advise gives, so the cookie goes
            // straight into the helper.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // Only this event's delegate field is set. The helper's other delegate fields stay
            // null, which lets the remove accessors for other events pass over it.
            item.m_OnGroupAddedDelegate = value;
            // Adding the same delegate twice creates two helpers and two advises, and each remove
            // call takes away only one of them.
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGroupNameChanged(DMessengerEvents_OnGroupNameChangedEventHandler value)
        {
            // If Init throws because FindConnectionPoint fails, this field stays null. The
            // exception reaches the caller before any helper is created, and the next add tries
            // Init again.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // The helper object itself is passed to Advise as the sink, and the cookie written
            // back identifies this one connection for a later Unadvise.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnGroupNameChangedDelegate = value;
            // Helpers are appended at the end, so the lower an index, the older the subscription
            // it holds among those still present.
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGroupRemoved(DMessengerEvents_OnGroupRemovedEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // There is no check for an equal delegate already in the list, so subscribing one
            // handler twice leaves two advised connections for it.
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnGroupRemovedDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactAddedToGroup(DMessengerEvents_OnContactAddedToGroupEventHandler value)
        {
            // The null test runs inside the instance lock. Two threads adding first handlers at
            // the same time therefore can't both run Init and look up the connection point twice.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactAddedToGroupDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactRemovedFromGroup(DMessengerEvents_OnContactRemovedFromGroupEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // Helpers are not shared between events. A handler for this event and one for
            // OnGroupAdded take two list entries and two advises.
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactRemovedFromGroupDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnIMWindowCreated(DMessengerEvents_OnIMWindowCreatedEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // If Advise throws, the new helper is dropped and the list is unchanged. Init may
            // already have run in this call, so the connection point can stay found.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnIMWindowCreatedDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnIMWindowDestroyed(DMessengerEvents_OnIMWindowDestroyedEventHandler value)
        {
            // When Init succeeds here but Advise then throws, the connection point and an empty
            // list remain. The next add skips Init and advises on the same point.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnIMWindowDestroyedDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnIMWindowContactAdded(DMessengerEvents_OnIMWindowContactAddedEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // The list mixes helpers for every event kind, so its length counts all subscriptions,
            // not only those for OnIMWindowContactAdded.
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnIMWindowContactAddedDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnIMWindowContactRemoved(DMessengerEvents_OnIMWindowContactRemovedEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // The helper's cookie is an out argument that Advise writes. It has no meaning before
            // that call returns.
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnIMWindowContactRemovedDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnAppShutdown(DMessengerEvents_OnAppShutdownEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnAppShutdownDelegate = value;
            // Example: with two helpers already stored for other events, this one goes in at index
            // 2 and the list holds 3. Removing any one of the three later leaves the connection
            // point open, because 3 is greater than 1.
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnSignin(DMessengerEvents_OnSigninEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                // Init also replaces the list with a new empty one. It is reached only when the
                // connection point is null, and the remove accessors always null the list whenever
                // they null the point.
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnSigninDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnSignout(DMessengerEvents_OnSignoutEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // Subscribing here while handlers for other events exist reuses the connection point
            // that Init found earlier. Only a subscription made while no connection point is held
            // triggers Init.
            item.m_OnSignoutDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactListAdd(DMessengerEvents_OnContactListAddEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // Trace from an empty provider: m_ConnectionPoint is null, so Init finds the point and
            // makes an empty list. Advise then gives this helper its cookie, and the list ends
            // with one entry.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactListAddDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactListRemove(DMessengerEvents_OnContactListRemoveEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // All helpers are advised on the one connection point found for DMessengerEvents,
            // whichever event delegate they carry.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactListRemoveDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnMyFriendlyNameChange(DMessengerEvents_OnMyFriendlyNameChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // Because a new sink object is made each time, one handler subscribed to two events
            // gets two helpers, one per event field.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnMyFriendlyNameChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnMyStatusChange(DMessengerEvents_OnMyStatusChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // The helper is stored only after Advise returns, so every helper in the list has a
            // cookie from a completed Advise for the remove accessors to pass to Unadvise.
            item.m_OnMyStatusChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnMyPhoneChange(DMessengerEvents_OnMyPhoneChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // The out parameter writes straight into the helper's field, so the cookie is kept
            // only in the helper.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnMyPhoneChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnMyPropertyChange(DMessengerEvents_OnMyPropertyChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnMyPropertyChangeDelegate = value;
            // The list is an untyped ArrayList. The remove accessors cast each entry back to
            // DMessengerEvents_SinkHelper, which relies on only these accessors adding to it.
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactFriendlyNameChange(DMessengerEvents_OnContactFriendlyNameChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                // Init has no lock of its own. It runs under this accessor's instance lock because
                // it is called from inside it.
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactFriendlyNameChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactStatusChange(DMessengerEvents_OnContactStatusChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            // Each Advise registers a new connection, and the cookie it returns is what
            // remove_OnContactStatusChange passes to Unadvise.
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactStatusChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactPropertyChange(DMessengerEvents_OnContactPropertyChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // With the other delegate fields left null, this helper can be matched only by
            // remove_OnContactPropertyChange.
            item.m_OnContactPropertyChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactBlockChange(DMessengerEvents_OnContactBlockChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // Example: adding handler h twice here gives helpers at two indexes, say 0 and 1. One
            // remove_OnContactBlockChange(h) removes index 0, and a second call removes the other.
            item.m_OnContactBlockChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactPagerChange(DMessengerEvents_OnContactPagerChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactPagerChangeDelegate = value;
            // The list has no size limit. It grows by one helper and one advise for every
            // subscription.
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnContactPhoneChange(DMessengerEvents_OnContactPhoneChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                // This is checked on every call. Once connected, later adds skip Init and cost one
                // Advise each.
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnContactPhoneChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnUnreadEmailChange(DMessengerEvents_OnUnreadEmailChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            // The delegate is stored as given, and remove_OnUnreadEmailChange later compares
            // against this exact field.
            item.m_OnUnreadEmailChangeDelegate = value;
            this.m_aEventSinkHelpers.Add(item);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnEmoticonListChange(DMessengerEvents_OnEmoticonListChangeEventHandler value)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            DMessengerEvents_SinkHelper item = new DMessengerEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
            item.m_OnEmoticonListChangeDelegate = value;
            // After this line the subscription is complete: the point is connected, the helper
            // holds its cookie and delegate, and remove_OnEmoticonListChange can find it.
            this.m_aEventSinkHelpers.Add(item);
        }

        /// <summary>
        /// Called only from the add accessors, while they hold the instance lock and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP;
            // The connection point is looked up by the IID of DMessengerEvents, the source
            // interface whose events this provider connects.
            Guid iID = typeof(DMessengerEvents).GUID;
            // Asks the source's container for the connection point of that interface. A failing
            // HRESULT comes back as an exception, so neither field below is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // Starts a fresh empty list. When the remove accessors release the point, they do so
            // only after the list has emptied.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locks the instance like the add accessors, so the list can't change between reading its
        /// count and removing an entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGroupAdded(DMessengerEvents_OnGroupAddedEventHandler value)
        {
            // Null means no handler has been added since construction or since the last removal.
            // The call then has no effect, as it also has for a handler that was never added.
            if (this.m_aEventSinkHelpers != null)
            {
                // count is read once before the loop. That stays correct because the loop returns
                // right after its single RemoveAt and never reads the list again.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    // The cast expects every entry to be a sink helper, which holds because only
                    // the add accessors put items in this list.
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Helpers added for other events have null here and are skipped.
                    // Delegate.Equals compares target and method, so a separately created delegate
                    // for the same method on the same object matches the stored one.
                    if ((helper.m_OnGroupAddedDelegate != null) && helper.m_OnGroupAddedDelegate.Equals(value))
                    {
                        // The entry leaves the list before Unadvise runs. If Unadvise throws, the
                        // helper is already gone from the list.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Passes the cookie that this helper's own Advise returned, which ends
                        // only that helper's connection.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before removal, so count <= 1 means the list is now
                        // empty. Example: with two helpers, the first remove sees count 2 and
                        // keeps the connection, and the second sees count 1 and releases it.
                        if (count <= 1)
                        {
                            // ReleaseComObject lowers the reference count of the runtime callable
                            // wrapper around the connection point.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // This field and the list go back to null together, restoring the
                            // state before the first add so the next add runs Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Returning after the first match removes one helper even when the same
                        // delegate was added several times, and the earliest-added one goes first.
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGroupNameChanged(DMessengerEvents_OnGroupNameChangedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A null value never matches, because Delegate.Equals(null) returns false.
                    if ((helper.m_OnGroupNameChangedDelegate != null) && helper.m_OnGroupNameChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGroupRemoved(DMessengerEvents_OnGroupRemovedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGroupRemovedDelegate != null) && helper.m_OnGroupRemovedDelegate.Equals(value))
                    {
                        // RemoveAt shifts later entries down by one. This doesn't affect the call,
                        // because the loop ends right after.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactAddedToGroup(DMessengerEvents_OnContactAddedToGroupEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                // Example: with three helpers for other events and none for this one, count is 3,
                // all three fail the null check, and the method returns with nothing changed.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactAddedToGroupDelegate != null) && helper.m_OnContactAddedToGroupDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactRemovedFromGroup(DMessengerEvents_OnContactRemovedFromGroupEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactRemovedFromGroupDelegate != null) && helper.m_OnContactRemovedFromGroupDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count includes helpers for every event, not only this one, so the point
                        // is released only when no handler of any event remains.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnIMWindowCreated(DMessengerEvents_OnIMWindowCreatedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnIMWindowCreatedDelegate != null) && helper.m_OnIMWindowCreatedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise ends the connection registered under this cookie. The removed
                        // helper object itself is not changed.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            // The wrapper is released here and the field is nulled on the next
                            // line, so this provider doesn't use the released wrapper again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnIMWindowDestroyed(DMessengerEvents_OnIMWindowDestroyedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnIMWindowDestroyedDelegate != null) && helper.m_OnIMWindowDestroyedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnIMWindowContactAdded(DMessengerEvents_OnIMWindowContactAddedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                // Looping by index instead of foreach lets the body call RemoveAt without
                // invalidating an enumerator.
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnIMWindowContactAddedDelegate != null) && helper.m_OnIMWindowContactAddedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnIMWindowContactRemoved(DMessengerEvents_OnIMWindowContactRemovedEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A delegate created anew from the same method and target as the subscribed
                    // one still counts as equal here, so callers need not keep the original
                    // instance.
                    if ((helper.m_OnIMWindowContactRemovedDelegate != null) && helper.m_OnIMWindowContactRemovedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnAppShutdown(DMessengerEvents_OnAppShutdownEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                // count is taken under the instance lock, so no add can grow the list while this
                // scan runs.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnAppShutdownDelegate != null) && helper.m_OnAppShutdownDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: one OnAppShutdown helper and nothing else. count is 1, the
                        // helper is removed and unadvised, and 1 <= 1 releases the point and nulls
                        // both fields.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnSignin(DMessengerEvents_OnSigninEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnSigninDelegate != null) && helper.m_OnSigninDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnSignout(DMessengerEvents_OnSignoutEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnSignoutDelegate != null) && helper.m_OnSignoutDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // If Unadvise throws, the exception leaves the method after the entry is
                        // already gone, and the release step below is skipped.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactListAdd(DMessengerEvents_OnContactListAddEventHandler value)
        {
            // A remove before any add finds a null list and returns. No remove accessor ever looks
            // up a connection point.
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactListAddDelegate != null) && helper.m_OnContactListAddDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactListRemove(DMessengerEvents_OnContactListRemoveEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactListRemoveDelegate != null) && helper.m_OnContactListRemoveDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling the list as well as the point keeps the two in step. The add
                            // accessors test only the point, and Init recreates the list.
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnMyFriendlyNameChange(DMessengerEvents_OnMyFriendlyNameChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    // Entries are cast back from object. Anything other than a
                    // DMessengerEvents_SinkHelper would throw InvalidCastException here.
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMyFriendlyNameChangeDelegate != null) && helper.m_OnMyFriendlyNameChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnMyStatusChange(DMessengerEvents_OnMyStatusChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Only the field for this event is compared. A handler subscribed to both this
                    // and another event is removed from this one only.
                    if ((helper.m_OnMyStatusChangeDelegate != null) && helper.m_OnMyStatusChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnMyPhoneChange(DMessengerEvents_OnMyPhoneChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMyPhoneChangeDelegate != null) && helper.m_OnMyPhoneChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: three helpers in the list, with a match at index 1. count is 3,
                        // so after removal two helpers remain and the connection point stays held.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnMyPropertyChange(DMessengerEvents_OnMyPropertyChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMyPropertyChangeDelegate != null) && helper.m_OnMyPropertyChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Returning at the first match means each call undoes at most one
                        // subscription.
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactFriendlyNameChange(DMessengerEvents_OnContactFriendlyNameChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactFriendlyNameChangeDelegate != null) && helper.m_OnContactFriendlyNameChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            // Releasing happens only after Unadvise has succeeded for the last
                            // helper, so the point is released with no connections left from this
                            // provider.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactStatusChange(DMessengerEvents_OnContactStatusChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                // A value that matches nothing makes the loop run through all count entries and
                // return without changes.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactStatusChangeDelegate != null) && helper.m_OnContactStatusChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactPropertyChange(DMessengerEvents_OnContactPropertyChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // The stored field is the receiver of Equals and value is the argument, and
                    // the stored field was null-checked first.
                    if ((helper.m_OnContactPropertyChangeDelegate != null) && helper.m_OnContactPropertyChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactBlockChange(DMessengerEvents_OnContactBlockChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactBlockChangeDelegate != null) && helper.m_OnContactBlockChangeDelegate.Equals(value))
                    {
                        // After RemoveAt the list is one shorter, but the local count keeps the
                        // old size for the test below.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactPagerChange(DMessengerEvents_OnContactPagerChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnContactPagerChangeDelegate != null) && helper.m_OnContactPagerChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnContactPhoneChange(DMessengerEvents_OnContactPhoneChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A handler subscribed to OnContactPhoneChange and to OnContactPagerChange has
                    // two helpers, and this compares only the phone-change field.
                    if ((helper.m_OnContactPhoneChangeDelegate != null) && helper.m_OnContactPhoneChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnUnreadEmailChange(DMessengerEvents_OnUnreadEmailChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnUnreadEmailChangeDelegate != null) && helper.m_OnUnreadEmailChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With the list set to null, a later remove on any event returns at
                            // its null check until an add reconnects.
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Last of the remove accessors, all with the same shape: scan in order, remove the first
        /// match, unadvise it, and release the point when the list empties.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnEmoticonListChange(DMessengerEvents_OnEmoticonListChangeEventHandler value)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                // Example: list of [OnGroupAdded helper, OnEmoticonListChange helper]. count is 2,
                // index 0 is skipped by the null check, and index 1 matches.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    DMessengerEvents_SinkHelper helper = (DMessengerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnEmoticonListChangeDelegate != null) && helper.m_OnEmoticonListChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With count 2 in the example above, one helper remains after removal, so
                        // the point is kept.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Leaves immediately so the stale count and shifted indexes are never
                        // used.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// No connection is made here. Looking up the connection point waits for the first add.
        /// </summary>
        public DMessengerEvents_EventProvider(object source)
        {
            // The cast throws InvalidCastException if source does not implement
            // IConnectionPointContainer, so an unsuitable source fails at construction rather than
            // at the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        public void Dispose()
        {
            this.Disconnect();
            // GC.SuppressFinalize tells the runtime not to run a finalizer for this object,
            // because Dispose has already run Disconnect.
            GC.SuppressFinalize(this);
        }
    }
}
