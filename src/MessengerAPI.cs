/*
 * Declares managed views of native COM interfaces so the runtime can call a Messenger COM object
 * through interop. No member has a body: each is InternalCall, and the runtime forwards the call
 * to the matching slot of the native object. IContactDebug and IErrorLog bind only by vtable slot.
 * IMessenger and IMessenger2 are dual, so early-bound calls use slot order while late-bound
 * callers use the DispIds. IMessenger2 repeats every IMessenger member in the same order before
 * adding its own, which keeps its slot layout a superset of the base one.
 */
namespace MessengerAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole = System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Declared as an IUnknown-only interface (InterfaceIsIUnknown), so calls bind by vtable slot, not
    /// by DispId. The method order below must match the native slot order exactly; reordering,
    /// inserting or removing a member makes every later call land on the wrong native method.
    /// </summary>
    [ComImport, Guid("194B5AFD-F87B-462A-B763-EBF528119647"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContactDebug
    {
        /// <summary>
        /// InternalCall means the runtime supplies the body. With PreserveSig unset, the native
        /// method's HRESULT is checked and a failure is thrown as an exception, while the uint
        /// result is read from the trailing out-parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetStoreHandle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FullyResolve();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnsurePropertySet([In] uint storePropertyType);
        /// <summary>
        /// The group argument crosses as a raw interface pointer of this same interface type. The
        /// result is a plain 32-bit int with no bool conversion, so callers must test it
        /// themselves, for example against zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsMemberOf([In, MarshalAs(UnmanagedType.Interface)] IContactDebug group);
        /// <summary>
        /// Both identifiers are passed by value in this order. Swapping the parameters here would
        /// silently swap which one the native side adds and which it removes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeGroupMembership([In] uint sidToAdd, [In] uint sidToRemove);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearGroupMembership();
        /// <summary>
        /// dwMask is forwarded unchanged as a 32-bit value, and the answer returns as a raw int, as
        /// with IsMemberOf.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsBuddy([In] uint dwMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsCapableOf([In] uint dwMask);
        /// <summary>
        /// The BSTR returned by the native side is copied into a managed string, and the marshaler
        /// then frees the native BSTR. Callers therefore own nothing native.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetEmailAddress();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetBuddyIdentifier([In] uint dwMask);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetPhoneNumber();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MatchesPhoneNumber([In, MarshalAs(UnmanagedType.BStr)] string wzToMatch);
        /// <summary>
        /// The flag travels as an int rather than a bool, so the exact value the caller passes is
        /// what the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetExpanded([In] int isExpanded);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetExpanded();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Its lifetime
        /// then follows that wrapper rather than explicit Release calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPropertyBag GetPropertyBag();
    }
    /// <summary>
    /// Declares a single method after the three IUnknown slots. The GUID must equal the native
    /// interface ID, or QueryInterface for this type fails.
    /// </summary>
    [ComImport, Guid("3127CA40-446E-11CE-8135-00AA004BB851"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorLog
    {
        /// <summary>
        /// The property name is marshaled as a null-terminated UTF-16 pointer, not a BSTR. The
        /// error record is passed by reference, so the native side receives the address of the
        /// caller's EXCEPINFO struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In, MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] ref stdole.EXCEPINFO pExcepInfo);
    }
    /// <summary>
    /// No InterfaceType is given, so the interface is treated as dual. Declaration order fixes the
    /// vtable slots, and each DispId fixes the late-bound ID. The two are independent: ViewProfile
    /// takes the first slot but has DispId 0x505, while StartVoice has 0x501. Both the order and
    /// every DispId must stay as they are.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D50C3186-0F89-48F8-B204-3604629DEE10")]
    public interface IMessenger
    {
        /// <summary>
        /// MarshalAs Struct sends the argument as a VARIANT, so any managed value convertible to a
        /// VARIANT can be passed. Whether the native side accepts it is decided there.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        void ViewProfile([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        /// <summary>
        /// The returned IDispatch pointer surfaces as a plain object. Its members can be reached
        /// only through late binding or a cast to a declared interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)][return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVoice([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object InviteApp([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenInbox();
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object SendFile([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Signout();
        /// <summary>
        /// The parent window handle is declared as a 32-bit int, and both strings cross as BSTRs
        /// allocated for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void Signin([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void OptionsPages([In] int hwndParent, [ComAliasName("MessengerAPI.MOPTIONPAGE"), In] MOPTIONPAGE MOPTIONPAGE);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        void AddContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        /// <summary>
        /// The last three parameters are marked Optional. C# callers may omit them, and an omitted
        /// VARIANT argument then reaches the native side as a missing-parameter value rather than
        /// as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void FindContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrCity, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrState, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrCountry);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        object InstantMessage([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Phone([In, MarshalAs(UnmanagedType.Struct)] object vContact, [ComAliasName("MessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE ePhoneNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)]
        void MediaWizard([In] int hwndParent);
        [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Page([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)]
        void AutoSignin();
        /// <summary>
        /// Declared as an ordinary method with an argument, so C# calls the property accessor
        /// directly instead of through property syntax.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        string get_MyPhoneNumber([ComAliasName("MessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE PhoneType);
        /// <summary>
        /// The getter and the setter below share DispId 0x51a, as COM property get and put
        /// accessors do. Late-bound callers choose between them by invoke kind, and early-bound
        /// callers use their adjacent slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51a)][return: MarshalAs(UnmanagedType.Struct)]
        object get_MyProperty([ComAliasName("MessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType);
        /// <summary>
        /// The new value travels as a VARIANT after the selector, matching the put accessor's
        /// parameter order.
        /// </summary>
        [DispId(0x51a), MethodImpl(MethodImplOptions.InternalCall)]
        void set_MyProperty([ComAliasName("MessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
    }
    /// <summary>
    /// The interop marshaler does not flatten inherited interfaces into one vtable. Every
    /// IMessenger member is therefore declared again here in the same order, so inherited calls
    /// through an IMessenger2 reference land in the right slots.
    /// </summary>
    [ComImport, Guid("D50C3286-0F89-48F8-B204-3604629DEE10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessenger2 : IMessenger
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        void ViewProfile([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)]
        object StartVoice([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        object InviteApp([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenInbox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)][return: MarshalAs(UnmanagedType.IDispatch)]
        object SendFile([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Signout();
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void Signin([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void OptionsPages([In] int hwndParent, [ComAliasName("MessengerAPI.MOPTIONPAGE"), In] MOPTIONPAGE MOPTIONPAGE);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        void AddContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void FindContact([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrCity, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrState, [In, MarshalAs(UnmanagedType.Struct), Optional] object vbstrCountry);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        object InstantMessage([MarshalAs(UnmanagedType.Struct), In] object vContact);
        [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Phone([In, MarshalAs(UnmanagedType.Struct)] object vContact, [In, ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall)]
        void MediaWizard([In] int hwndParent);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)]
        object Page([In, MarshalAs(UnmanagedType.Struct)] object vContact);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)]
        void AutoSignin();
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_MyPhoneNumber([ComAliasName("MessengerAPI.MPHONE_TYPE"), In] MPHONE_TYPE PhoneType);
        [return: MarshalAs(UnmanagedType.Struct)][DispId(0x51a), MethodImpl(MethodImplOptions.InternalCall)]
        object get_MyProperty([ComAliasName("MessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType);
        [DispId(0x51a), MethodImpl(MethodImplOptions.InternalCall)]
        void set_MyProperty([ComAliasName("MessengerAPI.MCONTACTPROPERTY"), In] MCONTACTPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        /// <summary>
        /// The first member new to this interface. Its slot follows set_MyProperty, so anything
        /// inserted above it shifts both new methods.
        /// </summary>
        [DispId(0x51e), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVideo([MarshalAs(UnmanagedType.Struct), In] object vContact);
        /// <summary>
        /// The service argument crosses as a VARIANT, and the new group object is returned as an
        /// IDispatch pointer wrapped as object.
        /// </summary>
        [DispId(0x520), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.Struct), In] object vService);
    }
}
