namespace MessengerAPI {
    
    
    /// <summary>
    /// Sink helper is used by dynamic implementations of the DMessengerEvents source interface to hook up
    /// event handlers. 
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DMessengerEvents_SinkHelper : MessengerAPI.DMessengerEvents {
        
        /// <summary>
        /// Handler delegate for OnGroupAdded
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnGroupAddedEventHandler m_OnGroupAddedDelegate;
        
        /// <summary>
        /// Handler delegate for OnGroupRemoved
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnGroupRemovedEventHandler m_OnGroupRemovedDelegate;
        
        /// <summary>
        /// Handler delegate for OnGroupNameChanged
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnGroupNameChangedEventHandler m_OnGroupNameChangedDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactAddedToGroup
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactAddedToGroupEventHandler m_OnContactAddedToGroupDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactRemovedFromGroup
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactRemovedFromGroupEventHandler m_OnContactRemovedFromGroupDelegate;
        
        /// <summary>
        /// Handler delegate for OnIMWindowCreated
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnIMWindowCreatedEventHandler m_OnIMWindowCreatedDelegate;
        
        /// <summary>
        /// Handler delegate for OnIMWindowDestroyed
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnIMWindowDestroyedEventHandler m_OnIMWindowDestroyedDelegate;
        
        /// <summary>
        /// Handler delegate for OnIMWindowContactAdded
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnIMWindowContactAddedEventHandler m_OnIMWindowContactAddedDelegate;
        
        /// <summary>
        /// Handler delegate for OnIMWindowContactRemoved
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnIMWindowContactRemovedEventHandler m_OnIMWindowContactRemovedDelegate;
        
        /// <summary>
        /// Handler delegate for OnAppShutdown
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnAppShutdownEventHandler m_OnAppShutdownDelegate;
        
        /// <summary>
        /// Handler delegate for OnSignin
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnSigninEventHandler m_OnSigninDelegate;
        
        /// <summary>
        /// Handler delegate for OnSignout
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnSignoutEventHandler m_OnSignoutDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactListAdd
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactListAddEventHandler m_OnContactListAddDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactListRemove
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactListRemoveEventHandler m_OnContactListRemoveDelegate;
        
        /// <summary>
        /// Handler delegate for OnMyFriendlyNameChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnMyFriendlyNameChangeEventHandler m_OnMyFriendlyNameChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnMyStatusChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnMyStatusChangeEventHandler m_OnMyStatusChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnMyPhoneChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnMyPhoneChangeEventHandler m_OnMyPhoneChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnMyPropertyChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnMyPropertyChangeEventHandler m_OnMyPropertyChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactFriendlyNameChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactFriendlyNameChangeEventHandler m_OnContactFriendlyNameChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactStatusChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactStatusChangeEventHandler m_OnContactStatusChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactPropertyChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactPropertyChangeEventHandler m_OnContactPropertyChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactBlockChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactBlockChangeEventHandler m_OnContactBlockChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactPagerChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactPagerChangeEventHandler m_OnContactPagerChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnContactPhoneChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnContactPhoneChangeEventHandler m_OnContactPhoneChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnUnreadEmailChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnUnreadEmailChangeEventHandler m_OnUnreadEmailChangeDelegate;
        
        /// <summary>
        /// Handler delegate for OnEmoticonListChange
        /// </summary>
        public MessengerAPI.DMessengerEvents_OnEmoticonListChangeEventHandler m_OnEmoticonListChangeDelegate;
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnGroupAdded
        /// </summary>
        public void OnGroupAdded(int hr, object pMGroup) {
            // Every event method follows one rule. It reads the handler field, calls it only when
            // the field is non-null, and passes the arguments through in the same order without
            // changing them. An event that has no handler is dropped without error.
            if (this.m_OnGroupAddedDelegate != null) {
                // Anything the handler throws is not caught here, so it passes back out through
                // this method to the messenger client that raised the event.
                this.m_OnGroupAddedDelegate(hr, pMGroup);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnGroupRemoved
        /// </summary>
        public void OnGroupRemoved(int hr, object pMGroup) {
            if (this.m_OnGroupRemovedDelegate != null) {
                this.m_OnGroupRemovedDelegate(hr, pMGroup);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnGroupNameChanged
        /// </summary>
        public void OnGroupNameChanged(int hr, object pMGroup) {
            if (this.m_OnGroupNameChangedDelegate != null) {
                this.m_OnGroupNameChangedDelegate(hr, pMGroup);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactAddedToGroup
        /// </summary>
        public void OnContactAddedToGroup(int hr, object pMGroup, object pMContact) {
            if (this.m_OnContactAddedToGroupDelegate != null) {
                this.m_OnContactAddedToGroupDelegate(hr, pMGroup, pMContact);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactRemovedFromGroup
        /// </summary>
        public void OnContactRemovedFromGroup(int hr, object pMGroup, object pMContact) {
            if (this.m_OnContactRemovedFromGroupDelegate != null) {
                this.m_OnContactRemovedFromGroupDelegate(hr, pMGroup, pMContact);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnIMWindowCreated
        /// </summary>
        public void OnIMWindowCreated(object pIMWindow) {
            // The window object comes through typed as object. Casting it to a specific interface
            // is left to the handler.
            if (this.m_OnIMWindowCreatedDelegate != null) {
                this.m_OnIMWindowCreatedDelegate(pIMWindow);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnIMWindowDestroyed
        /// </summary>
        public void OnIMWindowDestroyed(object pIMWindow) {
            if (this.m_OnIMWindowDestroyedDelegate != null) {
                this.m_OnIMWindowDestroyedDelegate(pIMWindow);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnIMWindowContactAdded
        /// </summary>
        public void OnIMWindowContactAdded(object pContact, object pIMWindow) {
            // The first argument is the contact and the second is the window. Both are forwarded
            // without type checks.
            if (this.m_OnIMWindowContactAddedDelegate != null) {
                this.m_OnIMWindowContactAddedDelegate(pContact, pIMWindow);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnIMWindowContactRemoved
        /// </summary>
        public void OnIMWindowContactRemoved(object pContact, object pIMWindow) {
            if (this.m_OnIMWindowContactRemovedDelegate != null) {
                this.m_OnIMWindowContactRemovedDelegate(pContact, pIMWindow);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnAppShutdown
        /// </summary>
        public void OnAppShutdown() {
            // OnAppShutdown has no arguments. The only thing this sink does is forward the notice
            // to the registered handler.
            if (this.m_OnAppShutdownDelegate != null) {
                this.m_OnAppShutdownDelegate();
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnSignin
        /// </summary>
        public void OnSignin(int hr) {
            // The int argument goes to the handler as it is. This sink never reads or checks its
            // value.
            if (this.m_OnSigninDelegate != null) {
                this.m_OnSigninDelegate(hr);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnSignout
        /// </summary>
        public void OnSignout() {
            // OnSignout has no arguments. It forwards only the fact that the event happened.
            if (this.m_OnSignoutDelegate != null) {
                this.m_OnSignoutDelegate();
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactListAdd
        /// </summary>
        public void OnContactListAdd(int hr, object pMContact) {
            if (this.m_OnContactListAddDelegate != null) {
                this.m_OnContactListAddDelegate(hr, pMContact);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactListRemove
        /// </summary>
        public void OnContactListRemove(int hr, object pMContact) {
            if (this.m_OnContactListRemoveDelegate != null) {
                this.m_OnContactListRemoveDelegate(hr, pMContact);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnMyFriendlyNameChange
        /// </summary>
        public void OnMyFriendlyNameChange(int hr, string bstrPrevFriendlyName) {
            if (this.m_OnMyFriendlyNameChangeDelegate != null) {
                this.m_OnMyFriendlyNameChangeDelegate(hr, bstrPrevFriendlyName);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnMyStatusChange
        /// </summary>
        public void OnMyStatusChange(int hr, MessengerAPI.MISTATUS mMyStatus) {
            // The MISTATUS value is passed through without range checks, so the handler may get
            // any value the messenger client sends.
            if (this.m_OnMyStatusChangeDelegate != null) {
                this.m_OnMyStatusChangeDelegate(hr, mMyStatus);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnMyPhoneChange
        /// </summary>
        public void OnMyPhoneChange(MessengerAPI.MPHONE_TYPE PhoneType, string bstrNumber) {
            // The phone type and the number string are forwarded as they are. A null or empty
            // string reaches the handler unchanged.
            if (this.m_OnMyPhoneChangeDelegate != null) {
                this.m_OnMyPhoneChangeDelegate(PhoneType, bstrNumber);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnMyPropertyChange
        /// </summary>
        public void OnMyPropertyChange(int hr, MessengerAPI.MCONTACTPROPERTY ePropType, object vPropVal) {
            // The property value arrives as object, so the handler has to interpret it according
            // to the MCONTACTPROPERTY argument.
            if (this.m_OnMyPropertyChangeDelegate != null) {
                this.m_OnMyPropertyChangeDelegate(hr, ePropType, vPropVal);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactFriendlyNameChange
        /// </summary>
        public void OnContactFriendlyNameChange(int hr, object pMContact, string bstrPrevFriendlyName) {
            if (this.m_OnContactFriendlyNameChangeDelegate != null) {
                this.m_OnContactFriendlyNameChangeDelegate(hr, pMContact, bstrPrevFriendlyName);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactStatusChange
        /// </summary>
        public void OnContactStatusChange(object pMContact, MessengerAPI.MISTATUS mStatus) {
            // Unlike the other contact events, this one has no leading int argument. The contact
            // object comes first.
            if (this.m_OnContactStatusChangeDelegate != null) {
                this.m_OnContactStatusChangeDelegate(pMContact, mStatus);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactPropertyChange
        /// </summary>
        public void OnContactPropertyChange(int hr, object pContact, MessengerAPI.MCONTACTPROPERTY ePropType, object vPropVal) {
            // There are four arguments in this order: int, contact object, MCONTACTPROPERTY, and
            // value. The delegate signature has to keep the same order.
            if (this.m_OnContactPropertyChangeDelegate != null) {
                this.m_OnContactPropertyChangeDelegate(hr, pContact, ePropType, vPropVal);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactBlockChange
        /// </summary>
        public void OnContactBlockChange(int hr, object pContact, bool pBoolBlock) {
            // The bool gives the new block state, and it is forwarded exactly as received.
            if (this.m_OnContactBlockChangeDelegate != null) {
                this.m_OnContactBlockChangeDelegate(hr, pContact, pBoolBlock);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactPagerChange
        /// </summary>
        public void OnContactPagerChange(int hr, object pContact, bool pBoolPage) {
            // The bool is forwarded exactly as received.
            if (this.m_OnContactPagerChangeDelegate != null) {
                this.m_OnContactPagerChangeDelegate(hr, pContact, pBoolPage);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnContactPhoneChange
        /// </summary>
        public void OnContactPhoneChange(int hr, object pContact, MessengerAPI.MPHONE_TYPE PhoneType, string bstrNumber) {
            // The phone number string is forwarded as it is, even when it is null or empty.
            if (this.m_OnContactPhoneChangeDelegate != null) {
                this.m_OnContactPhoneChangeDelegate(hr, pContact, PhoneType, bstrNumber);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnUnreadEmailChange
        /// </summary>
        public void OnUnreadEmailChange(MessengerAPI.MUAFOLDER mFolder, int cUnreadEmail, ref bool pBoolfEnableDefault) {
            // The ref flag is passed straight through, so whatever the handler assigns to it is
            // what the messenger client gets back. With no handler registered, the flag reaches
            // the caller exactly as the client sent it.
            if (this.m_OnUnreadEmailChangeDelegate != null) {
                this.m_OnUnreadEmailChangeDelegate(mFolder, cUnreadEmail, ref pBoolfEnableDefault);
            }
        }
        
        /// <summary>
        /// Implementation of DMessengerEvents::OnEmoticonListChange
        /// </summary>
        public void OnEmoticonListChange() {
            // OnEmoticonListChange has no arguments. The handler learns only that the list
            // changed.
            if (this.m_OnEmoticonListChangeDelegate != null) {
                this.m_OnEmoticonListChangeDelegate();
            }
        }
        
        /// <summary>
        /// Holds the cookie from the connection point this sink is advised on. It stays 0 until a
        /// connection is made, and the same value is needed to unadvise this sink later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every handler field starts out null, so until the host assigns a delegate, each event
        /// callback from the messenger client does nothing and returns.
        /// </summary>
        internal DMessengerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnGroupAddedDelegate = null;
            this.m_OnGroupRemovedDelegate = null;
            this.m_OnGroupNameChangedDelegate = null;
            this.m_OnContactAddedToGroupDelegate = null;
            this.m_OnContactRemovedFromGroupDelegate = null;
            this.m_OnIMWindowCreatedDelegate = null;
            this.m_OnIMWindowDestroyedDelegate = null;
            this.m_OnIMWindowContactAddedDelegate = null;
            this.m_OnIMWindowContactRemovedDelegate = null;
            this.m_OnAppShutdownDelegate = null;
            this.m_OnSigninDelegate = null;
            this.m_OnSignoutDelegate = null;
            this.m_OnContactListAddDelegate = null;
            this.m_OnContactListRemoveDelegate = null;
            this.m_OnMyFriendlyNameChangeDelegate = null;
            this.m_OnMyStatusChangeDelegate = null;
            this.m_OnMyPhoneChangeDelegate = null;
            this.m_OnMyPropertyChangeDelegate = null;
            this.m_OnContactFriendlyNameChangeDelegate = null;
            this.m_OnContactStatusChangeDelegate = null;
            this.m_OnContactPropertyChangeDelegate = null;
            this.m_OnContactBlockChangeDelegate = null;
            this.m_OnContactPagerChangeDelegate = null;
            this.m_OnContactPhoneChangeDelegate = null;
            this.m_OnUnreadEmailChangeDelegate = null;
            this.m_OnEmoticonListChangeDelegate = null;
        }
    }
}
