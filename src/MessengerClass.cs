/*
 * Declares a managed proxy for a COM messenger object, plus the enumerations its calls take.
 * MessengerClass has no managed bodies. The runtime forwards each extern method and event to the
 * COM object named by the class Guid. MarshalAs attributes fix how each value crosses over:
 * VARIANT for object, BSTR for string, and IDispatch or IUnknown for returned objects. Handlers
 * attached to the events are called through the DMessengerEvents source interface. Every __MIDL
 * enum except the _0003 one is repeated, with the same member names and values, as a readably
 * named enum below.
 */
namespace MessengerAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and this Guid, `new MessengerClass()` creates the COM object by that class
    /// identifier instead of running managed code. ClassInterface None means no class interface is
    /// generated, so members are reached through the implemented interfaces. ComSourceInterfaces
    /// names DMessengerEvents as the outgoing interface the extern events subscribe to.
    /// </summary>
    [Guid("B69003B3-C55E-4B48-836C-BC5946FC3B28"), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(DMessengerEvents)), ComImport]
    public class MessengerClass : IMessenger4, Messenger, DMessengerEvents_Event, IMessengerDebug
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime gives the method no managed body, and the
        /// runtime forwards the call to the COM object. DispId is the dispatch number a late-bound
        /// caller would use. A contact marshaled as Struct travels as a VARIANT, so the object
        /// argument can hold whatever value the COM side takes as a contact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x505)]
        public virtual extern void ViewProfile([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// An IDispatch return comes back as a plain object, so the caller casts it or uses
        /// dynamic. The runtime callable wrapper holds the COM reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x501)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVoice([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// bstrAppID is marshaled as a BSTR, and a null string reaches the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InviteApp([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendMail([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenInbox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SendFile([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50b)]
        public virtual extern void Signout();
        /// <summary>
        /// hwndParent is a window handle passed as a 32-bit int, and the sign-in name and password
        /// each travel as a BSTR.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Signin([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        /// <summary>
        /// Looks up by two BSTR keys and returns the result as an IDispatch-backed object.
        /// </summary>
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        /// <summary>
        /// ComAliasName only records the type-library alias. The MOPTIONPAGE value crosses as its
        /// underlying int, so MOPT_PHONE_PAGE goes across as 7.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OptionsPages([In] int hwndParent, [In, ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        /// <summary>
        /// The three trailing VARIANT parameters are Optional. From C# 4 on, an omitted COM
        /// optional argument is filled with Type.Missing, which is marshaled as a VARIANT marking
        /// that argument absent.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrCity, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrState, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vbstrCountry);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InstantMessage([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// ePhoneNumber is an MPHONE_TYPE sent as its int value, so MPHONE_TYPE_MOBILE goes across
        /// as 2. The number itself travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x514)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Phone([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MediaWizard([In] int hwndParent);
        [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Page([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x513)]
        public virtual extern void AutoSignin();
        /// <summary>
        /// SpecialName with a get_ prefix marks the getter of a COM property that takes a
        /// parameter. C# does not expose such properties by name, so callers invoke
        /// get_MyPhoneNumber as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x510)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MyPhoneNumber([In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);
        /// <summary>
        /// get_MyProperty and set_MyProperty share DispId 0x51a because they are the get and put
        /// halves of one COM property keyed by MCONTACTPROPERTY. The value travels as a VARIANT in
        /// both directions.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MyProperty([In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);
        [SpecialName, DispId(0x51a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MyProperty([In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVideo([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x520), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] object vService);
        /// <summary>
        /// Same get/put pairing as MyProperty, here under DispId 0x522 and keyed by
        /// MMESSENGERPROPERTY. For example, MMESSENGERPROP_PLCID is sent as 1.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x522)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Property([In, ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);
        [SpecialName, DispId(0x522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Property([In, ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        /// <summary>
        /// The rectangle arrives as four ints in the order top, left, bottom, right. That differs
        /// from the left, top, right, bottom field order of a Win32 RECT, so arguments must follow
        /// this signature. options is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x525)]
        public virtual extern void ShowContactCard([In, MarshalAs(UnmanagedType.Struct)] object vContactId, [In] int hwndParentWindow, [In] int top, [In] int left, [In] int bottom, [In] int right, [In] int options);
        /// <summary>
        /// Takes only a parent window handle, of the same kind passed as hwndParentWindow to
        /// ShowContactCard.
        /// </summary>
        [DispId(0x526), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideContactCard([In] int hwndParentWindow);
        [DispId(0x527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FetchUserTile([In, MarshalAs(UnmanagedType.Struct)] object vContactId, [In] int applicationId, [In] int options);
        /// <summary>
        /// Unlike every method above it, this method and the three after it carry no DispId.
        /// GetTransportService and GetPresenceService return raw IUnknown pointers wrapped as
        /// object, so the caller must cast to a COM interface before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTransportService();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetPresenceService();
        /// <summary>
        /// Returns IAbStoreDebug marshaled as a COM interface pointer rather than as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAbStoreDebug CreateAbStoreDebug();
        /// <summary>
        /// Takes one BSTR and returns one BSTR; nothing here parses the returned text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEndpointGuids([In, MarshalAs(UnmanagedType.BStr)] string bstrBuddyEmail);
        /// <summary>
        /// Each event is extern. Adding or removing a handler goes to the runtime's COM event
        /// support, which connects a sink to the object's DMessengerEvents source, and the handler
        /// runs when the COM object raises the matching callback. Removing handlers that are no
        /// longer needed lets that connection be torn down.
        /// </summary>
        public virtual extern event DMessengerEvents_OnGroupAddedEventHandler OnGroupAdded;
        public virtual extern event DMessengerEvents_OnGroupRemovedEventHandler OnGroupRemoved;
        public virtual extern event DMessengerEvents_OnGroupNameChangedEventHandler OnGroupNameChanged;
        public virtual extern event DMessengerEvents_OnContactAddedToGroupEventHandler OnContactAddedToGroup;
        public virtual extern event DMessengerEvents_OnContactRemovedFromGroupEventHandler OnContactRemovedFromGroup;
        public virtual extern event DMessengerEvents_OnIMWindowCreatedEventHandler OnIMWindowCreated;
        public virtual extern event DMessengerEvents_OnIMWindowDestroyedEventHandler OnIMWindowDestroyed;
        public virtual extern event DMessengerEvents_OnIMWindowContactAddedEventHandler OnIMWindowContactAdded;
        public virtual extern event DMessengerEvents_OnIMWindowContactRemovedEventHandler OnIMWindowContactRemoved;
        public virtual extern event DMessengerEvents_OnAppShutdownEventHandler OnAppShutdown;
        public virtual extern event DMessengerEvents_OnSigninEventHandler OnSignin;
        public virtual extern event DMessengerEvents_OnSignoutEventHandler OnSignout;
        public virtual extern event DMessengerEvents_OnContactListAddEventHandler OnContactListAdd;
        public virtual extern event DMessengerEvents_OnContactListRemoveEventHandler OnContactListRemove;
        public virtual extern event DMessengerEvents_OnMyFriendlyNameChangeEventHandler OnMyFriendlyNameChange;
        public virtual extern event DMessengerEvents_OnMyStatusChangeEventHandler OnMyStatusChange;
        public virtual extern event DMessengerEvents_OnMyPhoneChangeEventHandler OnMyPhoneChange;
        public virtual extern event DMessengerEvents_OnMyPropertyChangeEventHandler OnMyPropertyChange;
        public virtual extern event DMessengerEvents_OnContactFriendlyNameChangeEventHandler OnContactFriendlyNameChange;
        public virtual extern event DMessengerEvents_OnContactStatusChangeEventHandler OnContactStatusChange;
        public virtual extern event DMessengerEvents_OnContactPropertyChangeEventHandler OnContactPropertyChange;
        public virtual extern event DMessengerEvents_OnContactBlockChangeEventHandler OnContactBlockChange;
        public virtual extern event DMessengerEvents_OnContactPagerChangeEventHandler OnContactPagerChange;
        public virtual extern event DMessengerEvents_OnContactPhoneChangeEventHandler OnContactPhoneChange;
        public virtual extern event DMessengerEvents_OnUnreadEmailChangeEventHandler OnUnreadEmailChange;
        public virtual extern event DMessengerEvents_OnEmoticonListChangeEventHandler OnEmoticonListChange;
    }

    /// <summary>
    /// Generated twin of MISTATUS with identical names and values, so an explicit cast converts
    /// between the two without loss.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0001
    {
        /// <summary>
        /// AWAY 0x22, IDLE 0x12, ON_THE_PHONE 0x32 and OUT_TO_LUNCH 0x42 all share the low hex
        /// digit 2 with ONLINE. Masking a status with 0xF therefore cannot tell these five apart.
        /// </summary>
        MISTATUS_BE_RIGHT_BACK = 14,
        MISTATUS_BUSY = 10,
        MISTATUS_IDLE = 0x12,
        MISTATUS_INVISIBLE = 6,
        MISTATUS_LOCAL_CONNECTING_TO_SERVER = 0x200,
        MISTATUS_LOCAL_DISCONNECTING_FROM_SERVER = 0x400,
        MISTATUS_LOCAL_FINDING_SERVER = 0x100,
        MISTATUS_LOCAL_SYNCHRONIZING_WITH_SERVER = 0x300,
        MISTATUS_OFFLINE = 1,
        MISTATUS_ON_THE_PHONE = 0x32,
        MISTATUS_ONLINE = 2,
        MISTATUS_OUT_TO_LUNCH = 0x42,
        MISTATUS_UNKNOWN = 0,
        MISTATUS_AWAY = 0x22
    }

    /// <summary>
    /// Generated twin of MMESSENGERPROPERTY. VERSION is 0, so it is also the default value of a
    /// variable of this type.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0002
    {
        MMESSENGERPROP_PLCID = 1,
        MMESSENGERPROP_VERSION = 0
    }

    /// <summary>
    /// GROUPS_PROPERTY is 0, so a default-valued variable of this type selects it. INVALID_PROPERTY
    /// is -1, outside the 0 to 3 run of the other members.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0003
    {
        MCONTACTPROP_CUSTOMER_ID = 3,
        MCONTACTPROP_EMAIL = 1,
        MCONTACTPROP_GROUPS_PROPERTY = 0,
        MCONTACTPROP_INVALID_PROPERTY = -1,
        MCONTACTPROP_USERTILE_PATH = 2
    }

    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0004
    {
        /// <summary>
        /// INVALID_PROPERTY is -1, set apart from the two real window properties 0 and 1.
        /// </summary>
        MWINDOWPROP_INVALID_PROPERTY = -1,
        MWINDOWPROP_VIEW_SIDEBAR = 0,
        MWINDOWPROP_VIEW_TOOLBAR = 1
    }

    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0005
    {
        /// <summary>
        /// MPHONE_TYPE_ALL is the only negative phone type. As a 32-bit int it is 0xFFFFFFFF, while
        /// the specific kinds run from 0 to 3.
        /// </summary>
        MPHONE_TYPE_ALL = -1,
        MPHONE_TYPE_CUSTOM = 3,
        MPHONE_TYPE_HOME = 0,
        MPHONE_TYPE_MOBILE = 2,
        MPHONE_TYPE_WORK = 1
    }

    /// <summary>
    /// The page numbers cover 0 to 7 with no gaps, although the members are not listed in numeric
    /// order.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0006
    {
        MOPT_ACCOUNTS_PAGE = 3,
        MOPT_CONNECTION_PAGE = 4,
        MOPT_EXCHANGE_PAGE = 2,
        MOPT_GENERAL_PAGE = 0,
        MOPT_PHONE_PAGE = 7,
        MOPT_PREFERENCES_PAGE = 5,
        MOPT_PRIVACY_PAGE = 1,
        MOPT_SERVICES_PAGE = 6
    }

    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0007
    {
        MUAFOLDER_ALL_OTHER_FOLDERS = 1,
        MUAFOLDER_INBOX = 0
    }

    /// <summary>
    /// The only member is -1, so default(...) of this type is 0, which is not a named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0008
    {
        MSERVICEPROP_INVALID_PROPERTY = -1
    }

    /// <summary>
    /// MUASORT_GROUPS is 0 and so is the default value.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0009
    {
        MUASORT_GROUPS = 0,
        MUASORT_ONOFFLINE = 1
    }

    public enum __MIDL___MIDL_itf_msgrua_0000_0000_0010
    {
        MUAVIEW_BASIC = 0,
        MUAVIEW_DETAILED = 1
    }

    /// <summary>
    /// Readable twin of the first generated enum, with the same names and values.
    /// </summary>
    public enum MISTATUS
    {
        MISTATUS_BE_RIGHT_BACK = 14,
        MISTATUS_BUSY = 10,
        MISTATUS_IDLE = 0x12,
        MISTATUS_INVISIBLE = 6,
        /// <summary>
        /// The four LOCAL_ values are multiples of 0x100, while every other status is below 0x100.
        /// SYNCHRONIZING_WITH_SERVER, 0x300, equals FINDING_SERVER 0x100 OR CONNECTING_TO_SERVER
        /// 0x200. HasFlag(MISTATUS_LOCAL_FINDING_SERVER) is therefore true for 0x300, so compare
        /// with == to tell these states apart.
        /// </summary>
        MISTATUS_LOCAL_CONNECTING_TO_SERVER = 0x200,
        MISTATUS_LOCAL_DISCONNECTING_FROM_SERVER = 0x400,
        MISTATUS_LOCAL_FINDING_SERVER = 0x100,
        MISTATUS_LOCAL_SYNCHRONIZING_WITH_SERVER = 0x300,
        MISTATUS_OFFLINE = 1,
        MISTATUS_ON_THE_PHONE = 0x32,
        MISTATUS_ONLINE = 2,
        MISTATUS_OUT_TO_LUNCH = 0x42,
        MISTATUS_UNKNOWN = 0,
        MISTATUS_AWAY = 0x22
    }

    /// <summary>
    /// Key type for get_Property and set_Property. A default-valued variable selects
    /// MMESSENGERPROP_VERSION (0).
    /// </summary>
    public enum MMESSENGERPROPERTY
    {
        MMESSENGERPROP_PLCID = 1,
        MMESSENGERPROP_VERSION = 0
    }

    /// <summary>
    /// Page selector taken by OptionsPages. Casting an int outside 0 to 7 still compiles but names
    /// no member.
    /// </summary>
    public enum MOPTIONPAGE
    {
        MOPT_ACCOUNTS_PAGE = 3,
        MOPT_CONNECTION_PAGE = 4,
        MOPT_EXCHANGE_PAGE = 2,
        MOPT_GENERAL_PAGE = 0,
        MOPT_PHONE_PAGE = 7,
        MOPT_PREFERENCES_PAGE = 5,
        MOPT_PRIVACY_PAGE = 1,
        MOPT_SERVICES_PAGE = 6
    }

    /// <summary>
    /// Phone kind taken by Phone and get_MyPhoneNumber. A variable left at its default is
    /// MPHONE_TYPE_HOME (0), not MPHONE_TYPE_ALL.
    /// </summary>
    public enum MPHONE_TYPE
    {
        MPHONE_TYPE_ALL = -1,
        MPHONE_TYPE_CUSTOM = 3,
        MPHONE_TYPE_HOME = 0,
        MPHONE_TYPE_MOBILE = 2,
        MPHONE_TYPE_WORK = 1
    }

    /// <summary>
    /// As with its generated twin, the default value 0 is not a named member; only -1 is.
    /// </summary>
    public enum MSERVICEPROPERTY
    {
        MSERVICEPROP_INVALID_PROPERTY = -1
    }

    /// <summary>
    /// MUAFOLDER_INBOX is 0 and so is the default value.
    /// </summary>
    public enum MUAFOLDER
    {
        MUAFOLDER_ALL_OTHER_FOLDERS = 1,
        MUAFOLDER_INBOX = 0
    }

    public enum MUASORT
    {
        MUASORT_GROUPS = 0,
        MUASORT_ONOFFLINE = 1
    }

    /// <summary>
    /// MUAVIEW_BASIC is 0 and so is the default value.
    /// </summary>
    public enum MUAVIEW
    {
        MUAVIEW_BASIC = 0,
        MUAVIEW_DETAILED = 1
    }

    /// <summary>
    /// Readable twin of the window property enum; INVALID_PROPERTY -1 is set apart from the real
    /// properties 0 and 1.
    /// </summary>
    public enum MWINDOWPROPERTY
    {
        MWINDOWPROP_INVALID_PROPERTY = -1,
        MWINDOWPROP_VIEW_SIDEBAR = 0,
        MWINDOWPROP_VIEW_TOOLBAR = 1
    }
}
