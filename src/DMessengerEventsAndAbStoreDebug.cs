/*
 * Declares the COM interop surface of a messenger client: a dispatch event interface whose
 * callbacks arrive through IDispatch::Invoke keyed by DispId, one delegate type per event with the
 * same parameter list, and two IUnknown-based debug interfaces for an address-book store and its
 * event sink. No method has a body; the runtime routes every call to or from the native COM
 * object. The Guid values, DispIds, marshaling attributes and, for the IUnknown interfaces, the
 * declaration order together form the contract with the native type, so changing any of them
 * breaks calls at run time rather than at compile time. CorpContactProperty is the record carried
 * inside SAFEARRAYs when contact properties are added or updated.
 */
namespace MessengerAPI {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout with 8-byte packing fixes the field order and offsets that the VT_RECORD
    /// marshaler uses, so reordering or adding fields changes the record the native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("8200D121-6CB0-4CD5-8F1A-2D97D15503EF")]
    public struct CorpContactProperty
    {
        /// <summary>
        /// Marshaled as a BSTR; a null string crosses as a null BSTR.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string PropertyName;

        /// <summary>
        /// UnmanagedType.Struct makes this a VARIANT: a boxed int, string, bool and so on becomes
        /// the matching VARIANT type, and null becomes VT_EMPTY.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public object PropertyValue;
    }

