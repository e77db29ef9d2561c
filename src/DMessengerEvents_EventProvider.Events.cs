/*
 * Routes the DMessengerEvents_Event interface to this provider's own add_ and remove_ methods.
 * Every event accessor here is an explicit interface implementation that passes its handler,
 * unchanged, to the method named after the event. The connection state lives in m_ConnectionPoint
 * and m_aEventSinkHelpers. Disconnect walks that state, unadvising each sink helper's cookie on
 * the connection point, then releases the point and clears both fields. The finalizer calls
 * Disconnect when the provider is dropped, and Disconnect holds the provider's lock for the whole
 * teardown.
 */
namespace MessengerAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal sealed partial class DMessengerEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit implementation, so these accessors are reached only through a
        /// DMessengerEvents_Event reference, the type in which MessengerStandIn's Provider holds
        /// the provider. A variable of type DMessengerEvents_EventProvider sees no OnGroupAdded
        /// event.
        /// </summary>
        event DMessengerEvents_OnGroupAddedEventHandler DMessengerEvents_Event.OnGroupAdded
        {
            add
            {
                // The handler goes through unchanged. The tests show that a later -= removes only
                // a handler equal to one given here and leaves the others attached.
                this.add_OnGroupAdded(value);
            }
            remove
            {
                this.remove_OnGroupAdded(value);
            }
        }

        event DMessengerEvents_OnGroupRemovedEventHandler DMessengerEvents_Event.OnGroupRemoved
        {
            add
            {
                this.add_OnGroupRemoved(value);
            }
            remove
            {
                this.remove_OnGroupRemoved(value);
            }
        }

        event DMessengerEvents_OnGroupNameChangedEventHandler DMessengerEvents_Event.OnGroupNameChanged
        {
            add
            {
                this.add_OnGroupNameChanged(value);
            }
            remove
            {
                this.remove_OnGroupNameChanged(value);
            }
        }

        event DMessengerEvents_OnContactAddedToGroupEventHandler DMessengerEvents_Event.OnContactAddedToGroup
        {
            add
            {
                this.add_OnContactAddedToGroup(value);
            }
            remove
            {
                this.remove_OnContactAddedToGroup(value);
            }
        }

        event DMessengerEvents_OnContactRemovedFromGroupEventHandler DMessengerEvents_Event.OnContactRemovedFromGroup
        {
            add
            {
                this.add_OnContactRemovedFromGroup(value);
            }
            remove
            {
                this.remove_OnContactRemovedFromGroup(value);
            }
        }

        event DMessengerEvents_OnIMWindowCreatedEventHandler DMessengerEvents_Event.OnIMWindowCreated
        {
            add
            {
                this.add_OnIMWindowCreated(value);
            }
            remove
            {
                this.remove_OnIMWindowCreated(value);
            }
        }

        event DMessengerEvents_OnIMWindowDestroyedEventHandler DMessengerEvents_Event.OnIMWindowDestroyed
        {
            add
            {
                this.add_OnIMWindowDestroyed(value);
            }
            remove
            {
                this.remove_OnIMWindowDestroyed(value);
            }
        }

        event DMessengerEvents_OnIMWindowContactAddedEventHandler DMessengerEvents_Event.OnIMWindowContactAdded
        {
            add
            {
                this.add_OnIMWindowContactAdded(value);
            }
            remove
            {
                this.remove_OnIMWindowContactAdded(value);
            }
        }

        event DMessengerEvents_OnIMWindowContactRemovedEventHandler DMessengerEvents_Event.OnIMWindowContactRemoved
        {
            add
            {
                this.add_OnIMWindowContactRemoved(value);
            }
            remove
            {
                this.remove_OnIMWindowContactRemoved(value);
            }
        }

        event DMessengerEvents_OnAppShutdownEventHandler DMessengerEvents_Event.OnAppShutdown
        {
            add
            {
                this.add_OnAppShutdown(value);
            }
            remove
            {
                this.remove_OnAppShutdown(value);
            }
        }

        event DMessengerEvents_OnSigninEventHandler DMessengerEvents_Event.OnSignin
        {
            add
            {
                this.add_OnSignin(value);
            }
            remove
            {
                this.remove_OnSignin(value);
            }
        }

        event DMessengerEvents_OnSignoutEventHandler DMessengerEvents_Event.OnSignout
        {
            add
            {
                this.add_OnSignout(value);
            }
            remove
            {
                this.remove_OnSignout(value);
            }
        }

        event DMessengerEvents_OnContactListAddEventHandler DMessengerEvents_Event.OnContactListAdd
        {
            add
            {
                this.add_OnContactListAdd(value);
            }
            remove
            {
                this.remove_OnContactListAdd(value);
            }
        }

        event DMessengerEvents_OnContactListRemoveEventHandler DMessengerEvents_Event.OnContactListRemove
        {
            add
            {
                this.add_OnContactListRemove(value);
            }
            remove
            {
                this.remove_OnContactListRemove(value);
            }
        }

        event DMessengerEvents_OnMyFriendlyNameChangeEventHandler DMessengerEvents_Event.OnMyFriendlyNameChange
        {
            add
            {
                this.add_OnMyFriendlyNameChange(value);
            }
            remove
            {
                this.remove_OnMyFriendlyNameChange(value);
            }
        }

        event DMessengerEvents_OnMyStatusChangeEventHandler DMessengerEvents_Event.OnMyStatusChange
        {
            add
            {
                this.add_OnMyStatusChange(value);
            }
            remove
            {
                this.remove_OnMyStatusChange(value);
            }
        }

        event DMessengerEvents_OnMyPhoneChangeEventHandler DMessengerEvents_Event.OnMyPhoneChange
        {
            add
            {
                this.add_OnMyPhoneChange(value);
            }
            remove
            {
                this.remove_OnMyPhoneChange(value);
            }
        }

        event DMessengerEvents_OnMyPropertyChangeEventHandler DMessengerEvents_Event.OnMyPropertyChange
        {
            add
            {
                this.add_OnMyPropertyChange(value);
            }
            remove
            {
                this.remove_OnMyPropertyChange(value);
            }
        }

        event DMessengerEvents_OnContactFriendlyNameChangeEventHandler DMessengerEvents_Event.OnContactFriendlyNameChange
        {
            add
            {
                this.add_OnContactFriendlyNameChange(value);
            }
            remove
            {
                this.remove_OnContactFriendlyNameChange(value);
            }
        }

        event DMessengerEvents_OnContactStatusChangeEventHandler DMessengerEvents_Event.OnContactStatusChange
        {
            add
            {
                this.add_OnContactStatusChange(value);
            }
            remove
            {
                this.remove_OnContactStatusChange(value);
            }
        }

        event DMessengerEvents_OnContactPropertyChangeEventHandler DMessengerEvents_Event.OnContactPropertyChange
        {
            add
            {
                this.add_OnContactPropertyChange(value);
            }
            remove
            {
                this.remove_OnContactPropertyChange(value);
            }
        }

        event DMessengerEvents_OnContactBlockChangeEventHandler DMessengerEvents_Event.OnContactBlockChange
        {
            add
            {
                this.add_OnContactBlockChange(value);
            }
            remove
            {
                this.remove_OnContactBlockChange(value);
            }
        }

        event DMessengerEvents_OnContactPagerChangeEventHandler DMessengerEvents_Event.OnContactPagerChange
        {
            add
            {
                this.add_OnContactPagerChange(value);
            }
            remove
            {
                this.remove_OnContactPagerChange(value);
            }
        }

        event DMessengerEvents_OnContactPhoneChangeEventHandler DMessengerEvents_Event.OnContactPhoneChange
        {
            add
            {
                this.add_OnContactPhoneChange(value);
            }
            remove
            {
                this.remove_OnContactPhoneChange(value);
            }
        }

        event DMessengerEvents_OnUnreadEmailChangeEventHandler DMessengerEvents_Event.OnUnreadEmailChange
        {
            add
            {
                this.add_OnUnreadEmailChange(value);
            }
            remove
            {
                this.remove_OnUnreadEmailChange(value);
            }
        }

        /// <summary>
        /// This is the last of the 26 accessor pairs. Every pair must call the add_ and remove_ of
        /// its own event, since a wrong name would hand a handler another event's calls; the test
        /// that raises each event in turn detects that.
        /// </summary>
        event DMessengerEvents_OnEmoticonListChangeEventHandler DMessengerEvents_Event.OnEmoticonListChange
        {
            add
            {
                this.add_OnEmoticonListChange(value);
            }
            remove
            {
                this.remove_OnEmoticonListChange(value);
            }
        }

        /// <summary>
        /// Runs when the provider is collected without Dispose, and disconnects as Dispose does.
        /// </summary>
        ~DMessengerEvents_EventProvider()
        {
            // This runs on the finalizer thread, where any exception from Disconnect ends the
            // process.
            this.Disconnect();
        }

        /// <summary>
        /// Disconnects every helper still advised and releases the connection point, leaving both
        /// fields null, so a later add connects again.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void Disconnect()
        {
            // A null connection point means there is nothing to tear down, so a second call, or a
            // finalizer call after an earlier Disconnect, returns at once. Synchronized holds this
            // provider's lock for the whole call, so two callers cannot unadvise the same helpers.
            if (this.m_ConnectionPoint != null)
            {
                // Each helper holds the cookie that Advise returned for it, and all of them are
                // unadvised on the one connection point in m_ConnectionPoint.
                foreach (DMessengerEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                // The fields are cleared only after every step above has succeeded, so no cookie
                // is lost while its helper is still advised.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
