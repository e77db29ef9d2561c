/*
 * Declares a dual COM interface that the runtime binds to an existing Messenger COM object, so
 * managed code can drive sign-in, contacts, conversations and settings. Every member has no
 * managed body: the runtime forwards each call either through the vtable or through IDispatch
 * using the member's DispId. VARIANT, BSTR and IDispatch values are converted at the boundary as
 * each MarshalAs attribute states. The get_ and set_ pairs that share a DispId are the read and
 * write halves of one parameterised COM property.
 */
namespace MessengerAPI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The Guid is the interface ID that QueryInterface asks the COM object for, so it must match
	/// the registered interface exactly. For a ComImport interface the runtime builds the vtable
	/// only from the members declared here, in declaration order, so reordering, inserting or
	/// removing a member shifts every later slot.
	/// </summary>
	[Guid("d50c3386-0f89-48f8-b204-3604629dee10")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMessenger3 : IMessenger2
	{
		/// <summary>
		/// A failing HRESULT from the COM side surfaces as a COMException, because these
		/// declarations do not use PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		void ViewProfile([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		/// <summary>
		/// vContact goes across as a VARIANT and the result comes back as a bare IDispatch object,
		/// so callers must cast it or bind to it late.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1281)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object StartVoice([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object InviteApp([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		void SendMail([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1293)]
		void OpenInbox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object SendFile([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1291)]
		void Signout();

		/// <summary>
		/// hwndParent is passed as a 32-bit int, so a window handle must fit in 32 bits when it is
		/// handed over.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		void Signin([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetContact([In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1287)]
		void OptionsPages([In] int hwndParent, [In][ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		void AddContact([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrEMail);

		/// <summary>
		/// The three trailing VARIANT parameters are optional. A C# caller that omits them passes
		/// Type.Missing, which reaches COM as a VARIANT marking the argument as not supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		void FindContact([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In][MarshalAs(UnmanagedType.BStr)] string bstrLastName, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrCity, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrState, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1290)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object InstantMessage([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1300)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Phone([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In][MarshalAs(UnmanagedType.BStr)] string bstrNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1301)]
		void MediaWizard([In] int hwndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1302)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Page([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1299)]
		void AutoSignin();

		/// <summary>
		/// SpecialName marks this as a property accessor. It is declared as a method because the
		/// property takes an argument, so C# code has to call get_MyPhoneNumber directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1296)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MyPhoneNumber([In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);

		/// <summary>
		/// get_MyProperty and set_MyProperty share DispId 1306, so through IDispatch they are one
		/// member invoked as a get or a put, keyed by the MCONTACTPROPERTY value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1306)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1306)]
		void set_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1310)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object StartVideo([In][MarshalAs(UnmanagedType.Struct)] object vContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1312)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateGroup([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] object vService);

		/// <summary>
		/// DispId 1314 is shared with set_Property in the same get/put way, here keyed by an
		/// MMESSENGERPROPERTY value, and the value travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1314)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1314)]
		void set_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
	}
}
