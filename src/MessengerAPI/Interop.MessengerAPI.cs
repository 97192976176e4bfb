using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MessengerAPI
{
	/// <summary>
	/// Specifies the sort order.
	/// </summary>
	public enum MUASORT
	{
		/// <summary>
		/// Specifies a sort by groups.
		/// </summary>
		MUASORT_GROUPS,
		/// <summary>
		/// Specifies a sort by on-line, off-line status.
		/// </summary>
		MUASORT_ONOFFLINE
	}

	/// <summary>
	/// Selects a contact property. The invalid value is -1, so the valid ones count up from 0 in
	/// the order listed.
	/// </summary>
	public enum MCONTACTPROPERTY
	{
		/// <summary>
		/// Specifies an invalid property.
		/// </summary>
		MCONTACTPROP_INVALID_PROPERTY = -1,
		/// <summary>
		/// Specifies the group section.
		/// </summary>
		MCONTACTPROP_GROUPS_PROPERTY,
		/// <summary>
		/// Specifies the email address.
		/// </summary>
		MCONTACTPROP_EMAIL
	}

	/// <summary>
	/// Selects a page of the options dialog. Values count up from 0 in the order listed, so
	/// inserting a member shifts every later value.
	/// </summary>
	public enum MOPTIONPAGE
	{
		/// <summary>
		/// Specifies the General page.
		/// </summary>
		MOPT_GENERAL_PAGE,
		/// <summary>
		/// Specifies the Privacy page.
		/// </summary>
		MOPT_PRIVACY_PAGE,
		/// <summary>
		/// Specifies the Mail page.
		/// </summary>
		MOPT_EXCHANGE_PAGE,
		/// <summary>
		/// Specifies the Accounts page.
		/// </summary>
		MOPT_ACCOUNTS_PAGE,
		/// <summary>
		/// Specifies the Connection page.
		/// </summary>
		MOPT_CONNECTION_PAGE,
		/// <summary>
		/// Specifies the Personal page.
		/// </summary>
		MOPT_PREFERENCES_PAGE,
		/// <summary>
		/// Specifies the Services page.
		/// </summary>
		MOPT_SERVICES_PAGE,
		/// <summary>
		/// Specifies the Phone page.
		/// </summary>
		MOPT_PHONE_PAGE
	}

	/// <summary>
	/// Selects a mail folder. The inbox is 0 and all other folders are 1.
	/// </summary>
	public enum MUAFOLDER
	{
		/// <summary>
		/// Specifies the inbox folder.
		/// </summary>
		MUAFOLDER_INBOX,
		/// <summary>
		/// Specifies all the other folders.
		/// </summary>
		MUAFOLDER_ALL_OTHER_FOLDERS
	}

	/// <summary>
	/// Selects a window property. The invalid value is -1, so the sidebar is 0 and the toolbar is
	/// 1.
	/// </summary>
	public enum MWINDOWPROPERTY
	{
		/// <summary>
		/// Specifies an invalid property.
		/// </summary>
		MWINDOWPROP_INVALID_PROPERTY = -1,
		/// <summary>
		/// Specifies a left tree view property.
		/// </summary>
		MWINDOWPROP_VIEW_SIDEBAR,
		/// <summary>
		/// Specifies a property of the frame (toolbar button bar).
		/// </summary>
		MWINDOWPROP_VIEW_TOOLBAR
	}

	/// <summary>
	/// Selects a property of the program. The version is 0 and the language id is 1.
	/// </summary>
	public enum MMESSENGERPROPERTY
	{
		/// <summary>
		/// Specifes the Version of the program.
		/// </summary>
		MMESSENGERPROP_VERSION,
		/// <summary>
		/// Specifies the current language id.
		/// </summary>
		MMESSENGERPROP_PLCID
	}

	/// <summary>
	/// Specifies the status mode.
	/// </summary>
	public enum MISTATUS
	{
		/// <summary>
		/// Specifies that the status is unknown.
		/// </summary>
		MISTATUS_UNKNOWN,
		/// <summary>
		/// Specifies that the status is offline.
		/// </summary>
		MISTATUS_OFFLINE,
		/// <summary>
		/// Specifies that the status is online.
		/// </summary>
		MISTATUS_ONLINE,
		/// <summary>
		/// Specifies that the status is Online but not available to the others.
		/// </summary>
		MISTATUS_INVISIBLE = 6,
		/// <summary>
		/// Specifies that the status is busy.
		/// </summary>
		MISTATUS_BUSY = 10,
		/// <summary>
		/// Specifies that the status is be right back.
		/// </summary>
		MISTATUS_BE_RIGHT_BACK = 14,
		/// <summary>
		/// Specifies that the status is idle.
		/// </summary>
		MISTATUS_IDLE = 0x12,
		/// <summary>
		/// Specifies that the status is away.
		/// </summary>
		MISTATUS_AWAY = 0x22,
		/// <summary>
		/// Specifies that the status is on the phone.
		/// </summary>
		MISTATUS_ON_THE_PHONE = 50,
		/// <summary>
		/// Specifies that the status is out to lunch.
		/// </summary>
		MISTATUS_OUT_TO_LUNCH = 0x42,
		/// <summary>
		/// The local states are multiples of 0x100. 0x300 has the bits of both 0x100 and 0x200, so
		/// compare these values for equality, not by flag mask.
		/// </summary>
		MISTATUS_LOCAL_FINDING_SERVER = 0x100,
		MISTATUS_LOCAL_CONNECTING_TO_SERVER = 0x200,
		MISTATUS_LOCAL_SYNCHRONIZING_WITH_SERVER = 0x300,
		MISTATUS_LOCAL_DISCONNECTING_FROM_SERVER = 0x400
	}

	/// <summary>
	/// -1 selects every phone type. Home, work, mobile and custom follow as 0 to 3.
	/// </summary>
	public enum MPHONE_TYPE
	{
		MPHONE_TYPE_ALL = -1,
		MPHONE_TYPE_HOME,
		MPHONE_TYPE_WORK,
		MPHONE_TYPE_MOBILE,
		MPHONE_TYPE_CUSTOM
	}

	/// <summary>
	/// Only the invalid value -1 is declared.
	/// </summary>
	public enum MSERVICEPROPERTY
	{
		/// <summary>
		/// Specifies an invalid property.
		/// </summary>
		MSERVICEPROP_INVALID_PROPERTY = -1
	}

	/// <summary>
	/// HRESULT values. As COM defines them, negative values are failures and non-negative values
	/// are successes. A member without a value is one more than the member before it, so the order
	/// of these lines fixes the values: MSGR_E_INVALID_SERVER_NAME is -2130705662.
	/// </summary>
	public enum MSGRConstants
	{
		MSGR_E_CONNECT = -2130705663,
		MSGR_E_INVALID_SERVER_NAME,
		MSGR_E_INVALID_PASSWORD,
		MSGR_E_ALREADY_LOGGED_ON,
		MSGR_E_SERVER_VERSION,
		MSGR_E_LOGON_TIMEOUT,
		MSGR_E_LIST_FULL,
		MSGR_E_AI_REJECT,
		MSGR_E_AI_REJECT_NOT_INST,
		MSGR_E_USER_NOT_FOUND,
		MSGR_E_ALREADY_IN_LIST,
		MSGR_E_DISCONNECTED,
		MSGR_E_UNEXPECTED,
		MSGR_E_SERVER_TOO_BUSY,
		MSGR_E_INVALID_AUTH_PACKAGES,
		MSGR_E_NEWER_CLIENT_AVAILABLE,
		MSGR_E_AI_TIMEOUT,
		MSGR_E_CANCEL,
		MSGR_E_TOO_MANY_MATCHES,
		MSGR_E_SERVER_UNAVAILABLE,
		MSGR_E_LOGON_UI_ACTIVE,
		MSGR_E_OPTION_UI_ACTIVE,
		MSGR_E_CONTACT_UI_ACTIVE,
		MSGR_E_PRIMARY_SERVICE_NOT_LOGGED_ON,
		MSGR_E_LOGGED_ON,
		MSGR_E_CONNECT_PROXY,
		MSGR_E_PROXY_AUTH,
		MSGR_E_PROXY_AUTH_TYPE,
		MSGR_E_INVALID_PROXY_NAME,
		MSGR_E_NOT_LOGGED_ON,
		/// <summary>
		/// MSGR_E_NOT_LOGGED_ON is -2130705634, so this value skips -2130705633.
		/// </summary>
		MSGR_E_NOT_PRIMARY_SERVICE = -2130705632,
		MSGR_E_TOO_MANY_SESSIONS = -2130705631,
		MSGR_E_TOO_MANY_MESSAGES,
		MSGR_E_REMOTE_LOGIN,
		MSGR_E_INVALID_FRIENDLY_NAME,
		MSGR_E_SESSION_FULL,
		MSGR_E_NOT_ALLOWING_NEW_USERS,
		MSGR_E_INVALID_DOMAIN,
		MSGR_E_TCP_ERROR,
		MSGR_E_SESSION_TIMEOUT,
		MSGR_E_MULTIPOINT_SESSION_BEGIN_TIMEOUT,
		MSGR_E_MULTIPOINT_SESSION_END_TIMEOUT,
		MSGR_E_REVERSE_LIST_FULL,
		MSGR_E_SERVER_ERROR,
		MSGR_E_SYSTEM_CONFIG,
		MSGR_E_NO_DIRECTORY,
		MSGR_E_RETRY_SET,
		MSGR_E_CHILD_WITHOUT_CONSENT,
		MSGR_E_USER_CANCELLED,
		MSGR_E_CANCEL_BEFORE_CONNECT,
		MSGR_E_VOICE_IM_TIMEOUT,
		MSGR_E_NOT_ACCEPTING_PAGES,
		MSGR_E_EMAIL_PASSPORT_NOT_VALIDATED,
		MSGR_E_AUDIO_UI_ACTIVE,
		MSGR_E_NO_HARDWARE,
		MSGR_E_PAGING_UNAVAILABLE,
		MSGR_E_PHONE_INVALID_NUMBER,
		MSGR_E_PHONE_NO_FUNDS,
		MSGR_E_VOICE_NO_ANSWER,
		MSGR_E_VOICE_WAVEIN_DEVICE,
		MSGR_E_FT_TIMEOUT,
		MSGR_E_MESSAGE_TOO_LONG,
		MSGR_E_VOICE_FIREWALL,
		MSGR_E_VOICE_NETCONN,
		MSGR_E_PHONE_CIRCUITS_BUSY,
		MSGR_E_SERVER_PROTOCOL,
		MSGR_E_UNAVAILABLE_VIA_HTTP,
		MSGR_E_PHONE_INVALID_PIN,
		MSGR_E_PHONE_PINPROCEED_TIMEOUT,
		MSGR_E_SERVER_SHUTDOWN,
		MSGR_E_CLIENT_DISALLOWED,
		MSGR_E_PHONE_CALL_NOT_COMPLETE,
		MSGR_E_GROUPS_NOT_ENABLED,
		MSGR_E_GROUP_ALREADY_EXISTS,
		MSGR_E_TOO_MANY_GROUPS,
		MSGR_E_GROUP_DOES_NOT_EXIST,
		MSGR_E_USER_NOT_GROUP_MEMBER,
		MSGR_E_GROUP_NAME_TOO_LONG,
		MSGR_E_GROUP_NOT_EMPTY,
		MSGR_E_BAD_GROUP_NAME,
		MSGR_E_PHONESERVICE_UNAVAILABLE,
		MSGR_E_CANNOT_RENAME,
		MSGR_E_CANNOT_DELETE,
		MSGR_E_INVALID_SERVICE,
		/// <summary>
		/// This is also the implicit value plus one: the member above it is -2130705579.
		/// </summary>
		MSGR_E_POLICY_RESTRICTED = -2130705578,
		/// <summary>
		/// The success codes count up by one from here, so MSGR_S_GROUP_ALREADY_EXISTS is 16777990.
		/// </summary>
		MSGR_S_ALREADY_IN_THE_MODE = 16777985,
		MSGR_S_TRANSFER_SEND_BEGUN,
		MSGR_S_TRANSFER_SEND_FINISHED,
		MSGR_S_TRANSFER_RECEIVE_BEGUN,
		MSGR_S_TRANSFER_RECEIVE_FINISHED,
		MSGR_S_GROUP_ALREADY_EXISTS,
		/// <summary>
		/// The general COM failure E_FAIL, 0x80004005.
		/// </summary>
		MSGR_E_FAIL = -2147467259,
		MSGR_S_OK = 0
	}

	/// <summary>
	/// A COM collection of groups. DispId 0 makes Item the default member, and DispId -4 lets
	/// foreach enumerate it through the custom marshaler. The interface is dual, so the declaration
	/// order fixes the vtable slots and must match the type library.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("E1AF1028-B884-44CB-A535-1C3C11A3D1DB"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMessengerGroups : IEnumerable
	{
		/// <summary>
		/// Takes the group as an IDispatch object, the form that Item returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x681)]
		void Remove([In, MarshalAs(UnmanagedType.IDispatch)] object pGroup);
		[DispId(0x682)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x682)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] int Index);
		/// <summary>
		/// Gets the enumerator for the collection.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Provides information about the services.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("2E50547C-A8AA-4F60-B57E-1F414711007B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMessengerService
	{
		/// <summary>
		/// Specifies the name of the service.
		/// </summary>
		[DispId(0x882)]
		string ServiceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x882)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Specifies the identity of the service.
		/// </summary>
		[DispId(0x887)]
		string ServiceId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x887)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x883)]
		string MyFriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x883)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x885), ComAliasName("MessengerAPI.MISTATUS")]
		MISTATUS MyStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x885)] [return: ComAliasName("MessengerAPI.MISTATUS")] get; }
		[DispId(0x888)]
		string MySigninName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x888)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// IndexerName exposes this indexer as the COM property named Property. Values travel as
		/// VARIANTs (UnmanagedType.Struct), so the value type depends on ePropType.
		/// </summary>
		[IndexerName("Property"), DispId(0x886)]
		object this[[In, ComAliasName("MessengerAPI.MSERVICEPROPERTY")] MSERVICEPROPERTY ePropType] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x886)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x886)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
	}

	/// <summary>
	/// Same layout as IMessengerGroups: Item is the default member at DispId 0 and enumeration is
	/// at DispId -4. The declaration order must match the type library.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), DefaultMember("Item"), Guid("2E50547B-A8AA-4F60-B57E-1F414711007B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMessengerServices : IEnumerable
	{
		/// <summary>
		/// Returned as IDispatch, like the objects that Item returns.
		/// </summary>
		[DispId(0x880)]
		object PrimaryService { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x880)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(0x881)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x881)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] int Index);
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
	
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("D6B0E4C8-FAD6-4885-B271-0DC5A584ADF8")]
	public interface IMessengerWindow
	{
		[DispId(0x805), MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
		/// <summary>
		/// The window handle, as the 32-bit int that this interface declares.
		/// </summary>
		[DispId(0x800)]
		int HWND { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x800)] get; }
		[DispId(0x801)]
		int Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x801)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x801)] [param: In] set; }
		[DispId(0x802)]
		int Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x802)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x802)] [param: In] set; }
		[DispId(0x803)]
		int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x803)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x803)] [param: In] set; }
		[DispId(0x804)]
		int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x804)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x804)] [param: In] set; }
		[DispId(0x807)]
		bool IsClosed { [DispId(0x807), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x806), MethodImpl(MethodImplOptions.InternalCall)]
		void Show();
		/// <summary>
		/// A Property indexer like the one on IMessengerService. Values travel as VARIANTs selected
		/// by ePropType.
		/// </summary>
		[DispId(0x808), IndexerName("Property")]
		object this[[In, ComAliasName("MessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x808)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x808)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
	}
}
