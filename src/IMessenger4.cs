/*
 * Declares the next dual Messenger COM interface. It repeats every member of the earlier interface
 * with the same DispIds and signatures, then adds three contact-card and user-tile calls. The
 * runtime lays out a ComImport interface's vtable from its own declarations only, so the repeated
 * block has to stay in the same order and ahead of the new members. Calls made through this
 * interface then land in the same slots the COM object exposes. As before, no member has a managed
 * body, and every call is marshalled to the COM object.
 */
namespace MessengerAPI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This interface ID is distinct from the earlier one, so a cast to this interface fails with
	/// InvalidCastException if the COM object does not answer QueryInterface for it.
	/// </summary>
	[Guid("d50c3486-0f89-48f8-b204-3604629dee10")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMessenger4 : IMessenger3
	{
		/// <summary>
		/// From here down to set_Property, each member repeats the earlier interface in the same
		/// order with the same DispId. Changing or dropping any of them moves the vtable slots of
		/// every member below it, including the three new ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		void ViewProfile([In][MarshalAs(UnmanagedType.Struct)] object vContact);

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		void Signin([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetContact([In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);

		/// <summary>
		/// The second parameter is an MOPTIONPAGE enum passed by value and aliased to the type
		/// library's enum name, so its integer value is what crosses to COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1287)]
		void OptionsPages([In] int hwndParent, [In][ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		void AddContact([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrEMail);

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1296)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MyPhoneNumber([In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);

		/// <summary>
		/// As in the earlier interface, this get/put pair shares DispId 1306 and takes an
		/// MCONTACTPROPERTY key, and the property value is boxed in a VARIANT.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1314)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1314)]
		void set_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);

		/// <summary>
		/// The rectangle is passed as four separate ints in the order top, left, bottom, right, not
		/// in left-top-right-bottom order. Swapping arguments silently places the card elsewhere,
		/// and options is an int passed unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1317)]
		void ShowContactCard([In][MarshalAs(UnmanagedType.Struct)] object vContactId, [In] int hwndParentWindow, [In] int top, [In] int left, [In] int bottom, [In] int right, [In] int options);

		/// <summary>
		/// The window is identified by the same 32-bit int handle form used in ShowContactCard, so
		/// the handle passed there is the natural one to pass here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1318)]
		void HideContactCard([In] int hwndParentWindow);

		/// <summary>
		/// vContactId crosses as a VARIANT and applicationId and options as plain ints. The call
		/// returns nothing, so any result has to be obtained by some other route.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1319)]
		void FetchUserTile([In][MarshalAs(UnmanagedType.Struct)] object vContactId, [In] int applicationId, [In] int options);
	}
}
