/*
 * Declares managed views of COM interfaces for a messenger client: a contact, contact and group
 * collections, a group, services, windows, a debug entry point and a property bag. The runtime
 * wraps each COM object in a callable wrapper, and casting that wrapper to one of these interfaces
 * issues a QueryInterface for the interface's Guid. Container members hand back untyped IDispatch
 * objects, which a caller casts to one of these interfaces, and Remove methods take such objects
 * back. Calls go through each interface's vtable, so member order inside an interface must stay as
 * declared.
 */
namespace MessengerAPI {
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface: early-bound calls use vtable slots in declaration order, while the DispIds
    /// serve late-bound IDispatch callers. The DispIds are not ascending here, since 1541 and 1542
    /// come after 1544, so sorting members by DispId would move vtable slots and send calls to the
    /// wrong methods.
    /// </summary>
    [ComImport]
    [Guid("E7479A0F-BB19-44A5-968F-6F41D93EE0BC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMessengerContact
    {
        /// <summary>
        /// BStr marshaling turns the returned BSTR into a managed string.
        /// </summary>
        [DispId(1536)]
        string FriendlyName
        {
            [DispId(1536)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias; the value travels as the enum's
        /// underlying integer.
        /// </summary>
        [ComAliasName("MessengerAPI.MISTATUS")]
        [DispId(1537)]
        MISTATUS Status
        {
            [DispId(1537)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("MessengerAPI.MISTATUS")]
            get;
        }

        [DispId(1538)]
        string SigninName
        {
            [DispId(1538)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1539)]
        string ServiceName
        {
            [DispId(1539)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A read/write property: the getter and the setter each take their own vtable slot, getter
        /// first. As a parameter of a COM interface member, bool marshals by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1540)]
        bool Blocked
        {
            [DispId(1540)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1540)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1543)]
        bool CanPage
        {
            [DispId(1543)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A parameterized COM property exposed as a C# indexer, so callers write
        /// contact[phoneType]. IndexerName keeps the accessor names tied to PhoneNumber rather than
        /// Item.
        /// </summary>
        [DispId(1544)]
        [IndexerName("PhoneNumber")]
        string this[[In()] [ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType]
        {
            [DispId(1544)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1541)]
        bool IsSelf
        {
            [DispId(1541)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// C# requires every indexer in a type to share one IndexerName, and PhoneNumber already
        /// holds that role, so this second parameterized property appears as explicit accessor
        /// methods. For example, get_Property(MCONTACTPROPERTY.MCONTACTPROP_EMAIL) returns the
        /// VARIANT result as an object.
        /// </summary>
        [DispId(1542)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([In()] [ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);

        /// <summary>
        /// Shares DispId 1542 with get_Property, so IDispatch callers see a single property. Its
        /// vtable slot comes right after the getter's. The value is wrapped in a VARIANT, so the
        /// COM side decides which forms it accepts.
        /// </summary>
        [DispId(1542)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Property([In()] [ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In()] [MarshalAs(UnmanagedType.Struct)] object pvPropVal);

        /// <summary>
        /// Declared last, so it holds the final vtable slot of this interface; adding a member
        /// above it would shift that slot.
        /// </summary>
        [DispId(1545)]
        string ServiceId
        {
            [DispId(1545)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member for
    /// late-bound callers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E7479A0D-BB19-44A5-968F-6F41D93EE0BC")]
    [DefaultMember("Item")]
    public interface IMessengerContacts : IEnumerable
    {
        [DispId(1792)]
        int Count
        {
            [DispId(1792)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DispId 0 is DISPID_VALUE. The result is an IDispatch pointer surfaced as object; cast it
        /// to get a typed view.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int Index);

        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so it must be a COM object that
        /// exposes IDispatch.
        /// </summary>
        [DispId(1793)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.IDispatch)] object pMContact);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the returned IEnumVARIANT into
        /// an IEnumerator so foreach works. The new modifier hides IEnumerable.GetEnumerator, and
        /// FRestricted hides the member from type-library browsers.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// COM interop builds a ComImport interface's vtable only from its own declarations. The base
    /// members are therefore redeclared with new, in exactly the order IMessengerWindow uses, and
    /// Contacts, History and AddContact follow in the slots after them.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D6B0E4C9-FAD6-4885-B271-0DC5A584ADF8")]
    public interface IMessengerConversationWnd : IMessengerWindow
    {
        /// <summary>
        /// Close comes first, as in IMessengerWindow, although its DispId is 2053. Slot order
        /// follows declaration, not DispId.
        /// </summary>
        [DispId(2053)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Close();

        /// <summary>
        /// The window handle is carried as a 32-bit int.
        /// </summary>
        [DispId(2048)]
        new int HWND
        {
            [DispId(2048)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2049)]
        new int left
        {
            [DispId(2049)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2049)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2050)]
        new int top
        {
            [DispId(2050)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2050)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2051)]
        new int Width
        {
            [DispId(2051)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2051)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2052)]
        new int Height
        {
            [DispId(2052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2055)]
        new bool IsClosed
        {
            [DispId(2055)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2054)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Show();

        /// <summary>
        /// Same indexed Property as on IMessengerWindow, redeclared so it occupies the matching
        /// slot.
        /// </summary>
        [DispId(2056)]
        [IndexerName("Property")]
        new object this[[In()] [ComAliasName("MessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType]
        {
            [DispId(2056)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(2056)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Returns an IDispatch object with no static type, which callers cast to reach typed
        /// members.
        /// </summary>
        [DispId(2057)]
        object Contacts
        {
            [DispId(2057)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2058)]
        string History
        {
            [DispId(2058)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Whatever is passed is wrapped in a VARIANT before the call.
        /// </summary>
        [DispId(2059)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddContact([In()] [MarshalAs(UnmanagedType.Struct)] object vContact);
    }
    
    /// <summary>
    /// InterfaceIsIUnknown makes the vtable start right after IUnknown's three methods, with no
    /// IDispatch slots, so these members are reached only through the vtable and the DispIds play
    /// no part in calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D50C3386-0289-48F8-B204-3604629DEE10")]
    public interface IMessengerDebug
    {
        /// <summary>
        /// The result is a raw IUnknown surfaced as object; a caller must cast it to reach anything
        /// useful.
        /// </summary>
        [DispId(1610678272)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetTransportService();

        [DispId(1610678273)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPresenceService();

        /// <summary>
        /// The returned interface pointer is marshaled straight to IAbStoreDebug.
        /// </summary>
        [DispId(1610678276)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAbStoreDebug CreateAbStoreDebug();

        /// <summary>
        /// The input string is passed as a BSTR for the call, and the BSTR result comes back as a
        /// managed string.
        /// </summary>
        [DispId(1610678277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEndpointGuids([In()] [MarshalAs(UnmanagedType.BStr)] string bstrBuddyEmail);
    }
    
    /// <summary>
    /// Dual interface for a single group. Contacts and Service return untyped IDispatch objects.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E1AF1038-B884-44CB-A535-1C3C11A3D1DB")]
    public interface IMessengerGroup
    {
        [DispId(1667)]
        object Contacts
        {
            [DispId(1667)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// A writable name: the setter passes the new value as a BSTR.
        /// </summary>
        [DispId(1668)]
        string Name
        {
            [DispId(1668)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1668)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The contact argument is a VARIANT, so either the same kind of object or another form may
        /// be passed, depending on what the COM side accepts.
        /// </summary>
        [DispId(1669)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddContact([In()] [MarshalAs(UnmanagedType.Struct)] object vContact);

        [DispId(1670)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveContact([In()] [MarshalAs(UnmanagedType.Struct)] object vContact);

        /// <summary>
        /// Returns the owning service as an IDispatch object.
        /// </summary>
        [DispId(1671)]
        object Service
        {
            [DispId(1671)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Remove is declared before Count and Item here, so its vtable slot comes first. In
    /// IMessengerContacts, by contrast, Remove follows Item. The two collections cannot share one
    /// slot layout.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [Guid("E1AF1028-B884-44CB-A535-1C3C11A3D1DB")]
    public interface IMessengerGroups : IEnumerable
    {
        [DispId(1665)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.IDispatch)] object pGroup);

        [DispId(1666)]
        int Count
        {
            [DispId(1666)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int Index);

        /// <summary>
        /// Enumeration works as in IMessengerContacts: the IEnumVARIANT is turned into an
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Read-only identity and status of one service, plus an indexed Property for other values.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2E50547C-A8AA-4F60-B57E-1F414711007B")]
    public interface IMessengerService
    {
        [DispId(2178)]
        string ServiceName
        {
            [DispId(2178)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2183)]
        string ServiceId
        {
            [DispId(2183)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2179)]
        string MyFriendlyName
        {
            [DispId(2179)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// MyStatus travels as the underlying integer of MISTATUS.
        /// </summary>
        [ComAliasName("MessengerAPI.MISTATUS")]
        [DispId(2181)]
        MISTATUS MyStatus
        {
            [DispId(2181)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("MessengerAPI.MISTATUS")]
            get;
        }

        [DispId(2184)]
        string MySigninName
        {
            [DispId(2184)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A read/write parameterized property keyed by MSERVICEPROPERTY. Both directions carry a
        /// VARIANT surfaced as object.
        /// </summary>
        [DispId(2182)]
        [IndexerName("Property")]
        object this[[In()] [ComAliasName("MessengerAPI.MSERVICEPROPERTY")] MSERVICEPROPERTY ePropType]
        {
            [DispId(2182)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(2182)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// A service collection that also exposes PrimaryService; Item uses DispId 0 as the default
    /// member.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [Guid("2E50547B-A8AA-4F60-B57E-1F414711007B")]
    public interface IMessengerServices : IEnumerable
    {
        /// <summary>
        /// Returns an IDispatch object that callers cast to IMessengerService to read it.
        /// </summary>
        [DispId(2176)]
        object PrimaryService
        {
            [DispId(2176)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2177)]
        int Count
        {
            [DispId(2177)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int Index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Base window interface. Its slot order (Close, HWND, left, top, Width, Height, IsClosed,
    /// Show, Property) must match the redeclarations in IMessengerConversationWnd.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D6B0E4C8-FAD6-4885-B271-0DC5A584ADF8")]
    public interface IMessengerWindow
    {
        [DispId(2053)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        [DispId(2048)]
        int HWND
        {
            [DispId(2048)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Position and size properties are plain ints, each with a getter slot followed by a
        /// setter slot.
        /// </summary>
        [DispId(2049)]
        int left
        {
            [DispId(2049)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2049)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2050)]
        int top
        {
            [DispId(2050)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2050)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2051)]
        int Width
        {
            [DispId(2051)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2051)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2052)]
        int Height
        {
            [DispId(2052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(2055)]
        bool IsClosed
        {
            [DispId(2055)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2054)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();

        /// <summary>
        /// A window property indexed by MWINDOWPROPERTY, readable and writable as a VARIANT.
        /// </summary>
        [IndexerName("Property")]
        [DispId(2056)]
        object this[[In()] [ComAliasName("MessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType]
        {
            [DispId(2056)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(2056)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// IUnknown-based, so the two methods follow IUnknown's slots directly, in the order declared.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
    public interface IPropertyBag
    {
        /// <summary>
        /// The property name goes out as a null-terminated UTF-16 string, and the out parameter
        /// receives a VARIANT converted to object. The error log and the extra object are passed
        /// through as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [MarshalAs(UnmanagedType.Struct)] out object pVar, [In()] [MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog, [In()] uint varType, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkObj);

        /// <summary>
        /// Passing the object by ref sends the VARIANT by pointer rather than by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In()] [MarshalAs(UnmanagedType.Struct)] ref object pVar);
    }
    
    /// <summary>
    /// Selector for IMessengerContact.get_Property and set_Property. The values cross COM as
    /// integers, so the explicit numbers must stay fixed even if members are reordered.
    /// </summary>
    public enum MCONTACTPROPERTY
    {
        /// <summary>
        /// -1 lies outside the contiguous 0 to 3 range of the real selectors.
        /// </summary>
        MCONTACTPROP_INVALID_PROPERTY = -1,
        MCONTACTPROP_GROUPS_PROPERTY = 0,
        MCONTACTPROP_EMAIL = 1,
        MCONTACTPROP_USERTILE_PATH = 2,
        MCONTACTPROP_CUSTOMER_ID = 3,
    }
}
