// A stand-in for the messenger client, the Windows COM server behind MessengerClass that these
// machines lack. It is not the client: it keeps advised sinks on its one connection point, raises
// events to them when told to, and signs in and out by raising the events the client raises then.
namespace MessengerAPI
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class MessengerStandIn : Messenger, IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        private readonly SortedDictionary<int, DMessengerEvents> sinks = new SortedDictionary<int, DMessengerEvents>();
        private int lastCookie;
        private DMessengerEvents_Event provider;

        /// <summary>
        /// Does for this object what the runtime does for a MessengerClass object: creates, on
        /// first use, the provider that DMessengerEvents_Event's ComEventInterface names, with
        /// this object as its source.
        /// </summary>
        private DMessengerEvents_Event Provider
        {
            get
            {
                if (this.provider == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(DMessengerEvents_Event), typeof(ComEventInterfaceAttribute));
                    this.provider = (DMessengerEvents_Event) Activator.CreateInstance(attribute.EventProvider, this);
                    // The provider's finalizer hands its connection point, this object, to
                    // Marshal.ReleaseComObject, which throws here, where there is no COM, and would
                    // end the process from the finalizer thread.
                    GC.SuppressFinalize(this.provider);
                }
                return this.provider;
            }
        }

        /// <summary>
        /// The client raising an event: every advised sink is called, in the order advised.
        /// </summary>
        public void Raise(Action<DMessengerEvents> call)
        {
            foreach (DMessengerEvents sink in new List<DMessengerEvents>(this.sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(DMessengerEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(DMessengerEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (DMessengerEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

        /// <summary>
        /// This method and the others here that throw NotSupportedException do nothing but throw,
        /// where the client carries out the request. Of the messenger methods in the stub, only
        /// Signin and Signout act.
        /// </summary>
        public void ViewProfile(object vContact) => throw new NotSupportedException();
        public object StartVoice(object vContact) => throw new NotSupportedException();
        public object InviteApp(object vContact, string bstrAppID) => throw new NotSupportedException();
        public void SendMail(object vContact) => throw new NotSupportedException();
        public void OpenInbox() => throw new NotSupportedException();
        public object SendFile(object vContact, string bstrFileName) => throw new NotSupportedException();

        public void Signout()
        {
            this.Raise(sink => sink.OnSignout());
        }

        /// <summary>
        /// Ignores the window, name and password. It at once raises OnSignin with hr 0 and then
        /// OnMyStatusChange with MISTATUS_ONLINE to each sink, so sign-in always succeeds here,
        /// unlike the client, which checks the credentials and can fail.
        /// </summary>
        public void Signin(int hwndParent, string bstrSigninName, string bstrPassword)
        {
            this.Raise(sink => sink.OnSignin(0));
            this.Raise(sink => sink.OnMyStatusChange(0, MISTATUS.MISTATUS_ONLINE));
        }

        public object GetContact(string bstrSigninName, string bstrServiceId) => throw new NotSupportedException();
        public void OptionsPages(int hwndParent, MOPTIONPAGE MOPTIONPAGE) => throw new NotSupportedException();
        public void AddContact(int hwndParent, string bstrEMail) => throw new NotSupportedException();
        public void FindContact(int hwndParent, string bstrFirstName, string bstrLastName, object vbstrCity, object vbstrState, object vbstrCountry) => throw new NotSupportedException();
        public object InstantMessage(object vContact) => throw new NotSupportedException();
        public object Phone(object vContact, MPHONE_TYPE ePhoneNumber, string bstrNumber) => throw new NotSupportedException();
        public void MediaWizard(int hwndParent) => throw new NotSupportedException();
        public object Page(object vContact) => throw new NotSupportedException();
        public void AutoSignin() => throw new NotSupportedException();
        public string get_MyPhoneNumber(MPHONE_TYPE PhoneType) => throw new NotSupportedException();
        public object get_MyProperty(MCONTACTPROPERTY ePropType) => throw new NotSupportedException();
        public void set_MyProperty(MCONTACTPROPERTY ePropType, object pvPropVal) => throw new NotSupportedException();
        public object StartVideo(object vContact) => throw new NotSupportedException();
        public object CreateGroup(string bstrName, object vService) => throw new NotSupportedException();
        public object get_Property(MMESSENGERPROPERTY ePropType) => throw new NotSupportedException();
        public void set_Property(MMESSENGERPROPERTY ePropType, object pvPropVal) => throw new NotSupportedException();
        public void ShowContactCard(object vContactId, int hwndParentWindow, int top, int left, int bottom, int right, int options) => throw new NotSupportedException();
        public void HideContactCard(int hwndParentWindow) => throw new NotSupportedException();
        public void FetchUserTile(object vContactId, int applicationId, int options) => throw new NotSupportedException();

        public event DMessengerEvents_OnGroupAddedEventHandler OnGroupAdded
        {
            add
            {
                this.Provider.OnGroupAdded += value;
            }
            remove
            {
                this.Provider.OnGroupAdded -= value;
            }
        }

        public event DMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved
        {
            add
            {
                this.Provider.OnGroupRemoved += value;
            }
            remove
            {
                this.Provider.OnGroupRemoved -= value;
            }
        }

        public event DMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged
        {
            add
            {
                this.Provider.OnGroupNameChanged += value;
            }
            remove
            {
                this.Provider.OnGroupNameChanged -= value;
            }
        }

        public event DMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup
        {
            add
            {
                this.Provider.OnContactAddedToGroup += value;
            }
            remove
            {
                this.Provider.OnContactAddedToGroup -= value;
            }
        }

        public event DMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup
        {
            add
            {
                this.Provider.OnContactRemovedFromGroup += value;
            }
            remove
            {
                this.Provider.OnContactRemovedFromGroup -= value;
            }
        }

        public event DMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated
        {
            add
            {
                this.Provider.OnIMWindowCreated += value;
            }
            remove
            {
                this.Provider.OnIMWindowCreated -= value;
            }
        }

        public event DMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed
        {
            add
            {
                this.Provider.OnIMWindowDestroyed += value;
            }
            remove
            {
                this.Provider.OnIMWindowDestroyed -= value;
            }
        }

        public event DMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded
        {
            add
            {
                this.Provider.OnIMWindowContactAdded += value;
            }
            remove
            {
                this.Provider.OnIMWindowContactAdded -= value;
            }
        }

        public event DMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved
        {
            add
            {
                this.Provider.OnIMWindowContactRemoved += value;
            }
            remove
            {
                this.Provider.OnIMWindowContactRemoved -= value;
            }
        }

        public event DMessengerEvents_OnAppShutdownEventHandler OnAppShutdown
        {
            add
            {
                this.Provider.OnAppShutdown += value;
            }
            remove
            {
                this.Provider.OnAppShutdown -= value;
            }
        }

        public event DMessengerEvents_OnSigninEventHandler OnSignin
        {
            add
            {
                this.Provider.OnSignin += value;
            }
            remove
            {
                this.Provider.OnSignin -= value;
            }
        }

        public event DMessengerEvents_OnSignoutEventHandler OnSignout
        {
            add
            {
                this.Provider.OnSignout += value;
            }
            remove
            {
                this.Provider.OnSignout -= value;
            }
        }

        public event DMessengerEvents_OnContactListAddEventHandler OnContactListAdd
        {
            add
            {
                this.Provider.OnContactListAdd += value;
            }
            remove
            {
                this.Provider.OnContactListAdd -= value;
            }
        }

        public event DMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove
        {
            add
            {
                this.Provider.OnContactListRemove += value;
            }
            remove
            {
                this.Provider.OnContactListRemove -= value;
            }
        }

        public event DMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange
        {
            add
            {
                this.Provider.OnMyFriendlyNameChange += value;
            }
            remove
            {
                this.Provider.OnMyFriendlyNameChange -= value;
            }
        }

        public event DMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange
        {
            add
            {
                this.Provider.OnMyStatusChange += value;
            }
            remove
            {
                this.Provider.OnMyStatusChange -= value;
            }
        }

        public event DMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange
        {
            add
            {
                this.Provider.OnMyPhoneChange += value;
            }
            remove
            {
                this.Provider.OnMyPhoneChange -= value;
            }
        }

        public event DMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange
        {
            add
            {
                this.Provider.OnMyPropertyChange += value;
            }
            remove
            {
                this.Provider.OnMyPropertyChange -= value;
            }
        }

        public event DMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange
        {
            add
            {
                this.Provider.OnContactFriendlyNameChange += value;
            }
            remove
            {
                this.Provider.OnContactFriendlyNameChange -= value;
            }
        }

        public event DMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange
        {
            add
            {
                this.Provider.OnContactStatusChange += value;
            }
            remove
            {
                this.Provider.OnContactStatusChange -= value;
            }
        }

        public event DMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange
        {
            add
            {
                this.Provider.OnContactPropertyChange += value;
            }
            remove
            {
                this.Provider.OnContactPropertyChange -= value;
            }
        }

        public event DMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange
        {
            add
            {
                this.Provider.OnContactBlockChange += value;
            }
            remove
            {
                this.Provider.OnContactBlockChange -= value;
            }
        }

        public event DMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange
        {
            add
            {
                this.Provider.OnContactPagerChange += value;
            }
            remove
            {
                this.Provider.OnContactPagerChange -= value;
            }
        }

        public event DMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange
        {
            add
            {
                this.Provider.OnContactPhoneChange += value;
            }
            remove
            {
                this.Provider.OnContactPhoneChange -= value;
            }
        }

        public event DMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange
        {
            add
            {
                this.Provider.OnUnreadEmailChange += value;
            }
            remove
            {
                this.Provider.OnUnreadEmailChange -= value;
            }
        }

        public event DMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange
        {
            add
            {
                this.Provider.OnEmoticonListChange += value;
            }
            remove
            {
                this.Provider.OnEmoticonListChange -= value;
            }
        }
    }
}