    /// <summary>
    /// A pure dispinterface (IDispatch): the source fires each event by DispId, so member order
    /// here does not matter, but every DispId must stay as declared or that event is silently
    /// routed to the wrong method or dropped.
    /// </summary>
    [ComImport, Guid("C9A6A6B6-9BC1-43A5-B06B-E58874EEBC96"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DMessengerEvents
    {
        /// <summary>
        /// PreserveSig on a void method means no HRESULT is turned into an exception on this path;
        /// the hr argument is just a value passed in by the source, not the call's own result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1045)]
        void OnGroupAdded([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1046)]
        void OnGroupRemoved([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1047)]
        void OnGroupNameChanged([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);

        [DispId(1048)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnContactAddedToGroup([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1049)]
        void OnContactRemovedFromGroup([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1041)]
        void OnIMWindowCreated([In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);
        
        [DispId(1042)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnIMWindowDestroyed([In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1043)]
        void OnIMWindowContactAdded([In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

        [DispId(1044)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnIMWindowContactRemoved([In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1032)]
        void OnAppShutdown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1024)]
        void OnSignin([In] int hr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1025)]
        void OnSignout();
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnContactListAdd([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void OnContactListRemove([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1029)]
        void OnMyFriendlyNameChange([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1031)]
        void OnMyStatusChange([In] int hr, [In, ComAliasName("MessengerAPI.MISTATUS")] MISTATUS mMyStatus);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1038)]
        void OnMyPhoneChange([In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1033)]
        void OnMyPropertyChange([In] int hr, [In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void OnContactFriendlyNameChange([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1030)]
        void OnContactStatusChange([In, MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In, ComAliasName("MessengerAPI.MISTATUS")] MISTATUS mStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1034)]
        void OnContactPropertyChange([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1035)]
        void OnContactBlockChange([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolBlock);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1036)]
        void OnContactPagerChange([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolPage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1037)]
        void OnContactPhoneChange([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1039)]
        void OnUnreadEmailChange([In, ComAliasName("MessengerAPI.MUAFOLDER")] MUAFOLDER mFolder, [In] int cUnreadEmail, [In, Out] ref bool pBoolfEnableDefault);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1050)]
        void OnEmoticonListChange();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any exported type library. Each one
    /// repeats the parameter list and marshaling attributes of the DMessengerEvents method with the
    /// same suffix, so an event can be forwarded to a handler with its arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnAppShutdownEventHandler();
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactAddedToGroupEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactBlockChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolBlock);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactFriendlyNameChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactListAddEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactListRemoveEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactPagerChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In] bool pBoolPage);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactPhoneChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactPropertyChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactRemovedFromGroupEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup, [In, MarshalAs(UnmanagedType.IDispatch)] object pMContact);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnContactStatusChangeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pMContact, [In, ComAliasName("MessengerAPI.MISTATUS")] MISTATUS mStatus);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnEmoticonListChangeEventHandler();
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnGroupAddedEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnGroupNameChangedEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnGroupRemovedEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.IDispatch)] object pMGroup);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnIMWindowContactAddedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnIMWindowContactRemovedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pContact, [In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnIMWindowCreatedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnIMWindowDestroyedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pIMWindow);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnMyFriendlyNameChangeEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnMyPhoneChangeEventHandler([In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnMyPropertyChangeEventHandler([In] int hr, [In, ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnMyStatusChangeEventHandler([In] int hr, [In, ComAliasName("MessengerAPI.MISTATUS")] MISTATUS mMyStatus);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnSigninEventHandler([In] int hr);
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnSignoutEventHandler();
    /// <summary>
    /// ref is kept so that, as in the interface method, a value assigned by the handler can flow
    /// back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMessengerEvents_OnUnreadEmailChangeEventHandler([In, ComAliasName("MessengerAPI.MUAFOLDER")] MUAFOLDER mFolder, [In] int cUnreadEmail, [In, Out] ref bool pBoolfEnableDefault);
    /// <summary>
    /// An IUnknown-based (vtable) interface: the runtime calls methods by slot, in declaration
    /// order after the IUnknown slots, so inserting or reordering members shifts every later slot.
    /// Without PreserveSig, a failing HRESULT from any method is thrown as an exception.
    /// </summary>
    [ComImport, Guid("836472B7-51C0-475D-8F7E-C457D7F729D4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAbEventDebug
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBegin();
        /// <summary>
        /// The object arrives as a runtime callable wrapper around the native IContactDebug; it is
        /// not a managed IContactDebug implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInsert([In, MarshalAs(UnmanagedType.Interface)] IContactDebug ifObject);
        /// <summary>
        /// rgwzProperties has no MarshalAs, so it uses the default Array marshaling as a SAFEARRAY;
        /// its element type is whatever the native caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChange([In, MarshalAs(UnmanagedType.Interface)] IContactDebug ifObject, [In] uint sptChanged, [In] Array rgwzProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDelete([In, MarshalAs(UnmanagedType.Interface)] IContactDebug ifObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEnd();
    }
    
    /// <summary>
    /// Also a vtable interface, so the same slot-order rule holds. Each call that fails natively
    /// surfaces as a COMException, or as a more specific exception mapped from the HRESULT.
    /// </summary>
    [ComImport, Guid("E75117C4-9E80-4438-ADFF-9750DE2AAC6C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAbStoreDebug
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize([In, MarshalAs(UnmanagedType.BStr)] string bstrTrigger);
        /// <summary>
        /// Interface marshaling wraps the returned pointer in a runtime callable wrapper; a null
        /// pointer comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContactDebug GetMeContact();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContactDebug GetContactDebugFromId([In] uint objectType, [In] uint objectId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContactDebug GetContactDebugFromEmail([In, MarshalAs(UnmanagedType.BStr)] string email);
        /// <summary>
        /// Groups are returned through the same IContactDebug interface as contacts, so callers use
        /// one type for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContactDebug GetGroupFromGroupName([In, MarshalAs(UnmanagedType.BStr)] string groupName);

        /// <summary>
        /// The handler goes across as a bare IUnknown, so the interop layer does no type check on
        /// it; passing an object of the wrong kind fails only on the native side. The int argument
        /// is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterAbStoreEventHandler([In] int registering, [In, MarshalAs(UnmanagedType.IUnknown)] object abEventHandler);
        /// <summary>
        /// Each element of cprops is marshaled as a VT_RECORD built from CorpContactProperty's
        /// layout, so the Array must hold CorpContactProperty values; an array of any other element
        /// type cannot be converted to that SAFEARRAY and the call fails before reaching the native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateBuddyProperties([In] uint contactId, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(CorpContactProperty))] Array cprops);
        /// <summary>
        /// Takes a contact type rather than an id, unlike UpdateBuddyProperties, and sends its
        /// properties in the same record SAFEARRAY form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBuddyAndProperties([In] uint contactType, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(CorpContactProperty))] Array cprops);
        /// <summary>
        /// Removes by numeric id alone; the caller must already hold the id of an object known to
        /// the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteObjectById([In] uint contactId);
    }
}
