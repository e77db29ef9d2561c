/*
 * Declares 26 managed events, each named after a DMessengerEvents method, so callers subscribe
 * with += and -= instead of implementing the DMessengerEvents sink themselves. Messenger inherits
 * this interface. MessengerStandIn's Provider reads its ComEventInterface attribute to build
 * DMessengerEvents_EventProvider, which then receives every add and remove made through it.
 * ComVisible(false) keeps the interface out of what COM sees.
 */
namespace MessengerAPI
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The managed events of DMessengerEvents. ComEventInterface names the provider that whoever
    /// hands out these events for a MessengerClass object creates to connect them.
    /// </summary>
    [ComEventInterface(typeof(DMessengerEvents), typeof(DMessengerEvents_EventProvider)), ComVisible(false)]
    public interface DMessengerEvents_Event
    {
        /// <summary>
        /// Each event's handler takes the arguments of the DMessengerEvents method of the same
        /// name, in that method's order. The tests raise every one of these with distinct values
        /// and expect them back unchanged.
        /// </summary>
        event DMessengerEvents_OnGroupAddedEventHandler OnGroupAdded;
        event DMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved;
        event DMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged;
        event DMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup;
        event DMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup;
        event DMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated;
        event DMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed;
        event DMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded;
        event DMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved;
        event DMessengerEvents_OnAppShutdownEventHandler OnAppShutdown;
        event DMessengerEvents_OnSigninEventHandler OnSignin;
        event DMessengerEvents_OnSignoutEventHandler OnSignout;
        event DMessengerEvents_OnContactListAddEventHandler OnContactListAdd;
        event DMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove;
        event DMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange;
        event DMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange;
        event DMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange;
        event DMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange;
        event DMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange;
        event DMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange;
        event DMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange;
        event DMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange;
        event DMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange;
        event DMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange;
        /// <summary>
        /// This is the only event here whose handler gets an argument by ref, so what the handler
        /// leaves in the flag reaches the variable the raiser passed.
        /// </summary>
        event DMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange;
        event DMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange;
    }
}
