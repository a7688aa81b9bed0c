/*
 * Runs the startup and shutdown bookkeeping for an image that mixes managed and native code,
 * declares the native entry points it calls, and gives managed versions of container, string, COM,
 * conversion and socket helpers that read and write native objects at fixed byte offsets.
 * LanguageSupportInitialize counts the domain and runs the startup chain. On failure it calls
 * Cleanup and rethrows with whatever message was last stored in the gcroot slot; DomainUnload and
 * UninitializeDefaultDomain undo that work when a domain unloads. The vector helpers share one
 * layout: first, last and end pointers sit at offsets 4, 8 and 12, and iterators keep the owning
 * container at offset 0 and the element pointer at offset 4. Every offset assumes 4-byte pointers,
 * with element strides of 28 bytes for string and wide-string elements and 4 bytes for uint words.
 * Bad iterator or index use is reported through _invalid_parameter_noinfo, and ATL-style failures
 * go through AtlThrow.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// DomainUnload sets this to 1 with Interlocked.Exchange, so only the first unload event that
	/// finds it 0 does the cleanup. ResetUninitializing puts it back to 0. FixedAddressValueType
	/// pins each of these statics at one address for as long as it lives.
	/// </summary>
	[FixedAddressValueType]
	internal static int uninitializing;

	/// <summary>
	/// Progress of the vtable phase. The only write shown here is ResetVtablesState, which sets it
	/// back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State vtablesState;

	/// <summary>
	/// Only ResetIsDefaultDomain writes it here, clearing it to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	/// <summary>
	/// Progress of the native phase. ResetNativeState returns it to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State nativeState;

	/// <summary>
	/// DomainUnload does its cleanup only while this is nonzero. ResetInitialized sets it to 0,
	/// which turns later unload events into no-ops.
	/// </summary>
	[FixedAddressValueType]
	internal static int initialized;

	/// <summary>
	/// Progress of the per-process phase. ResetPerProcessState returns it to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State perProcessState;

	/// <summary>
	/// Progress of the per-app-domain phase. ResetPerAppDomainState returns it to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State perAppDomainState;

	/// <summary>
	/// Capacity of the app-domain exit list, counted in entries. _initatexit_app_domain sets it to
	/// 32, which matches its 128-byte block at 4 bytes per function pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// A HandleHolder keeps a GCHandle value in its first 4 bytes. HandleHolderConstruct and
	/// HandleHolderGet show how that slot is filled and read back.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.HandleHolder rootHandle;

	/// <summary>
	/// Start of the app-domain exit list. _initatexit_app_domain stores it through _encode_pointer,
	/// so the field holds an encoded value, not a raw address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// End of the used part of the app-domain exit list. _initatexit_app_domain sets it equal to
	/// the start, which marks the list as empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Every extern below has MethodImplOptions.Unmanaged, so its body is native code in this image
	/// rather than IL. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk
	/// on each call. Members that also carry PreserveSig keep their signature exactly as declared.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _getFiberPtrId();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// There are two overloads, one with an inner exception and one without.
	/// LanguageSupportInitialize uses the two-argument form, passing the message read from the
	/// gcroot slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string param0, Exception param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RaiseModuleLoadError();

	/// <summary>
	/// Cleanup calls this when undoing a failed start itself throws. It passes the original failure
	/// first and the cleanup failure second, or null when the thrown object was not an Exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception param0, Exception param1);

	/// <summary>
	/// InitializeUninitializer passes a DomainUnload delegate here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler param0);

	/// <summary>
	/// UninitializeDefaultDomain calls _cexit only while ps is set, and clears ps afterward so it
	/// is not called again.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store their exit-list pointers only in the form
	/// _encode_pointer returns. Any reader of those fields has to pass them through _decode_pointer
	/// before following them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CameraCtrlDeletingDestructor(CCameraCtrl* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ATL.CAtlReleaseManagedClassFactories* ReleaseFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReleaseFactoriesDestruct(ATL.CAtlReleaseManagedClassFactories* param0);

	/// <summary>
	/// InnerCtrlFunc01 through InnerCtrlFunc95 each take a CInnerCameraCtrl pointer as their first
	/// argument. Narrow character arguments are passed as sbyte pointers, and most of them return a
	/// uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InnerCtrlFunc01(CInnerCameraCtrl* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InnerCtrlFunc02(CInnerCameraCtrl* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InnerCtrlFunc03(CInnerCameraCtrl* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InnerCtrlFunc04(CInnerCameraCtrl* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc05(CInnerCameraCtrl* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InnerCtrlFunc06(CInnerCameraCtrl* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc07(CInnerCameraCtrl* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc08(CInnerCameraCtrl* param0, sbyte* param1, sbyte* param2, ushort param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InnerCtrlFunc09(CInnerCameraCtrl* param0, sbyte* param1, sbyte* param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc10(CInnerCameraCtrl* param0, sbyte* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc11(CInnerCameraCtrl* param0, sbyte* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc12(CInnerCameraCtrl* param0, sbyte* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc13(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc14(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc15(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10, int param11, int param12, int param13);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc16(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc17(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10, int param11, int param12);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc18(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc19(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc20(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, sbyte* param4, sbyte* param5, sbyte* param6, sbyte* param7, sbyte* param8, int param9, sbyte* param10, sbyte* param11, int param12, sbyte* param13, sbyte* param14);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc21(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, sbyte* param4, sbyte* param5, int param6, sbyte* param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc22(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, byte* param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc23(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc24(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, sbyte* param4, sbyte* param5, int param6, int param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc25(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, byte* param4, byte* param5, int param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc26(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc27(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, sbyte* param4, int param5, sbyte* param6, sbyte* param7, sbyte* param8, sbyte* param9, sbyte* param10, sbyte* param11, sbyte* param12, sbyte* param13, sbyte* param14);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc28(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc29(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc30(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc31(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc32(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc33(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc34(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc35(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc36(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, byte* param4, byte* param5, byte* param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc37(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, byte* param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc38(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, byte* param4, int param5, int param6, int param7, int param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc39(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc40(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc41(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc42(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc43(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc44(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc45(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc46(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc47(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, int param10, int param11);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc48(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc49(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc50(CInnerCameraCtrl* param0, sbyte* param1, int param2, sbyte* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc51(CInnerCameraCtrl* param0, sbyte* param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, sbyte* param9);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc52(CInnerCameraCtrl* param0, sbyte* param1, int param2, sbyte* param3, sbyte* param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc53(CInnerCameraCtrl* param0, sbyte* param1, int param2, int* param3, byte** param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InnerCtrlFunc54(CInnerCameraCtrl* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InnerCtrlFunc55(CInnerCameraCtrl* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InnerCtrlFunc56(CInnerCameraCtrl* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InnerCtrlFunc57(CInnerCameraCtrl* param0, sbyte* param1, int* param2, sbyte** param3, sbyte* param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc58(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc59(CInnerCameraCtrl* param0, sbyte* param1, int param2, int* param3, int* param4, int* param5, int* param6, int* param7, int* param8, sbyte* param9);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc60(CInnerCameraCtrl* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc61(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6, int* param7, int* param8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc62(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc63(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6, int* param7, int* param8, int* param9, int* param10, int* param11);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc64(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc65(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6, int* param7, int* param8, int* param9, int* param10);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc66(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc67(CInnerCameraCtrl* param0, int* param1, sbyte* param2, sbyte* param3, sbyte* param4, sbyte* param5, sbyte* param6, int* param7, sbyte* param8, sbyte* param9, int* param10, sbyte* param11, sbyte* param12);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc68(CInnerCameraCtrl* param0, int* param1, sbyte* param2, sbyte* param3, int* param4, sbyte* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc69(CInnerCameraCtrl* param0, int* param1, byte* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc70(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc71(CInnerCameraCtrl* param0, int param1, sbyte* param2, sbyte* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc72(CInnerCameraCtrl* param0, int param1, int* param2, byte* param3, byte* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc73(CInnerCameraCtrl* param0, int* param1, sbyte* param2, int* param3, sbyte* param4, sbyte* param5, sbyte* param6, sbyte* param7, sbyte* param8, sbyte* param9, sbyte* param10, sbyte* param11, sbyte* param12);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc74(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc75(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc76(CInnerCameraCtrl* param0, int* param1, byte* param2, byte* param3, byte* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc77(CInnerCameraCtrl* param0, int* param1, byte* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc78(CInnerCameraCtrl* param0, int* param1, byte* param2, int* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc79(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc80(CInnerCameraCtrl* param0, int* param1, int* param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc81(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc82(CInnerCameraCtrl* param0, int* param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc83(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc84(CInnerCameraCtrl* param0, int param1, int* param2, int* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc85(CInnerCameraCtrl* param0, int param1, int* param2, int* param3, int* param4, int* param5, int* param6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc86(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc87(CInnerCameraCtrl* param0, int* param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc88(CInnerCameraCtrl* param0, int* param1, int* param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc89(CInnerCameraCtrl* param0, int* param1, int* param2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc90(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6, int* param7, int* param8, int* param9);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc91(CInnerCameraCtrl* param0, int param1, int* param2, int* param3, int* param4, int* param5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc92(CInnerCameraCtrl* param0, int param1, int* param2, int* param3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc93(CInnerCameraCtrl* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc94(CInnerCameraCtrl* param0, int* param1, int* param2, int* param3, int* param4, int* param5, int* param6, int* param7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint InnerCtrlFunc95(CInnerCameraCtrl* param0, sbyte* param1);

	/// <summary>
	/// The three StringConstruct overloads build an empty string, a string from narrow text, or a
	/// copy of another string. The range helpers below call them at a 28-byte stride for copying,
	/// and StringSwapMember when moving elements backward.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* StringConstruct(std.@string* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* StringConstruct(std.@string* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* StringConstruct(std.@string* param0, std.@string* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StringDestruct(std.@string* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* StringAssign(std.@string* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* StringCStr(std.@string* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ex* ContainerCopyConstruct(std.ex* param0, std.ex* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.fg* ContainerCopyConstruct(std.fg* param0, std.fg* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* StringAssign(std.@string* param0, std.@string* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StringSwapMember(std.@string* param0, std.@string* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _purecall();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* ExceptionWhat(std.exception* param0);

	/// <summary>
	/// FindChar and FindSubstring back the strchr and strstr wrappers further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* FindChar(sbyte* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int stricmp(sbyte* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* FindSubstring(sbyte* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strncpy(sbyte* param0, sbyte* param1, uint param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* inet_ntoa(in_addr param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern hostent* gethostbyname(sbyte* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int atoi(sbyte* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int VariantCopy(tagVARIANT* param0, tagVARIANT* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* SysAllocStringByteLen(sbyte* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SysStringByteLen(char* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* AllocateArray(uint param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* param0, void* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* param0, void* param1, int param2, void* param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* param0, std.exception* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* param0, _s__ThrowInfo* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ExceptionDestruct(std.exception* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* param0, sbyte** param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeleteArray(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* calloc(uint param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _recalloc(void* param0, uint param1, uint param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strtol(sbyte* param0, sbyte** param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strncmp(sbyte* param0, sbyte* param1, uint param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint strspn(sbyte* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strtok(sbyte* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint strcspn(sbyte* param0, sbyte* param1);

	/// <summary>
	/// These Win32 and Winsock entry points are used by the socket helpers near the end, such as
	/// TcpConnect, TcpStop and UdpSend. ReleaseMutex and WaitForSingleObject also guard
	/// CmdCoreSetAddress.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ReleaseMutex(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetExitCodeThread(void* param0, uint* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WSASetEvent(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint ResumeThread(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int WSACleanup();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateMutexW(_SECURITY_ATTRIBUTES* param0, int param1, char* param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WSAStartup(ushort param0, WSAData* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int closesocket(uint param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WSACloseEvent(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int recv(uint param0, sbyte* param1, int param2, int param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int send(uint param0, sbyte* param1, int param2, int param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WSAEnumNetworkEvents(uint param0, void* param1, _WSANETWORKEVENTS* param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WSAWaitForMultipleEvents(uint param0, void** param1, int param2, uint param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WSAEventSelect(uint param0, void* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* WSACreateEvent();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int getsockopt(uint param0, int param1, int param2, sbyte* param3, int* param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int WSAGetLastError();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int connect(uint param0, sockaddr* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint inet_addr(sbyte* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort htons(ushort param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint socket(int param0, int param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _strnicmp(sbyte* param0, sbyte* param1, uint param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForSingleObject(void* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseHandle(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int lstrlenA(sbyte* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strncpy_s(sbyte* param0, uint param1, sbyte* param2, uint param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int MultiByteToWideChar(uint param0, uint param1, sbyte* param2, int param3, char* param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void free(void* param0);

	/// <summary>
	/// The wide-string externs mirror the narrow ones. The wide-string vector helpers below use
	/// them at the same 28-byte stride.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringConstruct(std.wstring* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringConstruct(std.wstring* param0, std.wstring* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WStringDestruct(std.wstring* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringAssign(std.wstring* param0, char* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringAppend(std.wstring* param0, char* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* WStringAt(std.wstring* param0, uint param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* WStringCStr(std.wstring* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WStringLength(std.wstring* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringAssign(std.wstring* param0, std.wstring* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WStringSwapMember(std.wstring* param0, std.wstring* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateEventW(_SECURITY_ATTRIBUTES* param0, int param1, int param2, char* param3);

	/// <summary>
	/// DownloadCloseHandles and ICloseHandle release the handles these WinINet calls hand out,
	/// using InternetCloseHandle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetConnectW(void* param0, char* param1, ushort param2, char* param3, char* param4, uint param5, uint param6, uint param7);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetOpenW(char* param0, uint param1, char* param2, char* param3, uint param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fclose(_iobuf* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint fwrite(void* param0, uint param1, uint param2, _iobuf* param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetReadFile(void* param0, void* param1, uint param2, uint* param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern _iobuf* fopen(sbyte* param0, sbyte* param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetCloseHandle(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int HttpQueryInfoW(void* param0, uint param1, void* param2, uint* param3, uint* param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int HttpSendRequestW(void* param0, char* param1, uint param2, void* param3, uint param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* HttpOpenRequestW(void* param0, char* param1, char* param2, char* param3, char* param4, char** param5, uint param6, uint param7);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* WStringConcat(std.wstring* param0, std.wstring* param1, std.wstring* param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ResetEvent(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetEvent(void* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int lstrlenW(char* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WideCharToMultiByte(uint param0, uint param1, char* param2, int param3, sbyte* param4, int param5, sbyte* param6, int* param7);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int memmove_s(void* param0, uint param1, void* param2, uint param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DeleteFileA(sbyte* param0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetFilePointerEx(void* param0, _LARGE_INTEGER param1, _LARGE_INTEGER* param2, uint param3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WriteFile(void* param0, void* param1, uint param2, uint* param3, _OVERLAPPED* param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateFileA(sbyte* param0, uint param1, uint param2, _SECURITY_ATTRIBUTES* param3, uint param4, uint param5, void* param6);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int memcmp(void* param0, void* param1, uint param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetOpenUrlA(void* param0, sbyte* param1, sbyte* param2, uint param3, uint param4, uint param5);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetGetLastResponseInfoW(uint* param0, char* param1, uint* param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetOpenA(sbyte* param0, uint param1, sbyte* param2, sbyte* param3, uint param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ReadFile(void* param0, void* param1, uint param2, uint* param3, _OVERLAPPED* param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int sendto(uint param0, sbyte* param1, int param2, int param3, sockaddr* param4, int param5);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int select(int param0, fd_set* param1, fd_set* param2, fd_set* param3, timeval* param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int setsockopt(uint param0, int param1, int param2, sbyte* param3, int param4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int listen(uint param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int bind(uint param0, sockaddr* param1, int param2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WSASocketW(int param0, int param1, int param2, _WSAPROTOCOL_INFOW* param3, uint param4, uint param5);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint accept(uint param0, sockaddr* param1, int* param2);

	/// <summary>
	/// rand supplies the 0-to-7 value that SetupComControlConstruct and SetupComControlRandomize
	/// store.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int rand();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int tolower(int param0);

	/// <summary>
	/// _time64 is wrapped by GetTime.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long _time64(long* param0);

	/// <summary>
	/// __native_dllmain_reason holds uint.MaxValue whenever no DllMain notification is in progress,
	/// so any other value means one is running.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInDllMain()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// The reason value 1 is the one this method treats as process attach. IsSafeForManagedCode
	/// rejects the same value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInProcessAttach()
	{
		return __native_dllmain_reason == 1;
	}

	/// <summary>
	/// The reason value 0 is the one this method treats as process detach. IsSafeForManagedCode
	/// rejects it as well.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInProcessDetach()
	{
		return __native_dllmain_reason == 0;
	}

	/// <summary>
	/// __native_vcclrit_reason uses uint.MaxValue as its unset value, just as
	/// __native_dllmain_reason does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInVcclrit()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// The answer is true outside any DllMain call, and true whenever a vcclrit reason is set.
	/// Inside DllMain with no vcclrit reason, reasons 1 and 0 give false and any other value, for
	/// example 2, gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
	}

	/// <summary>
	/// The cookie is ignored and the method always returns 0. The KeepAlive call only gets a boxed
	/// constant.
	/// </summary>
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True in either of two cases: bbg() holds and ph is false, or bbh() holds, pj is false and
	/// __native_startup_state is 0. UninitializeDefaultDomain clears both ph and pj, so after it
	/// runs either branch can become true again.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		return (bbg() && !ph) || (bbh() && !pj && (int)__native_startup_state == 0);
	}

	/// <summary>
	/// Returns the pi flag as it stands, without checking anything else.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		return pi;
	}

	/// <summary>
	/// Each Reset method below writes one pinned static back to its starting value: 0, false or
	/// NotStarted. None of them touches any other state.
	/// </summary>
	internal static void ResetInitialized()
	{
		initialized = 0;
	}

	internal static void ResetUninitializing()
	{
		uninitializing = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetPerProcessState()
	{
		perProcessState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetNativeState()
	{
		nativeState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetPerAppDomainState()
	{
		perAppDomainState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetVtablesState()
	{
		vtablesState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	/// <summary>
	/// Writes the failure text into the same gcroot slot that LanguageSupportInitialize reads when
	/// reporting a load failure, and only then calls bbk. If bbk throws, the report therefore names
	/// this phase, as long as nothing stores newer text first.
	/// </summary>
	internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* self)
	{
		GcRootAssign((gcroot_string*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		bbk();
	}

	/// <summary>
	/// Stores its own phase message in the gcroot slot first, then registers DomainUnload as the
	/// handler for the module's unload events.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* self)
	{
		GcRootAssign((gcroot_string*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	/// <summary>
	/// Runs the app-domain exit callbacks. Cleanup calls this when a failed start has to be undone.
	/// </summary>
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback first, then clears ph. The _cexit call and the reset of
	/// __native_startup_state to __uninitialized happen only while ps is set, and ps is cleared
	/// right after so a second call skips them. pj is cleared last, and the cookie is not used.
	/// </summary>
	internal unsafe static int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		ph = false;
		if (ps)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			ps = false;
		}
		pj = false;
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the Cer.Success reliability contract mark this handler as one meant to
	/// run inside constrained execution regions during unload.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Two gates apply. Nothing happens before initialized is nonzero, and Interlocked.Exchange
		// lets exactly one caller see the old 0, so concurrent or repeated unload events run the
		// body at most once.
		if (initialized != 0 && Interlocked.Exchange(ref uninitializing, 1) == 0)
		{
			// With two domains counted, the first unload decrements 2 to 1 and runs only the exit
			// callbacks. The next decrement reaches 0, so that caller also runs bcb.
			bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			_app_exit_callback();
			if (lastDomain)
			{
				bcb();
			}
		}
	}

	/// <summary>
	/// Undoes the domain count taken by LanguageSupportInitialize and runs the app-domain exit
	/// callbacks. When the count drops to 0 it also calls bcb. If any of this throws, the new
	/// failure is wrapped together with innerException instead of replacing it.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void Cleanup(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			UninitializeAppDomain();
			if (lastDomain)
			{
				bcb();
			}
		}
		catch (Exception ex)
		{
			// The original load failure is passed first so it is not lost behind the cleanup
			// failure.
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Sets the generic failure text, counts this domain, then runs bby. On any failure it undoes
	/// the count through Cleanup, but only if the count was taken, and throws a module-load
	/// exception carrying the last message stored in the gcroot slot.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LanguageSupportInitialize(CrtImplementationDetails.LanguageSupport* self)
	{
		bool domainCounted = false;
		// Marks the following try block as a constrained region, so the runtime prepares its catch
		// and finally code before entering it.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			GcRootAssign((gcroot_string*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The empty try with work in the finally is the constrained-region pattern. A finally
			// block is not cut short by a thread abort, so the increment and setting domainCounted
			// always happen together.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref domainCount);
				domainCounted = true;
			}
			// Later phases may store their own messages in the gcroot slot before they fail. The
			// catch below reports whichever text was stored last.
			bby(self);
		}
		catch (Exception ex)
		{
			// Cleanup runs only after the increment has happened. This keeps domainCount from
			// being decremented for a domain that never counted itself.
			if (domainCounted)
			{
				Cleanup(self, ex);
			}
			ThrowModuleLoadException(GcRootGet((gcroot_string*)self), ex);
		}
		catch
		{
			if (domainCounted)
			{
				Cleanup(self, null);
			}
			// Same path for thrown objects that are not Exception instances; the inner exception
			// passed on is null.
			ThrowModuleLoadException(GcRootGet((gcroot_string*)self), null);
		}
	}

	/// <summary>
	/// Allocates the GCHandle that holds the phase message. LanguageSupportDestruct frees it; each
	/// of these helpers treats the first 4 bytes of the LanguageSupport object as a gcroot_string
	/// slot.
	/// </summary>
	internal unsafe static CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* self)
	{
		GcRootConstruct((gcroot_string*)self);
		return self;
	}

	internal unsafe static void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* self)
	{
		GcRootDestruct((gcroot_string*)self);
	}

	/// <summary>
	/// Allocates a GCHandle with a null target and stores its value as a 32-bit int in the first 4
	/// bytes of the slot. This layout assumes a 32-bit process.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gcroot_string* GcRootConstruct(gcroot_string* self)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)self = (int)handle.ToPointer();
		return self;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the stored int, frees it, and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void GcRootDestruct(gcroot_string* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)self);
		gCHandle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// Only the handle's target changes; the stored handle value stays the same. Each new message
	/// therefore replaces the previous one without any new allocation.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static gcroot_string* GcRootAssign(gcroot_string* self, string value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)self);
		gCHandle.Target = value;
		return self;
	}

	/// <summary>
	/// Casts the target to string. Every caller in this code stores only string messages in this
	/// slot, so the cast always succeeds here.
	/// </summary>
	internal unsafe static string GcRootGet(gcroot_string* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)self);
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Adds bcr to the app-domain exit list through _atexit_m_appdomain.
	/// </summary>
	internal unsafe static void RegisterExitCallback()
	{
		_atexit_m_appdomain(&bcr);
	}

	/// <summary>
	/// When bcn() reports false, the method calls bcm() once and then returns a fresh bcn() result.
	/// If bcm() did not change that state, the result is still false.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureModuleInitialized()
	{
		if (!bcn())
		{
			bcm();
		}
		return bcn();
	}

	/// <summary>
	/// Allocates a 128-byte list, which holds 32 four-byte function pointers. Start and end both
	/// get the same encoded pointer, so the list begins empty. The method returns 1 on success and
	/// 0 when EnsureModuleInitialized reports false.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (EnsureModuleInitialized())
		{
			// AllocHGlobal throws OutOfMemoryException rather than returning zero, so nothing
			// after it runs when the allocation fails.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same set-up as _initatexit_m, but for the app-domain list. It returns 1 even when
	/// EnsureModuleInitialized is false and no list was allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (EnsureModuleInitialized())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Zeroes the handle slot before passing the holder and the value on to bcz.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void HandleHolderConstruct(CrtImplementationDetails.HandleHolder* self, object value)
	{
		*(int*)self = 0;
		bcz(self, value);
	}

	/// <summary>
	/// A zero slot gives null. Any other value is turned back into a GCHandle and returned boxed as
	/// a ValueType.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ValueType HandleHolderGet(CrtImplementationDetails.HandleHolder* self)
	{
		uint value = *(uint*)self;
		if (value != 0)
		{
			return GCHandle.FromIntPtr(new IntPtr(value));
		}
		return null;
	}

	/// <summary>
	/// Returns the handle of the module that defines CrtImplementationDetails.ThisModule, which is
	/// the module this code lives in.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle ThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Takes the numeric value of methodToken as a metadata method token, resolves it within this
	/// module, and returns the native entry address the runtime gives for that method.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = ThisModuleHandle();
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Clears the owner slot in the first 4 bytes, leaving the iterator attached to no container.
	/// </summary>
	internal unsafe static std._Iterator_base* IteratorBaseConstruct(std._Iterator_base* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Placement form of new: it ignores size and returns _Where unchanged, so no memory is
	/// allocated.
	/// </summary>
	internal unsafe static void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Placement delete does nothing. The element-construction helpers below call it on failure, so
	/// no memory is released on that path.
	/// </summary>
	internal unsafe static void delete(void* memory, void* place)
	{
	}

	/// <summary>
	/// The message string sits 12 bytes into a logic_error; RuntimeErrorWhat reads the same offset
	/// in a runtime_error.
	/// </summary>
	internal unsafe static sbyte* LogicErrorWhat(std.logic_error* self)
	{
		return StringCStr((std.@string*)((byte*)self + 12));
	}

	internal unsafe static sbyte* RuntimeErrorWhat(std.runtime_error* self)
	{
		return StringCStr((std.@string*)((byte*)self + 12));
	}

	/// <summary>
	/// Zeroes the first, last and end pointers at offsets 4, 8 and 12. The word at offset 0 is left
	/// as it was.
	/// </summary>
	internal unsafe static std.vector_string* StringVectorConstruct(std.vector_string* self)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		return self;
	}

	/// <summary>
	/// Destructs every element and frees the storage through StringVectorTidy.
	/// </summary>
	internal unsafe static void StringVectorDestruct(std.vector_string* self)
	{
		StringVectorTidy(self);
	}

	/// <summary>
	/// With first at 0x1000 and last at 0x1054, the result is 84 / 28 = 3. A null first pointer
	/// gives 0 without reading last.
	/// </summary>
	internal unsafe static uint StringVectorSize(std.vector_string* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 8) - (int)first) / 28);
	}

	/// <summary>
	/// An index at or past the size, or any index into a vector with no storage, is reported
	/// through _invalid_parameter_noinfo. The address is still computed afterwards.
	/// </summary>
	internal unsafe static std.@string* StringVectorAt(std.vector_string* self, uint _Pos)
	{
		uint first = *(uint*)((byte*)self + 4);
		if (first == 0 || _Pos >= (uint)((*(int*)((byte*)self + 8) - (int)first) / 28))
		{
			_invalid_parameter_noinfo();
		}
		// The element address is first + _Pos × 28. For _Pos 2 that is 56 bytes past first.
		return (std.@string*)(_Pos * 28 + *(uint*)((byte*)self + 4));
	}

	/// <summary>
	/// Same formula as the size, but measured up to the end-of-storage pointer at offset 12 instead
	/// of last.
	/// </summary>
	internal unsafe static uint StringVectorCapacity(std.vector_string* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 12) - (int)first) / 28);
	}

	/// <summary>
	/// Writes the container pointer at result offset 0 and the first element pointer at offset 4. A
	/// first pointer above last is reported as invalid.
	/// </summary>
	internal unsafe static std.vector_string_iterator* StringVectorBegin(std.vector_string* self, std.vector_string_iterator* result)
	{
		std.@string* first = *(std.@string**)((byte*)self + 4);
		*(int*)result = 0;
		if (first > *(std.@string**)((byte*)self + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_string**)result = self;
		*(std.@string**)((byte*)result + 4) = first;
		return result;
	}

	/// <summary>
	/// Same as StringVectorBegin but points at last, which is one element past the final one.
	/// </summary>
	internal unsafe static std.vector_string_iterator* StringVectorEnd(std.vector_string* self, std.vector_string_iterator* result)
	{
		std.@string* last = *(std.@string**)((byte*)self + 8);
		*(int*)result = 0;
		if (*(std.@string**)((byte*)self + 4) > last)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_string**)result = self;
		*(std.@string**)((byte*)result + 4) = last;
		return result;
	}

	/// <summary>
	/// All three pointers are cleared first, so a false return for capacity 0 leaves a valid empty
	/// vector. On success last equals first, because no element has been constructed yet. End is
	/// first + capacity × 28, so a capacity of 3 puts end 84 bytes past storage.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringVectorBuy(std.vector_string* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		// 153391689 × 28 = 4294967292, the largest multiple of 28 that fits in a uint. That keeps
		// the byte size computed below from wrapping.
		if (153391689u < _Capacity)
		{
			StringVectorXlen();
		}
		std.@string* storage = AllocateStrings((std.allocator_string*)self, _Capacity);
		*(std.@string**)((byte*)self + 4) = storage;
		*(std.@string**)((byte*)self + 8) = storage;
		*(std.@string**)((byte*)self + 12) = (std.@string*)((byte*)storage + _Capacity * 28);
		return true;
	}

	/// <summary>
	/// Destructs the elements in [first, last), frees the block, then zeroes all three pointers. On
	/// an empty vector, the null first pointer skips both the loop and the free.
	/// </summary>
	internal unsafe static void StringVectorTidy(std.vector_string* self)
	{
		std.@string* first = *(std.@string**)((byte*)self + 4);
		if (first != null)
		{
			std.@string* last = *(std.@string**)((byte*)self + 8);
			for (std.@string* ptr = first; ptr != last; ptr = (std.@string*)((byte*)ptr + 28))
			{
				StringDestruct(ptr);
			}
			delete(*(void**)((byte*)self + 4));
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	/// <summary>
	/// This constructor and the allocator constructors below only return self and write nothing.
	/// </summary>
	internal unsafe static std._Vector_val_string* StringVectorValConstruct(std._Vector_val_string* self, std.allocator_string* _Al)
	{
		return self;
	}

	internal unsafe static std.allocator_string* StringAllocatorConstruct(std.allocator_string* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.allocator_string* StringAllocatorConstruct(std.allocator_string* self, std.allocator_string* other)
	{
		return self;
	}

	/// <summary>
	/// Returns the same limit StringVectorBuy checks before allocating.
	/// </summary>
	internal unsafe static uint StringVectorMaxSize(std.vector_string* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// Destructs each element in [_First, _Last) without freeing the storage they occupy.
	/// </summary>
	internal unsafe static void StringVectorDestroy(std.vector_string* self, std.@string* _First, std.@string* _Last)
	{
		for (std.@string* ptr = _First; ptr != _Last; ptr = (std.@string*)((byte*)ptr + 28))
		{
			StringDestruct(ptr);
		}
	}

	/// <summary>
	/// Frees the block; count is not used.
	/// </summary>
	internal unsafe static void StringAllocatorDeallocate(std.allocator_string* self, std.@string* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// _Ptr must lie between the container's first and last pointers, both ends included, so an end
	/// iterator is accepted. A null container or an out-of-range pointer is reported before the
	/// fields are stored.
	/// </summary>
	internal unsafe static std.vector_string_iterator* StringIteratorConstruct(std.vector_string_iterator* self, std.@string* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(std.@string**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Both iterators must refer to the same non-null container. The byte distance is divided by
	/// 28, so pointers 56 bytes apart give 2. The result is negative when self comes before _Right.
	/// </summary>
	internal unsafe static int StringIteratorDifference(std.vector_string_iterator* self, std.vector_string_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	/// <summary>
	/// After the same-container check, only the element pointers at offset 4 are compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringConstIteratorNotEqual(std.vector_string_const_iterator* self, std.vector_string_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}

	internal unsafe static uint StringAllocatorMaxSize(std.allocator_string* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// Same range rule as StringIteratorConstruct, applied to the const iterator type.
	/// </summary>
	internal unsafe static std.vector_string_const_iterator* StringConstIteratorConstruct(std.vector_string_const_iterator* self, std.@string* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(std.@string**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Same check and arithmetic as StringIteratorDifference, for two const iterators.
	/// </summary>
	internal unsafe static int StringConstIteratorDifference(std.vector_string_const_iterator* self, std.vector_string_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	/// <summary>
	/// Equality counterpart of StringConstIteratorNotEqual, with the same same-container check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringConstIteratorEqual(std.vector_string_const_iterator* self, std.vector_string_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Zeroes only the first word of the object.
	/// </summary>
	internal unsafe static std.fk* StringIteratorDefault(std.fk* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Copy-constructs each source element into raw memory at the same distance past _Dest.
	/// Example: _First 0x100, _Last 0x138 and _Dest 0x400 give offset 0x300, two elements built at
	/// 0x400 and 0x41C, and a result of 0x438.
	/// </summary>
	internal unsafe static std.@string* StringUninitializedCopy(std.@string* _First, std.@string* _Last, std.@string* _Dest)
	{
		std.@string* result = (std.@string*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_First;
		for (std.@string* ptr = _First; ptr != _Last; ptr = (std.@string*)((byte*)ptr + 28))
		{
			StringConstruct((std.@string*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// The allocator argument is not used; each element is destructed in order and the memory stays
	/// allocated.
	/// </summary>
	internal unsafe static void StringDestroyRange(std.@string* _First, std.@string* _Last, std.allocator_string* _Al)
	{
		for (std.@string* ptr = _First; ptr != _Last; ptr = (std.@string*)((byte*)ptr + 28))
		{
			StringDestruct(ptr);
		}
	}

	/// <summary>
	/// Assigns a copy of _Val into every already-constructed element in [_First, _Last).
	/// </summary>
	internal unsafe static void StringFill(std.@string* _First, std.@string* _Last, std.@string* _Val)
	{
		for (std.@string* ptr = _First; ptr != _Last; ptr = (std.@string*)((byte*)ptr + 28))
		{
			StringAssign(ptr, _Val);
		}
	}

	/// <summary>
	/// Walks from _Last down to _First and swaps each element into the slot the same distance
	/// before _Dest. Going backward lets the destination overlap the tail of the source. Each
	/// swapped-out source slot holds what its destination held before. The result is _Dest minus
	/// count × 28, the start of the filled range.
	/// </summary>
	internal unsafe static std.@string* StringCopyBackward(std.@string* _First, std.@string* _Last, std.@string* _Dest)
	{
		std.@string* result = (std.@string*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_Last;
		for (std.@string* ptr = _Last; ptr != _First; )
		{
			ptr = (std.@string*)((byte*)ptr - 28);
			StringSwapMember((std.@string*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Returns the plain element pointer that the iterator slot holds.
	/// </summary>
	internal unsafe static std.@string* StringCheckedBase(std.@string** _It)
	{
		return *_It;
	}

	/// <summary>
	/// The category helpers here only return a tag or their result argument unchanged; they compute
	/// nothing.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* StringIteratorCategory(std.random_access_iterator_tag* result, std.@string** first, std.@string** last)
	{
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag StringPtrCategory(std.@string** first, std.@string** last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same work as StringUninitializedCopy; the three tag arguments are not read.
	/// </summary>
	internal unsafe static std.@string* StringUninitializedCopyTagged(std.@string* _First, std.@string* _Last, std.@string* _Dest, std.random_access_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		std.@string* result = (std.@string*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_First;
		for (std.@string* ptr = _First; ptr != _Last; ptr = (std.@string*)((byte*)ptr + 28))
		{
			StringConstruct((std.@string*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// The tag overload checks for an empty range first, then destructs with a do-while loop. The
	/// effect matches the three-argument form.
	/// </summary>
	internal unsafe static void StringDestroyRange(std.@string* _First, std.@string* _Last, std.allocator_string* _Al, std._Nonscalar_ptr_iterator_tag pointerCategory)
	{
		if (_First != _Last)
		{
			do
			{
				StringDestruct(_First);
				_First = (std.@string*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Same as StringFill, written as a guarded do-while loop.
	/// </summary>
	internal unsafe static void StringFillTagged(std.@string* _First, std.@string* _Last, std.@string* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				StringAssign(_First, _Val);
				_First = (std.@string*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static std._Swap_move_tag StringMoveCategory(std.@string** iterator)
	{
		return default(std._Swap_move_tag);
	}

	/// <summary>
	/// Same as StringCopyBackward; the tag arguments are not read.
	/// </summary>
	internal unsafe static std.@string* StringCopyBackwardTagged(std.@string* _First, std.@string* _Last, std.@string* _Dest, std.random_access_iterator_tag iteratorCategory, std._Swap_move_tag _Move_cat, std._Range_checked_iterator_tag rangeCategory)
	{
		std.@string* result = (std.@string*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_Last;
		for (std.@string* ptr = _Last; ptr != _First; )
		{
			ptr = (std.@string*)((byte*)ptr - 28);
			StringSwapMember((std.@string*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Copy-constructs _Val into _Ptr unless _Ptr is null, in which case nothing is built but
	/// success is still recorded. If StringConstruct throws, the finally calls the empty placement
	/// delete and the exception keeps going.
	/// </summary>
	internal unsafe static void StringAllocatorConstructElement(std.allocator_string* allocator, std.@string* _Ptr, std.@string* _Val)
	{
		void* memory = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				StringConstruct(_Ptr, _Val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(memory, memory);
			}
		}
	}

	/// <summary>
	/// Destructs the element; the allocator argument is not used.
	/// </summary>
	internal unsafe static void StringAllocatorDestroyElement(std.allocator_string* allocator, std.@string* _Ptr)
	{
		StringDestruct(_Ptr);
	}

	internal unsafe static std.@string* StringCheckedBase(std.@string** _It, std._Unchanged_checked_iterator_base_type_tag baseCategory)
	{
		return *_It;
	}

	/// <summary>
	/// Assigns element by element from the front. It returns the destination slot just past the
	/// last one written, so three elements from _Dest end 84 bytes later.
	/// </summary>
	internal unsafe static std.@string* StringCopyTagged(std.@string* _First, std.@string* _Last, std.@string* _Dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		if (_First != _Last)
		{
			do
			{
				StringAssign(_Dest, _First);
				_Dest = (std.@string*)((byte*)_Dest + 28);
				_First = (std.@string*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Steps _Last and _Dest back together and swaps pairs until _Last reaches _First. It returns
	/// the lowest destination slot written, which is _Dest minus count × 28.
	/// </summary>
	internal unsafe static std.@string* StringCopyBackwardForward(std.@string* _First, std.@string* _Last, std.@string* _Dest, std.forward_iterator_tag iteratorCategory, std._Swap_move_tag moveCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (std.@string*)((byte*)_Last - 28);
				_Dest = (std.@string*)((byte*)_Dest - 28);
				StringSwapMember(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Same guarded copy-construction as StringAllocatorConstructElement, without the allocator
	/// argument.
	/// </summary>
	internal unsafe static void StringConstructElement(std.@string* _Ptr, std.@string* _Val)
	{
		void* memory = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				StringConstruct(_Ptr, _Val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(memory, memory);
			}
		}
	}

	internal unsafe static void StringDestroyElement(std.@string* _Ptr)
	{
		StringDestruct(_Ptr);
	}

	/// <summary>
	/// Always destructs the string. It frees the memory only when bit 1 of flags is set. The
	/// returned pointer is self either way, and after a free it is only an address.
	/// </summary>
	internal unsafe static void* StringDeletingDestructor(std.@string* self, uint flags)
	{
		StringDestruct(self);
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Exchanges the contents of the two strings through StringSwapMember.
	/// </summary>
	internal unsafe static void StringSwap(std.@string* _Left, std.@string* _Right)
	{
		StringSwapMember(_Left, _Right);
	}

	internal unsafe static sbyte* strchr(sbyte* _Str, int _Ch)
	{
		return FindChar(_Str, _Ch);
	}

	internal unsafe static sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
	{
		return FindSubstring(_Str, _SubStr);
	}

	/// <summary>
	/// Stores hr in the first 4 bytes, which is the whole state this constructor sets.
	/// </summary>
	internal unsafe static ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* self, int hr)
	{
		*(int*)self = hr;
		return self;
	}

	/// <summary>
	/// Turns the thread's last Win32 error into a value for AtlThrow. Zero and values with the high
	/// bit set pass through unchanged. Any positive code keeps its low 16 bits under 0x80070000, so
	/// error 5 becomes 0x80070005.
	/// </summary>
	internal static void AtlThrowLastWin32()
	{
		uint lastError = GetLastError();
		uint hr;
		if ((int)lastError <= 0)
		{
			hr = lastError;
		}
		else
		{
			hr = (lastError & 0xFFFFu) | 0x80070000u;
		}
		AtlThrow((int)hr);
	}

	/// <summary>
	/// Copies the source string by its byte length, so embedded zero characters survive the copy. A
	/// null source yields a null copy without any allocation.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CComBSTR* BstrCopyConstruct(ATL.CComBSTR* self, ATL.CComBSTR* src)
	{
		char* copy;
		uint source = *(uint*)src;
		if (source == 0)
		{
			copy = null;
		}
		else
		{
			copy = SysAllocStringByteLen(*(sbyte**)src, SysStringByteLen((char*)source));
		}
		*(char**)self = copy;
		// The throw happens only when the source held a string and the allocation returned null.
		// By then self already holds null.
		if (*(int*)src != 0 && copy == null)
		{
			AtlThrow(-2147024882);
		}
		return self;
	}

	/// <summary>
	/// Returns a new copy of the stored string, or null when none is stored. The copy is not kept
	/// in self.
	/// </summary>
	internal unsafe static char* BstrCopy(ATL.CComBSTR* self)
	{
		uint source = *(uint*)self;
		if (source == 0)
		{
			return null;
		}
		return SysAllocStringByteLen(*(sbyte**)self, SysStringByteLen((char*)source));
	}

	/// <summary>
	/// Checks whether the first 4 bytes, the string pointer, are zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BstrIsNull(ATL.CComBSTR* self)
	{
		return *(int*)self == 0;
	}

	/// <summary>
	/// Zeroing the type tag first leaves the destination an empty variant, so VariantCopy has no
	/// earlier value to clear. On failure the tag becomes 10 and the failing result is stored in
	/// the value field at offset 8 before AtlThrow is called.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CComVariant* VariantCopyConstruct(ATL.CComVariant* self, ATL.CComVariant* varSrc)
	{
		*(short*)self = 0;
		int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			*(short*)self = 10;
			*(int*)((byte*)self + 8) = hr;
			AtlThrow(hr);
		}
		return self;
	}

	/// <summary>
	/// Returns VariantCopy's result directly and never throws.
	/// </summary>
	internal unsafe static int VariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	/// <summary>
	/// Same copy, but on a negative result it records the failure in the variant as
	/// VariantCopyConstruct does, then throws.
	/// </summary>
	internal unsafe static void VariantInternalCopyChecked(ATL.CComVariant* self, tagVARIANT* pSrc)
	{
		int hr = VariantCopy((tagVARIANT*)self, pSrc);
		if (hr < 0)
		{
			*(short*)self = 10;
			*(int*)((byte*)self + 8) = hr;
			AtlThrow(hr);
		}
	}

	/// <summary>
	/// Moves ownership: the source slot is zeroed and self receives the handle. Because the handle
	/// is read before the zeroing, self keeps its handle even when self and h are the same object.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CHandle* HandleCopyConstruct(ATL.CHandle* self, ATL.CHandle* h)
	{
		void* handle = *(void**)h;
		*(int*)h = 0;
		*(void**)self = handle;
		return self;
	}

	/// <summary>
	/// Overwrites the slot without releasing a handle that may already be there.
	/// </summary>
	internal unsafe static void HandleAttach(ATL.CHandle* self, void* h)
	{
		*(void**)self = h;
	}

	/// <summary>
	/// Hands back the stored handle and leaves the slot at 0, so self no longer holds it.
	/// </summary>
	internal unsafe static void* HandleDetach(ATL.CHandle* self)
	{
		void* handle = *(void**)self;
		*(int*)self = 0;
		return handle;
	}

	/// <summary>
	/// Same ownership move as HandleCopyConstruct, applied to the registry key handle.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CRegKey* RegKeyCopyConstruct(ATL.CRegKey* self, ATL.CRegKey* key)
	{
		HKEY__* hKey = *(HKEY__**)key;
		*(int*)key = 0;
		*(HKEY__**)self = hKey;
		return self;
	}

	/// <summary>
	/// Returns the key handle and zeroes the slot.
	/// </summary>
	internal unsafe static HKEY__* RegKeyDetach(ATL.CRegKey* self)
	{
		HKEY__* hKey = *(HKEY__**)self;
		*(int*)self = 0;
		return hKey;
	}

	/// <summary>
	/// Overwrites the slot without closing a key that may already be there.
	/// </summary>
	internal unsafe static void RegKeyAttach(ATL.CRegKey* self, HKEY__* hKey)
	{
		*(HKEY__**)self = hKey;
	}

	/// <summary>
	/// For 10 input bytes with both flag bits clear: 40 / 3 gives 13, the remainder step makes 14,
	/// rounding to a multiple of 4 makes 16, and two characters for the single line make 18. With
	/// flag bit 1 set, the remainder and padding steps are skipped.
	/// </summary>
	internal static int Base64EncodeGetRequiredLength(int nSrcLen, uint dwFlags)
	{
		long srcLength4 = nSrcLen * 4L;
		// Throws for inputs whose length × 4 passes int.MaxValue; for example, 600,000,000 bytes
		// gives 2,400,000,000.
		if (srcLength4 > 2147483647L)
		{
			AtlThrow(-2147467259);
		}
		int length = (int)(srcLength4 / 3);
		if ((dwFlags & 1) == 0)
		{
			length = nSrcLen - nSrcLen / 3 * 3 + length;
		}
		// Lines hold 76 characters. lineCount always adds one line, even when the length is an
		// exact multiple of 76.
		int fullLines = length / 76;
		int lineCount = fullLines + 1;
		int onLastLine = length - fullLines * 76;
		if (onLastLine != 0)
		{
			int leftover = onLastLine % 4;
			if (leftover != 0)
			{
				length = 4 - leftover + length;
			}
		}
		// When flag bit 2 is clear, two characters are added per line counted above.
		if ((dwFlags & 2) == 0)
		{
			length = lineCount * 2 + length;
		}
		return length;
	}

	/// <summary>
	/// Writes the port at offset 28 without taking the mutex that CmdCoreSetAddress holds for the
	/// same field.
	/// </summary>
	internal unsafe static void CmdCoreSetPort(CCmdCore* self, ushort usPort)
	{
		*(ushort*)((byte*)self + 28) = usPort;
	}

	/// <summary>
	/// Holds the mutex at offset 8 while the address text, port and type are written, so a reader
	/// that takes the same mutex never sees a half-written set. WaitForSingleObject waits without a
	/// time limit.
	/// </summary>
	internal unsafe static void CmdCoreSetAddress(CCmdCore* self, sbyte* pIp, ushort usPort, int iType)
	{
		WaitForSingleObject(*(void**)((byte*)self + 8), uint.MaxValue);
		sbyte* target = (sbyte*)((byte*)self + 12);
		sbyte* ptr = pIp;
		sbyte b;
		// Copies byte by byte into the buffer at offset 12, including the zero terminator, with no
		// length limit.
		do
		{
			b = *ptr;
			*target = b;
			ptr++;
			target++;
		}
		while (b != 0);
		*(ushort*)((byte*)self + 28) = usPort;
		*(int*)((byte*)self + 32) = iType;
		ReleaseMutex(*(void**)((byte*)self + 8));
	}

	/// <summary>
	/// Stores the timeout at offset 548 without locking.
	/// </summary>
	internal unsafe static void CmdCoreSetTimeout(CCmdCore* self, int iTimeout)
	{
		*(int*)((byte*)self + 548) = iTimeout;
	}

	/// <summary>
	/// Frees the buffer only when it is not the inline buffer at offset 4.
	/// </summary>
	internal unsafe static void ConvertBufferDestruct(ATL.CA2WEX_128* self)
	{
		char* ptr = *(char**)self;
		if (ptr != (char*)((byte*)self + 4))
		{
			free(ptr);
		}
	}

	/// <summary>
	/// Returns the current buffer, inline or heap, or null when the input text was null.
	/// </summary>
	internal unsafe static char* ConvertBufferGet(ATL.CA2WEX_128* self)
	{
		return *(char**)self;
	}

	/// <summary>
	/// A null input leaves a null buffer. Otherwise the text is converted into the inline
	/// 128-character buffer when it fits, or into a heap buffer.
	/// </summary>
	internal unsafe static void ConvertBufferInit(ATL.CA2WEX_128* self, sbyte* psz, uint nCodePage)
	{
		if (psz == null)
		{
			*(int*)self = 0;
			return;
		}
		// The length includes the terminator, so "abc" gives 4, and the terminator is converted
		// along with the text.
		int num = lstrlenA(psz) + 1;
		AtlConvAllocMemory((char**)self, num, (char*)((byte*)self + 4), 128);
		if (0 == MultiByteToWideChar(nCodePage, 0u, psz, num, *(char**)self, num))
		{
			// Error 122 makes the code ask MultiByteToWideChar for the required length, resize the
			// buffer, and convert once more. Any other error, or a failed retry, ends in
			// AtlThrowLastWin32.
			if (GetLastError() == 122)
			{
				int num2 = MultiByteToWideChar(nCodePage, 0u, psz, num, null, 0);
				AtlConvAllocMemory((char**)self, num2, (char*)((byte*)self + 4), 128);
				if (0 != MultiByteToWideChar(nCodePage, 0u, psz, num, *(char**)self, num2))
				{
					return;
				}
			}
			AtlThrowLastWin32();
		}
	}

	/// <summary>
	/// Frees pBuff only when it is not the fixed buffer; nFixedBufferLength is not used.
	/// </summary>
	internal unsafe static void AtlConvFreeMemory(char* pBuff, char* pszFixedBuffer, int nFixedBufferLength)
	{
		if (pBuff != pszFixedBuffer)
		{
			free(pBuff);
		}
	}

	/// <summary>
	/// Checks its arguments, then picks or resizes the buffer. Lengths of at most
	/// nFixedBufferLength always end up on the fixed buffer, freeing any heap buffer. Longer
	/// lengths grow a heap buffer with _recalloc or allocate a new one with calloc. For example,
	/// 200 characters against a fixed 128 gives calloc(200, 2) when the fixed buffer was in use.
	/// </summary>
	internal unsafe static void AtlConvAllocMemory(char** ppBuff, int nLength, char* pszFixedBuffer, int nFixedBufferLength)
	{
		if (ppBuff == null)
		{
			AtlThrow(-2147024809);
		}
		if (nLength < 0)
		{
			AtlThrow(-2147024809);
		}
		if (pszFixedBuffer == null)
		{
			AtlThrow(-2147024809);
		}
		char* ptr = *ppBuff;
		if (ptr != pszFixedBuffer)
		{
			if (nLength > nFixedBufferLength)
			{
				// On failure, *ppBuff is left pointing at the old heap buffer before the throw.
				char* ptr2 = (char*)_recalloc(ptr, (uint)nLength, 2u);
				if (ptr2 == null)
				{
					AtlThrow(-2147024882);
				}
				*ppBuff = ptr2;
			}
			else
			{
				free(ptr);
				*ppBuff = pszFixedBuffer;
			}
		}
		else if (nLength > nFixedBufferLength)
		{
			*ppBuff = (char*)calloc((uint)nLength, 2u);
		}
		else
		{
			*ppBuff = pszFixedBuffer;
		}
		// Catches a null result from calloc on the path that did not check it.
		if (*ppBuff == null)
		{
			AtlThrow(-2147024882);
		}
	}

	/// <summary>
	/// Stores the file download timeout at offset 8.
	/// </summary>
	internal unsafe static void DownloadSetTimeout(CDownloadFile* self, int iFileDownloadTimeout)
	{
		*(int*)((byte*)self + 8) = iFileDownloadTimeout;
	}

	/// <summary>
	/// Closes the three WinINet handles at offsets 184, 188 and 192 with InternetCloseHandle and
	/// the handle at 176 with CloseHandle. Null slots are skipped, and the slots are not cleared
	/// afterwards.
	/// </summary>
	internal unsafe static void DownloadCloseHandles(CDownloadFile* self)
	{
		void* num = *(void**)((byte*)self + 184);
		if (num != null)
		{
			InternetCloseHandle(num);
		}
		void* num2 = *(void**)((byte*)self + 188);
		if (num2 != null)
		{
			InternetCloseHandle(num2);
		}
		void* num3 = *(void**)((byte*)self + 192);
		if (num3 != null)
		{
			InternetCloseHandle(num3);
		}
		void* num4 = *(void**)((byte*)self + 176);
		if (num4 != null)
		{
			CloseHandle(num4);
		}
	}

	/// <summary>
	/// Same three-pointer layout as the string vector, at offsets 4, 8 and 12, with a 28-byte
	/// element stride.
	/// </summary>
	internal unsafe static std.vector_wstring* WStringVectorConstruct(std.vector_wstring* self)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		return self;
	}

	/// <summary>
	/// Destructs every element and frees the storage through WStringVectorTidy.
	/// </summary>
	internal unsafe static void WStringVectorDestruct(std.vector_wstring* self)
	{
		WStringVectorTidy(self);
	}

	/// <summary>
	/// Same bounds rule and address arithmetic as StringVectorAt.
	/// </summary>
	internal unsafe static std.wstring* WStringVectorAt(std.vector_wstring* self, uint _Pos)
	{
		uint first = *(uint*)((byte*)self + 4);
		if (first == 0 || _Pos >= (uint)((*(int*)((byte*)self + 8) - (int)first) / 28))
		{
			_invalid_parameter_noinfo();
		}
		return (std.wstring*)(_Pos * 28 + *(uint*)((byte*)self + 4));
	}

	/// <summary>
	/// Holds the bit count at offset 0 and an embedded uint vector at offset 4, whose own pointers
	/// land at 8, 12 and 16. All four values start at 0.
	/// </summary>
	internal unsafe static std.vector_bool* BoolVectorConstruct(std.vector_bool* self)
	{
		*(int*)self = 0;
		std.vector_uint* bits = (std.vector_uint*)((byte*)self + 4);
		*(int*)((byte*)bits + 4) = 0;
		*(int*)((byte*)bits + 8) = 0;
		*(int*)((byte*)bits + 12) = 0;
		return self;
	}

	/// <summary>
	/// The mask comes from the bit index at offset 8, so bit 5 tests 0x20 in the word that
	/// BoolReferenceWordPointer returns.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BoolReferenceGet(std.vector_bool_reference* self)
	{
		uint mask = 1u << *(int*)((byte*)self + 8);
		return (*BoolReferenceWordPointer(self) & mask) != 0;
	}

	/// <summary>
	/// Copies the word pointer and bit index from other. A null owner in other is reported before
	/// the owner is copied.
	/// </summary>
	[SpecialName]
	internal unsafe static std.vector_bool_iterator* BoolIteratorConstruct(std.vector_bool_iterator* self, std.vector_bool_iterator* other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
		if (*(int*)other == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)other;
		return self;
	}

	/// <summary>
	/// Same copy and owner check as the bool iterator copy above, for const iterators.
	/// </summary>
	[SpecialName]
	internal unsafe static std.vector_bool_const_iterator* BoolConstIteratorConstruct(std.vector_bool_const_iterator* self, std.vector_bool_const_iterator* other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
		if (*(int*)other == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)other;
		return self;
	}

	/// <summary>
	/// Capacity in elements, from first to the end pointer at offset 12, divided by 28.
	/// </summary>
	internal unsafe static uint WStringVectorCapacity(std.vector_wstring* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 12) - (int)first) / 28);
	}

	/// <summary>
	/// Same as StringVectorBegin, for wide-string vectors.
	/// </summary>
	internal unsafe static std.vector_wstring_iterator* WStringVectorBegin(std.vector_wstring* self, std.vector_wstring_iterator* result)
	{
		std.wstring* first = *(std.wstring**)((byte*)self + 4);
		*(int*)result = 0;
		if (first > *(std.wstring**)((byte*)self + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_wstring**)result = self;
		*(std.wstring**)((byte*)result + 4) = first;
		return result;
	}

	/// <summary>
	/// Same as StringVectorEnd, for wide-string vectors.
	/// </summary>
	internal unsafe static std.vector_wstring_iterator* WStringVectorEnd(std.vector_wstring* self, std.vector_wstring_iterator* result)
	{
		std.wstring* last = *(std.wstring**)((byte*)self + 8);
		*(int*)result = 0;
		if (*(std.wstring**)((byte*)self + 4) > last)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_wstring**)result = self;
		*(std.wstring**)((byte*)result + 4) = last;
		return result;
	}

	/// <summary>
	/// Same as StringVectorSize, for wide-string vectors.
	/// </summary>
	internal unsafe static uint WStringVectorSize(std.vector_wstring* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 8) - (int)first) / 28);
	}

	/// <summary>
	/// Same reset, limit and allocation steps as StringVectorBuy, using AllocateWStrings.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WStringVectorBuy(std.vector_wstring* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (153391689u < _Capacity)
		{
			WStringVectorXlen();
		}
		std.wstring* storage = AllocateWStrings((std.allocator_wstring*)self, _Capacity);
		*(std.wstring**)((byte*)self + 4) = storage;
		*(std.wstring**)((byte*)self + 8) = storage;
		*(std.wstring**)((byte*)self + 12) = (std.wstring*)((byte*)storage + _Capacity * 28);
		return true;
	}

	/// <summary>
	/// Same as StringVectorTidy but destructs wide strings.
	/// </summary>
	internal unsafe static void WStringVectorTidy(std.vector_wstring* self)
	{
		std.wstring* first = *(std.wstring**)((byte*)self + 4);
		if (first != null)
		{
			std.wstring* last = *(std.wstring**)((byte*)self + 8);
			for (std.wstring* ptr = first; ptr != last; ptr = (std.wstring*)((byte*)ptr + 28))
			{
				WStringDestruct(ptr);
			}
			delete(*(void**)((byte*)self + 4));
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	internal unsafe static std._Vector_val_wstring* WStringVectorValConstruct(std._Vector_val_wstring* self, std.allocator_wstring* _Al)
	{
		return self;
	}

	internal unsafe static std.allocator_wstring* WStringAllocatorConstruct(std.allocator_wstring* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.allocator_wstring* WStringAllocatorConstruct(std.allocator_wstring* self, std.allocator_wstring* other)
	{
		return self;
	}

	/// <summary>
	/// Reads the word vector's first pointer at self+8 and checks it against last at self+12. The
	/// iterator then points at the first word with bit index 0.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolVectorBegin(std.vector_bool* self, std.vector_bool_iterator* result)
	{
		uint* first = *(uint**)((byte*)self + 8);
		if (first > *(uint**)((byte*)self + 12))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = 0;
		*(uint**)((byte*)result + 4) = first;
		*(int*)((byte*)result + 8) = 0;
		if (self == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_bool**)result = self;
		return result;
	}

	/// <summary>
	/// Builds the begin position, then advances it by the bit count at offset 0. A size of 0 leaves
	/// end equal to begin.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolVectorEnd(std.vector_bool* self, std.vector_bool_iterator* result)
	{
		uint* first = *(uint**)((byte*)self + 8);
		if (first > *(uint**)((byte*)self + 12))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = 0;
		*(uint**)((byte*)result + 4) = first;
		*(int*)((byte*)result + 8) = 0;
		if (self == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_bool**)result = self;
		uint size = *(uint*)self;
		if (0u < size)
		{
			BoolConstIteratorAdvance((std.vector_bool_const_iterator*)result, (int)size);
		}
		return result;
	}

	/// <summary>
	/// Zeroes the three pointers; offset 0 is left as it was.
	/// </summary>
	internal unsafe static std.vector_uint* UIntVectorConstruct(std.vector_uint* self)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		return self;
	}

	/// <summary>
	/// Frees the word block without a per-element step, since uint words need none, then zeroes the
	/// pointers.
	/// </summary>
	internal unsafe static void UIntVectorDestruct(std.vector_uint* self)
	{
		void* first = *(void**)((byte*)self + 4);
		if (first != null)
		{
			delete(first);
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	/// <summary>
	/// Bit index 3 gives 0x8, and index 31 gives 0x80000000.
	/// </summary>
	internal unsafe static uint BoolReferenceMask(std.vector_bool_reference* self)
	{
		return 1u << *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Same field copy and owner check as BoolIteratorConstruct.
	/// </summary>
	[SpecialName]
	internal unsafe static std._Vb_iter_base* BoolIterBaseConstruct(std._Vb_iter_base* self, std._Vb_iter_base* _Right)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
		if (*(int*)_Right == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)_Right;
		return self;
	}

	/// <summary>
	/// Builds a reference with the same owner, word pointer and bit index as the iterator. A null
	/// owner is reported.
	/// </summary>
	internal unsafe static std.vector_bool_reference* BoolIteratorDereference(std.vector_bool_iterator* self, std.vector_bool_reference* result)
	{
		*(int*)result = 0;
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)((byte*)result + 8) = *(int*)((byte*)self + 8);
		if (*(int*)self == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Zeroes only the first word.
	/// </summary>
	internal unsafe static std.mv* CompressedPairConstruct(std.mv* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the same limit as the string vector.
	/// </summary>
	internal unsafe static uint WStringVectorMaxSize(std.vector_wstring* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// Destructs each wide string in the range without freeing storage.
	/// </summary>
	internal unsafe static void WStringVectorDestroy(std.vector_wstring* self, std.wstring* _First, std.wstring* _Last)
	{
		for (std.wstring* ptr = _First; ptr != _Last; ptr = (std.wstring*)((byte*)ptr + 28))
		{
			WStringDestruct(ptr);
		}
	}

	/// <summary>
	/// Frees the block; count is not used.
	/// </summary>
	internal unsafe static void WStringAllocatorDeallocate(std.allocator_wstring* self, std.wstring* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Same layout as the string vector's begin, for uint words.
	/// </summary>
	internal unsafe static std.vector_uint_iterator* UIntVectorBegin(std.vector_uint* self, std.vector_uint_iterator* result)
	{
		uint* first = *(uint**)((byte*)self + 4);
		*(int*)result = 0;
		if (first > *(uint**)((byte*)self + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_uint**)result = self;
		*(uint**)((byte*)result + 4) = first;
		return result;
	}

	/// <summary>
	/// 1073741823 × 4 = 4294967292, so the byte size fits in a uint. The end pointer is storage +
	/// _Capacity in uint units, 4 bytes each.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UIntVectorBuy(std.vector_uint* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (1073741823u < _Capacity)
		{
			UIntVectorXlen();
		}
		uint* storage = AllocateUInts((std.allocator_uint*)self, _Capacity);
		*(uint**)((byte*)self + 4) = storage;
		*(uint**)((byte*)self + 8) = storage;
		*(uint**)((byte*)self + 12) = storage + _Capacity;
		return true;
	}

	/// <summary>
	/// Frees the word block and zeroes the three pointers. An empty vector skips the free.
	/// </summary>
	internal unsafe static void UIntVectorTidy(std.vector_uint* self)
	{
		void* first = *(void**)((byte*)self + 4);
		if (first != null)
		{
			delete(first);
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	internal unsafe static std._Vector_val_uint* UIntVectorValConstruct(std._Vector_val_uint* self, std.allocator_uint* _Al)
	{
		return self;
	}

	internal unsafe static std.allocator_uint* UIntAllocatorConstruct(std.allocator_uint* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.allocator_uint* UIntAllocatorConstruct(std.allocator_uint* self, std.allocator_uint* other)
	{
		return self;
	}

	/// <summary>
	/// Copies owner, word pointer and bit index from the iterator base, and reports a null owner.
	/// </summary>
	internal unsafe static std.vector_bool_reference* BoolReferenceConstruct(std.vector_bool_reference* self, std._Vb_iter_base* _Right)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
		if (*(int*)_Right == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)_Right;
		return self;
	}

	/// <summary>
	/// Gives the absolute bit position. A word pointer 8 bytes past first with bit index 5 gives 2
	/// × 32 + 5 = 69.
	/// </summary>
	internal unsafe static uint BoolIterBaseTotalOffset(std._Vb_iter_base* self)
	{
		uint offset = *(uint*)((byte*)self + 8);
		std.vector_uint* bits = (std.vector_uint*)(*(byte**)self + 4);
		uint* first = *(uint**)((byte*)bits + 4);
		if (first > *(uint**)((byte*)bits + 8))
		{
			_invalid_parameter_noinfo();
		}
		return (uint)((int)((*(byte**)((byte*)self + 4) - (byte*)first) >> 2) * 32 + (int)offset);
	}

	/// <summary>
	/// Same range rule as StringIteratorConstruct, for wide strings.
	/// </summary>
	internal unsafe static std.vector_wstring_iterator* WStringIteratorConstruct(std.vector_wstring_iterator* self, std.wstring* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(std.wstring**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Same-container check, then the byte distance divided by 28.
	/// </summary>
	internal unsafe static int WStringIteratorDifference(std.vector_wstring_iterator* self, std.vector_wstring_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	/// <summary>
	/// Compares element pointers after the same-container check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WStringConstIteratorNotEqual(std.vector_wstring_const_iterator* self, std.vector_wstring_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Starts at bit 0 of the given word and reports a null owner vector.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorConstruct(std.vector_bool_iterator* self, uint* _Ptr, std.vector_bool* _Mypvbool)
	{
		*(int*)self = 0;
		*(uint**)((byte*)self + 4) = _Ptr;
		*(int*)((byte*)self + 8) = 0;
		if (_Mypvbool == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_bool**)self = _Mypvbool;
		return self;
	}

	/// <summary>
	/// Advances in place through BoolConstIteratorAdvance and returns self.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorAdd(std.vector_bool_iterator* self, int _Off)
	{
		BoolConstIteratorAdvance((std.vector_bool_const_iterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Counts bits between the positions. With self one word past _Right at bit 3 and _Right at bit
	/// 30, the result is 32 − 30 + 3 = 5. No owner check is made.
	/// </summary>
	internal unsafe static int BoolIteratorDifference(std.vector_bool_iterator* self, std.vector_bool_const_iterator* _Right)
	{
		return ((*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) >> 2) * 32 - *(int*)((byte*)_Right + 8) + *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Same limit as WStringVectorMaxSize.
	/// </summary>
	internal unsafe static uint WStringAllocatorMaxSize(std.allocator_wstring* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// Matches the limit that UIntVectorBuy checks.
	/// </summary>
	internal unsafe static uint UIntVectorMaxSize(std.vector_uint* self)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Plain uint words need no destruction, so there is nothing to do.
	/// </summary>
	internal unsafe static void UIntVectorDestroy(std.vector_uint* self, uint* _First, uint* _Last)
	{
	}

	/// <summary>
	/// Frees the block; count is not used.
	/// </summary>
	internal unsafe static void UIntAllocatorDeallocate(std.allocator_uint* self, uint* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns the first word of the owner's bit storage after checking first ≤ last.
	/// </summary>
	internal unsafe static uint* BoolIterBaseContainerBegin(std._Vb_iter_base* self)
	{
		std.vector_uint* bits = (std.vector_uint*)(*(byte**)self + 4);
		uint* first = *(uint**)((byte*)bits + 4);
		if (first > *(uint**)((byte*)bits + 8))
		{
			_invalid_parameter_noinfo();
		}
		return first;
	}

	/// <summary>
	/// Same range rule as WStringIteratorConstruct, for const iterators.
	/// </summary>
	internal unsafe static std.vector_wstring_const_iterator* WStringConstIteratorConstruct(std.vector_wstring_const_iterator* self, std.wstring* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(std.wstring**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Same check and arithmetic as WStringIteratorDifference.
	/// </summary>
	internal unsafe static int WStringConstIteratorDifference(std.vector_wstring_const_iterator* self, std.vector_wstring_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	/// <summary>
	/// Equality counterpart of WStringConstIteratorNotEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WStringConstIteratorEqual(std.vector_wstring_const_iterator* self, std.vector_wstring_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Same as the pointer-based BoolIteratorConstruct, for const iterators.
	/// </summary>
	internal unsafe static std.vector_bool_const_iterator* BoolConstIteratorConstruct(std.vector_bool_const_iterator* self, uint* _Ptr, std.vector_bool* _Mypvbool)
	{
		*(int*)self = 0;
		*(uint**)((byte*)self + 4) = _Ptr;
		*(int*)((byte*)self + 8) = 0;
		if (_Mypvbool == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_bool**)self = _Mypvbool;
		return self;
	}

	/// <summary>
	/// Same bit arithmetic as BoolIteratorDifference.
	/// </summary>
	internal unsafe static int BoolConstIteratorDifference(std.vector_bool_const_iterator* self, std.vector_bool_const_iterator* _Right)
	{
		return ((*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) >> 2) * 32 - *(int*)((byte*)_Right + 8) + *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Same range rule as the string iterators, with a 4-byte stride.
	/// </summary>
	internal unsafe static std.vector_uint_iterator* UIntIteratorConstruct(std.vector_uint_iterator* self, uint* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(uint**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Zeroes only the first word.
	/// </summary>
	internal unsafe static std.my* UIntIteratorDefault(std.my* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// The bit count is stored directly at offset 0 rather than derived from pointers.
	/// </summary>
	internal unsafe static uint BoolVectorSize(std.vector_bool* self)
	{
		return *(uint*)self;
	}

	internal unsafe static uint BoolVectorMaxSize(std.vector_bool* self)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Rounds a bit count up to 32-bit words: 0 gives 0, 32 gives 1, and 33 gives 2. Counts above
	/// uint.MaxValue − 31 wrap during the addition and give a small result.
	/// </summary>
	internal static uint BoolWordCount(uint _Count)
	{
		return _Count + 31 >> 5;
	}

	internal unsafe static uint UIntAllocatorMaxSize(std.allocator_uint* self)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Starts at bit 0 of _Ptr and reports a null owner vector.
	/// </summary>
	internal unsafe static std._Vb_iter_base* BoolIterBaseConstruct(std._Vb_iter_base* self, uint* _Ptr, std.vector_bool* _Mypvbool)
	{
		*(int*)self = 0;
		*(uint**)((byte*)self + 4) = _Ptr;
		*(int*)((byte*)self + 8) = 0;
		if (_Mypvbool == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_bool**)self = _Mypvbool;
		return self;
	}

	/// <summary>
	/// Same range check as UIntIteratorConstruct, for const iterators.
	/// </summary>
	internal unsafe static std.vector_uint_const_iterator* UIntConstIteratorConstruct(std.vector_uint_const_iterator* self, uint* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(byte**)((byte*)_Pvector + 4) > (byte*)_Ptr || (byte*)_Ptr > *(byte**)((byte*)_Pvector + 8))
		{
			_invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(uint**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Zeroes only the first word.
	/// </summary>
	internal unsafe static std.na* BoolConstReferenceDefault(std.na* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Points at last and reports first &gt; last.
	/// </summary>
	internal unsafe static std.vector_uint_iterator* UIntVectorEnd(std.vector_uint* self, std.vector_uint_iterator* result)
	{
		uint* last = *(uint**)((byte*)self + 8);
		*(int*)result = 0;
		if (*(uint**)((byte*)self + 4) > last)
		{
			_invalid_parameter_noinfo();
		}
		*(std.vector_uint**)result = self;
		*(uint**)((byte*)result + 4) = last;
		return result;
	}

	/// <summary>
	/// 12 bytes between first and last give 3 words; a null first pointer gives 0.
	/// </summary>
	internal unsafe static uint UIntVectorSize(std.vector_uint* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 8) - (int)first) >> 2);
	}

	/// <summary>
	/// Capacity in words, measured to the end pointer at offset 12.
	/// </summary>
	internal unsafe static uint UIntVectorCapacity(std.vector_uint* self)
	{
		uint first = *(uint*)((byte*)self + 4);
		return (first == 0) ? 0u : (uint)((*(int*)((byte*)self + 12) - (int)first) >> 2);
	}

	/// <summary>
	/// Writes _Count copies of *_Val and returns the slot after the last one written. A count of 0
	/// returns _Ptr unchanged.
	/// </summary>
	internal unsafe static uint* UIntUninitializedFill(std.vector_uint* self, uint* _Ptr, uint _Count, uint* _Val)
	{
		uint* ptr = _Ptr;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*ptr = *_Val;
				remaining--;
				ptr++;
			}
			while (remaining > 0u);
		}
		return _Ptr + _Count;
	}

	/// <summary>
	/// Compares word pointers after the same-container check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UIntConstIteratorNotEqual(std.vector_uint_const_iterator* self, std.vector_uint_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Equality counterpart of UIntConstIteratorNotEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UIntConstIteratorEqual(std.vector_uint_const_iterator* self, std.vector_uint_const_iterator* _Right)
	{
		uint proxy = *(uint*)self;
		if (proxy == 0 || (int)proxy != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Same as StringUninitializedCopy, building wide strings.
	/// </summary>
	internal unsafe static std.wstring* WStringUninitializedCopy(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
	{
		std.wstring* result = (std.wstring*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_First;
		for (std.wstring* ptr = _First; ptr != _Last; ptr = (std.wstring*)((byte*)ptr + 28))
		{
			WStringConstruct((std.wstring*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Destructs each wide string in order; the allocator is not used.
	/// </summary>
	internal unsafe static void WStringDestroyRange(std.wstring* _First, std.wstring* _Last, std.allocator_wstring* _Al)
	{
		for (std.wstring* ptr = _First; ptr != _Last; ptr = (std.wstring*)((byte*)ptr + 28))
		{
			WStringDestruct(ptr);
		}
	}

	/// <summary>
	/// Assigns _Val into each wide string in the range.
	/// </summary>
	internal unsafe static void WStringFill(std.wstring* _First, std.wstring* _Last, std.wstring* _Val)
	{
		for (std.wstring* ptr = _First; ptr != _Last; ptr = (std.wstring*)((byte*)ptr + 28))
		{
			WStringAssign(ptr, _Val);
		}
	}

	/// <summary>
	/// Same backward swap walk as StringCopyBackward, for wide strings.
	/// </summary>
	internal unsafe static std.wstring* WStringCopyBackward(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
	{
		std.wstring* result = (std.wstring*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_Last;
		for (std.wstring* ptr = _Last; ptr != _First; )
		{
			ptr = (std.wstring*)((byte*)ptr - 28);
			WStringSwapMember((std.wstring*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Empty: uint words need no destruction.
	/// </summary>
	internal unsafe static void UIntDestroyRange(uint* _First, uint* _Last, std.allocator_uint* _Al)
	{
	}

	/// <summary>
	/// Copies count × 4 bytes with memmove_s, so overlapping ranges are handled. Three words move
	/// 12 bytes, and the result is _Dest + 3. An empty range copies nothing and returns _Dest.
	/// </summary>
	internal unsafe static uint* UIntCopy(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Same block copy into raw storage. The vector argument is not used.
	/// </summary>
	internal unsafe static uint* UIntUninitializedCopy(std.vector_uint* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = (int)count * 4;
		uint* result = (uint*)((byte*)_Ptr + bytes);
		if (count > 0u)
		{
			memmove_s(_Ptr, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Writes *_Val into every word from _First up to _Last.
	/// </summary>
	internal unsafe static void UIntFill(uint* _First, uint* _Last, uint* _Val)
	{
		for (uint* ptr = _First; ptr != _Last; ptr++)
		{
			*ptr = *_Val;
		}
	}

	/// <summary>
	/// Moves the block so that it ends at _Dest and returns its new start. Two words with _Dest at
	/// 0x120 land at 0x118, which is the result.
	/// </summary>
	internal unsafe static uint* UIntCopyBackward(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = count * 4;
		uint* result = (uint*)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s(result, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Writes _Count copies of *_Val; the allocator is not used.
	/// </summary>
	internal unsafe static void UIntUninitializedFillN(uint* _First, uint _Count, uint* _Val, std.allocator_uint* _Al)
	{
		uint* ptr = _First;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*ptr = *_Val;
			ptr++;
		}
	}

	/// <summary>
	/// Returns the plain pointer that the iterator slot holds.
	/// </summary>
	internal unsafe static std.wstring* WStringCheckedBase(std.wstring** _It)
	{
		return *_It;
	}

	internal unsafe static std.random_access_iterator_tag* WStringIteratorCategory(std.random_access_iterator_tag* result, std.wstring** first, std.wstring** last)
	{
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag WStringPtrCategory(std.wstring** first, std.wstring** last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same as WStringUninitializedCopy; the tags are not read.
	/// </summary>
	internal unsafe static std.wstring* WStringUninitializedCopyTagged(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.random_access_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		std.wstring* result = (std.wstring*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_First;
		for (std.wstring* ptr = _First; ptr != _Last; ptr = (std.wstring*)((byte*)ptr + 28))
		{
			WStringConstruct((std.wstring*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Guarded do-while form of WStringDestroyRange.
	/// </summary>
	internal unsafe static void WStringDestroyRange(std.wstring* _First, std.wstring* _Last, std.allocator_wstring* _Al, std._Nonscalar_ptr_iterator_tag pointerCategory)
	{
		if (_First != _Last)
		{
			do
			{
				WStringDestruct(_First);
				_First = (std.wstring*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Guarded do-while form of WStringFill.
	/// </summary>
	internal unsafe static void WStringFillTagged(std.wstring* _First, std.wstring* _Last, std.wstring* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				WStringAssign(_First, _Val);
				_First = (std.wstring*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static std._Swap_move_tag WStringMoveCategory(std.wstring** iterator)
	{
		return default(std._Swap_move_tag);
	}

	/// <summary>
	/// Same as WStringCopyBackward; the tags are not read.
	/// </summary>
	internal unsafe static std.wstring* WStringCopyBackwardTagged(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.random_access_iterator_tag iteratorCategory, std._Swap_move_tag _Move_cat, std._Range_checked_iterator_tag rangeCategory)
	{
		std.wstring* result = (std.wstring*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		long offset = (byte*)_Dest - (byte*)_Last;
		for (std.wstring* ptr = _Last; ptr != _First; )
		{
			ptr = (std.wstring*)((byte*)ptr - 28);
			WStringSwapMember((std.wstring*)((byte*)ptr + offset), ptr);
		}
		return result;
	}

	/// <summary>
	/// Copies the iterator's fields into self and reports a null owner.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorCheckedBase(std.vector_bool_iterator* self, std.vector_bool_iterator* _It)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)_It + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)_It + 8);
		if (*(int*)_It == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)_It;
		return self;
	}

	internal unsafe static std.random_access_iterator_tag* BoolIteratorCategory(std.random_access_iterator_tag* result, std.vector_bool_iterator* first, std.vector_bool_iterator* last)
	{
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag BoolPtrCategory(std.vector_bool_iterator* first, std.vector_bool_iterator* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Scalar_ptr_iterator_tag UIntPtrCategory(uint** first, uint** last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal unsafe static void UIntDestroyRange(uint* _First, uint* _Last, std.allocator_uint* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
	{
	}

	internal unsafe static uint* UIntCheckedBase(uint** _It)
	{
		return *_It;
	}

	internal unsafe static std.random_access_iterator_tag* UIntIteratorCategory(std.random_access_iterator_tag* result, uint** first, uint** last)
	{
		return result;
	}

	/// <summary>
	/// Same as UIntCopy; the tags are not read.
	/// </summary>
	internal unsafe static uint* UIntCopyTagged(uint* _First, uint* _Last, uint* _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Same block copy into raw storage; the allocator is not used.
	/// </summary>
	internal unsafe static uint* UIntUninitializedCopyAlloc(uint* _First, uint* _Last, uint* _Dest, std.allocator_uint* _Al)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = (int)count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Guarded do-while form of UIntFill.
	/// </summary>
	internal unsafe static void UIntFillTagged(uint* _First, uint* _Last, uint* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*_First = *_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	internal unsafe static std._Undefined_move_tag UIntMoveCategory(uint** iterator)
	{
		return default(std._Undefined_move_tag);
	}

	/// <summary>
	/// Same as UIntCopyBackward; the tags are not read.
	/// </summary>
	internal unsafe static uint* UIntCopyBackwardTagged(uint* _First, uint* _Last, uint* _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = count * 4;
		uint* result = (uint*)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s(result, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Same loop as UIntUninitializedFillN.
	/// </summary>
	internal unsafe static void UIntUninitializedFillNTagged(uint* _First, uint _Count, uint* _Val, std.allocator_uint* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		uint* ptr = _First;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*ptr = *_Val;
			ptr++;
		}
	}

	/// <summary>
	/// Same guarded copy-construction as StringAllocatorConstructElement, for wide strings.
	/// </summary>
	internal unsafe static void WStringAllocatorConstructElement(std.allocator_wstring* allocator, std.wstring* _Ptr, std.wstring* _Val)
	{
		void* memory = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				WStringConstruct(_Ptr, _Val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(memory, memory);
			}
		}
	}

	internal unsafe static void WStringAllocatorDestroyElement(std.allocator_wstring* allocator, std.wstring* _Ptr)
	{
		WStringDestruct(_Ptr);
	}

	/// <summary>
	/// Sets or clears the bit named at offset 8 inside the word. With bit 3, setting turns 0x0 into
	/// 0x8 and clearing turns 0xF into 0x7.
	/// </summary>
	internal unsafe static std.vector_bool_reference* BoolReferenceAssign(std.vector_bool_reference* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
	{
		if (_Val)
		{
			uint* word = BoolReferenceWordPointer(self);
			*word |= 1u << *(int*)((byte*)self + 8);
		}
		else
		{
			uint* word = BoolReferenceWordPointer(self);
			*word &= ~(1u << *(int*)((byte*)self + 8));
		}
		return self;
	}

	/// <summary>
	/// Increments in place through BoolConstIteratorInc and returns self.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorIncrement(std.vector_bool_iterator* self)
	{
		BoolConstIteratorInc((std.vector_bool_const_iterator*)self);
		return self;
	}

	/// <summary>
	/// Compares word pointer and bit index only. Unlike the string iterators, it does not check
	/// that both come from the same container.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BoolConstIteratorNotEqual(std.vector_bool_const_iterator* self, std.vector_bool_const_iterator* _Right)
	{
		bool equal = *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4) && *(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8);
		return !equal;
	}

	/// <summary>
	/// Moves back by advancing with the negated offset.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorSubtract(std.vector_bool_iterator* self, int _Off)
	{
		BoolConstIteratorAdvance((std.vector_bool_const_iterator*)self, -_Off);
		return self;
	}

	internal unsafe static std.vector_bool_const_iterator* BoolConstIteratorPreIncrement(std.vector_bool_const_iterator* self)
	{
		BoolConstIteratorInc(self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BoolConstIteratorEqual(std.vector_bool_const_iterator* self, std.vector_bool_const_iterator* _Right)
	{
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4) && *(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8);
	}

	internal unsafe static std.wstring* WStringCheckedBase(std.wstring** _It, std._Unchanged_checked_iterator_base_type_tag baseCategory)
	{
		return *_It;
	}

	/// <summary>
	/// Same forward assignment as StringCopyTagged, for wide strings.
	/// </summary>
	internal unsafe static std.wstring* WStringCopyTagged(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		if (_First != _Last)
		{
			do
			{
				WStringAssign(_Dest, _First);
				_Dest = (std.wstring*)((byte*)_Dest + 28);
				_First = (std.wstring*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same backward swap as StringCopyBackwardForward, for wide strings.
	/// </summary>
	internal unsafe static std.wstring* WStringCopyBackwardForward(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.forward_iterator_tag iteratorCategory, std._Swap_move_tag moveCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (std.wstring*)((byte*)_Last - 28);
				_Dest = (std.wstring*)((byte*)_Dest - 28);
				WStringSwapMember(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	internal unsafe static std.vector_bool_iterator* BoolIteratorCheckedBase(std.vector_bool_iterator* self, std.vector_bool_iterator* _It, std._Unchanged_checked_iterator_base_type_tag baseCategory)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = *(int*)((byte*)_It + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)_It + 8);
		if (*(int*)_It == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = *(int*)_It;
		return self;
	}

	internal unsafe static uint* UIntCheckedBase(uint** _It, std._Unchanged_checked_iterator_base_type_tag baseCategory)
	{
		return *_It;
	}

	/// <summary>
	/// Same block copy as UIntUninitializedCopy; the tag arguments are not read.
	/// </summary>
	internal unsafe static uint* UIntUninitializedMove(uint* _First, uint* _Last, uint* _Dest, std.allocator_uint* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = (int)count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Same as UIntCopyBackward; the tags are not read.
	/// </summary>
	internal unsafe static uint* UIntCopyBackwardScalar(uint* _First, uint* _Last, uint* _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = count * 4;
		uint* result = (uint*)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s(result, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	internal unsafe static void UIntFillN(uint* _First, uint _Count, uint* _Val)
	{
		uint* ptr = _First;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*ptr = *_Val;
			ptr++;
		}
	}

	/// <summary>
	/// Guarded copy-construction for wide strings, with the same failure path as
	/// StringConstructElement.
	/// </summary>
	internal unsafe static void WStringConstructElement(std.wstring* _Ptr, std.wstring* _Val)
	{
		void* memory = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				WStringConstruct(_Ptr, _Val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(memory, memory);
			}
		}
	}

	internal unsafe static void WStringDestroyElement(std.wstring* _Ptr)
	{
		WStringDestruct(_Ptr);
	}

	/// <summary>
	/// Wide-string counterpart of StringDeletingDestructor: bit 1 of flags also frees the memory.
	/// </summary>
	internal unsafe static void* WStringDeletingDestructor(std.wstring* self, uint flags)
	{
		WStringDestruct(self);
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Reads the source bit first, then sets or clears the target bit. Assigning a reference to
	/// itself therefore leaves the bit as it was.
	/// </summary>
	internal unsafe static std.vector_bool_reference* BoolReferenceAssign(std.vector_bool_reference* self, std.vector_bool_reference* _Right)
	{
		uint mask = 1u << *(int*)((byte*)_Right + 8);
		bool value = (*BoolReferenceWordPointer(_Right) & mask) != 0;
		if (value)
		{
			uint* word = BoolReferenceWordPointer(self);
			*word |= 1u << *(int*)((byte*)self + 8);
		}
		else
		{
			uint* word = BoolReferenceWordPointer(self);
			*word &= ~(1u << *(int*)((byte*)self + 8));
		}
		return self;
	}

	/// <summary>
	/// Decrements in place through BoolConstIteratorDecrement and returns self.
	/// </summary>
	internal unsafe static std.vector_bool_iterator* BoolIteratorDecrement(std.vector_bool_iterator* self)
	{
		BoolConstIteratorDecrement((std.vector_bool_const_iterator*)self);
		return self;
	}

	internal unsafe static std.vector_bool_const_iterator* BoolConstIteratorPreDecrement(std.vector_bool_const_iterator* self)
	{
		BoolConstIteratorDecrement(self);
		return self;
	}

	/// <summary>
	/// Within a word, only the bit index drops by one. At bit 0 it checks the owner, the word
	/// pointer and the storage bounds, requires a word before the current one, and then steps back
	/// 4 bytes to bit 31. For example, word p at bit 0 becomes word p − 4 at bit 31.
	/// </summary>
	internal unsafe static void BoolConstIteratorDecrement(std.vector_bool_const_iterator* self)
	{
		uint offset = *(uint*)((byte*)self + 8);
		if (offset != 0)
		{
			*(int*)((byte*)self + 8) = (int)offset - 1;
		}
		else
		{
			if (*(int*)self == 0 || *(int*)((byte*)self + 4) == 0)
			{
				_invalid_parameter_noinfo();
			}
			std.vector_uint* bits = (std.vector_uint*)(*(byte**)self + 4);
			uint* first = *(uint**)((byte*)bits + 4);
			if (first > *(uint**)((byte*)bits + 8))
			{
				_invalid_parameter_noinfo();
			}
			if (!(*(uint**)((byte*)self + 4) > first))
			{
				_invalid_parameter_noinfo();
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) - 4;
			*(int*)((byte*)self + 8) = 31;
		}
	}

	internal unsafe static void WStringSwap(std.wstring* _Left, std.wstring* _Right)
	{
		WStringSwapMember(_Left, _Right);
	}

	/// <summary>
	/// Same block copy into raw storage; the allocator is not used.
	/// </summary>
	internal unsafe static uint* UIntUninitializedCopyWithAllocator(uint* _First, uint* _Last, uint* _Dest, std.allocator_uint* _Al)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = (int)count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	internal unsafe static std.random_access_iterator_tag* UIntIteratorCategoryOf(std.random_access_iterator_tag* result, uint** iterator)
	{
		return result;
	}

	/// <summary>
	/// Writes _Count copies; the tags are not read.
	/// </summary>
	internal unsafe static void UIntFillNTagged(uint* _First, uint _Count, uint* _Val, std.random_access_iterator_tag iteratorCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		uint* ptr = _First;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*ptr = *_Val;
			ptr++;
		}
	}

	/// <summary>
	/// Same block copy as UIntUninitializedCopy; the tags are not read.
	/// </summary>
	internal unsafe static uint* UIntUninitializedCopyScalar(uint* _First, uint* _Last, uint* _Dest, std.allocator_uint* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		int bytes = (int)count * 4;
		uint* result = (uint*)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s(_Dest, (uint)bytes, _First, (uint)bytes);
		}
		return result;
	}

	/// <summary>
	/// Writes _Count copies, advancing _First itself.
	/// </summary>
	internal unsafe static void UIntFillNTagged(uint* _First, uint _Count, uint* _Val, std._Range_checked_iterator_tag rangeCategory)
	{
		for (; _Count > 0u; _Count--)
		{
			*_First = *_Val;
			_First++;
		}
	}

	/// <summary>
	/// Closes the handle and sets the caller's slot to null, so a second call on the same slot does
	/// nothing.
	/// </summary>
	internal unsafe static void ICloseHandle(void** pHandle)
	{
		void* handle = *pHandle;
		if (handle != null)
		{
			InternetCloseHandle(handle);
			*pHandle = null;
		}
	}

	/// <summary>
	/// Swaps the two 4-bit halves of each byte in place, then inverts all its bits. For example,
	/// 0x12 becomes 0x21 and then 0xDE. Applying it twice returns the original byte, so the same
	/// call both encodes and decodes. A length of 0 or less leaves the buffer untouched.
	/// </summary>
	internal unsafe static void encryption(sbyte* pData, int iLen)
	{
		byte* ptr = (byte*)pData;
		if (0 < iLen)
		{
			uint remaining = (uint)iLen;
			do
			{
				byte value = *ptr;
				*ptr = (byte)~((value << 4) | (value >> 4));
				ptr++;
				remaining--;
			}
			while (remaining > 0u);
		}
	}

	/// <summary>
	/// Returns 1 and does not use its parameter.
	/// </summary>
	internal unsafe static uint ThreadClient2Server(void* pThreadParam)
	{
		return 1u;
	}

	/// <summary>
	/// Copies bytes, including the zero terminator, and returns the terminator's index, which is
	/// the string length. "ab" returns 2. It returns -1 when no zero appears within iSize bytes,
	/// and then pDst may lack a terminator.
	/// </summary>
	internal unsafe static int CopyString(byte* pDst, byte* pSrc, int iSize)
	{
		for (int index = 0; index < iSize; index++)
		{
			pDst[index] = pSrc[index];
			if (pSrc[index] == 0)
			{
				return index;
			}
		}
		return -1;
	}

	/// <summary>
	/// Copies bytes until a space, a newline or a zero. For a space it writes 0 at that spot, skips
	/// any spaces right after it, and returns the index of the last space; with "ab  cd" the result
	/// is 3. A newline is replaced by 0 and a zero is copied, and both return 0. If none of these
	/// appears within iSize bytes, the result is -1.
	/// </summary>
	internal unsafe static int CopyToken(byte* pDst, byte* pSrc, int iSize)
	{
		for (int index = 0; index < iSize; index++)
		{
			pDst[index] = pSrc[index];
			if (pSrc[index] == 32)
			{
				pDst[index] = 0;
				while (pSrc[index + 1] == 32)
				{
					index++;
				}
				return index;
			}
			byte value = pSrc[index];
			if (value == 10)
			{
				pDst[index] = 0;
				return 0;
			}
			if (value == 0)
			{
				return 0;
			}
		}
		return -1;
	}

	/// <summary>
	/// The object embedded at offset 4 is built by brn here and torn down by brp in
	/// ThreadParamDestruct.
	/// </summary>
	internal unsafe static THREAD_PARAM* ThreadParamConstruct(THREAD_PARAM* self)
	{
		brn((CIPSocketReceiveCtrlTCP*)((byte*)self + 4));
		return self;
	}

	internal unsafe static void ThreadParamDestruct(THREAD_PARAM* self)
	{
		brp((CIPSocketReceiveCtrlTCP*)((byte*)self + 4));
	}

	/// <summary>
	/// Copies at most 32 bytes into the field at offset 72, stopping after the zero terminator.
	/// Longer input gives a field with no terminator. The port goes to offset 104.
	/// </summary>
	internal unsafe static void EventProtocolSetServerAddress(CInnerEventProtocol* self, byte* pAddress, int iPortNo)
	{
		byte* target = (byte*)self + 72;
		for (int i = 0; i < 32; i++)
		{
			target[i] = pAddress[i];
			if (pAddress[i] == 0)
			{
				break;
			}
		}
		*(int*)((byte*)self + 104) = iPortNo;
	}

	/// <summary>
	/// Same 32-byte copy rule as the server address, into offset 176, with the port at offset 208.
	/// </summary>
	internal unsafe static void EventProtocolSetLocalAddress(CInnerEventProtocol* self, byte* pAddress, int iPortNo)
	{
		byte* target = (byte*)self + 176;
		for (int i = 0; i < 32; i++)
		{
			target[i] = pAddress[i];
			if (pAddress[i] == 0)
			{
				break;
			}
		}
		*(int*)((byte*)self + 208) = iPortNo;
	}

	/// <summary>
	/// Stores the callback pointer at offset 480 without calling it.
	/// </summary>
	internal unsafe static void EventProtocolSetCallback(CInnerEventProtocol* self, void* pCallBackProc)
	{
		*(void**)((byte*)self + 480) = pCallBackProc;
	}

	/// <summary>
	/// Copies the user ID and password twice each. One copy is plain, at offsets 532 and 788. The
	/// other is encoded, at offsets 1048 and 1308, with lengths at 1044 and 1304. Each copy stops
	/// after the zero terminator or after 256 bytes. When no zero appears within 256 bytes, the
	/// stored length stays -1.
	/// </summary>
	internal unsafe static void EventProtocolSetAccount(CInnerEventProtocol* self, byte* bUserID, byte* pPassword)
	{
		byte* userId = (byte*)self + 532;
		for (int i = 0; i < 256; i++)
		{
			userId[i] = bUserID[i];
			if (bUserID[i] == 0)
			{
				break;
			}
		}
		byte* password = (byte*)self + 788;
		for (int i = 0; i < 256; i++)
		{
			password[i] = pPassword[i];
			if (pPassword[i] == 0)
			{
				break;
			}
		}
		byte* encodedUserId = (byte*)self + 1048;
		int userIdLength = -1;
		for (int i = 0; i < 256; i++)
		{
			encodedUserId[i] = bUserID[i];
			if (bUserID[i] == 0)
			{
				userIdLength = i;
				break;
			}
		}
		*(int*)((byte*)self + 1044) = userIdLength;
		byte* encodedPassword = (byte*)self + 1308;
		int passwordLength = -1;
		for (int i = 0; i < 256; i++)
		{
			encodedPassword[i] = pPassword[i];
			if (pPassword[i] == 0)
			{
				passwordLength = i;
				break;
			}
		}
		*(int*)((byte*)self + 1304) = passwordLength;
		// Replaces the terminator with a newline and counts it. "abc" has length 3, so the newline
		// goes at index 3 and the length becomes 4.
		encodedUserId[*(int*)((byte*)self + 1044)] = 10;
		*(int*)((byte*)self + 1044) = *(int*)((byte*)self + 1044) + 1;
		encodedPassword[*(int*)((byte*)self + 1304)] = 10;
		*(int*)((byte*)self + 1304) = *(int*)((byte*)self + 1304) + 1;
		// Encodes only the counted bytes, newline included, with the nibble-swap-and-invert step.
		encryption((sbyte*)encodedUserId, *(int*)((byte*)self + 1044));
		encryption((sbyte*)encodedPassword, *(int*)((byte*)self + 1304));
	}

	/// <summary>
	/// The object at offset 112 gets the same event signal at +36 and flag at +56 that TcpStop
	/// sets. Flags at 1564 and 1568 are also set. The method then waits up to 3000 ms on the handle
	/// at offset 216 and returns 1 whatever that wait reports.
	/// </summary>
	internal unsafe static int EventProtocolStop(CInnerEventProtocol* self)
	{
		SetEvent(*(void**)((byte*)self + 112 + 36));
		*(int*)((byte*)self + 112 + 56) = 1;
		*(int*)((byte*)self + 1564) = 1;
		*(int*)((byte*)self + 1568) = 1;
		WaitForSingleObject(*(void**)((byte*)self + 216), 3000u);
		return 1;
	}

	/// <summary>
	/// Copies the socket from offset 28 into the active slot at offset 4, then connects to the
	/// 16-byte address stored at offset 8. Only after a successful connect is the event at offset
	/// 32 registered for network events on that socket.
	/// </summary>
	internal unsafe static uint TcpConnect(CIPSocketReceiveCtrlTCP* self)
	{
		uint sock = *(uint*)((byte*)self + 28);
		*(int*)((byte*)self + 4) = (int)sock;
		if (connect(sock, (sockaddr*)((byte*)self + 8), 16) == -1)
		{
			WSAGetLastError();
			// A failed connect returns this fixed code; the Winsock error is read but not kept.
			return 2147483659u;
		}
		WSAEventSelect(*(uint*)((byte*)self + 4), *(void**)((byte*)self + 32), 49);
		return 0u;
	}

	/// <summary>
	/// Sends on the socket at offset 4 and returns 0 whatever send reports.
	/// </summary>
	internal unsafe static uint TcpSend(CIPSocketReceiveCtrlTCP* self, sbyte* cpBuf, int iSendSize)
	{
		send(*(uint*)((byte*)self + 4), cpBuf, iSendSize, 0);
		return 0u;
	}

	/// <summary>
	/// Signals the event at offset 36 and sets the flag at offset 56.
	/// </summary>
	internal unsafe static uint TcpStop(CIPSocketReceiveCtrlTCP* self)
	{
		SetEvent(*(void**)((byte*)self + 36));
		*(int*)((byte*)self + 56) = 1;
		return 0u;
	}

	/// <summary>
	/// Sends to the 16-byte address at offset 8. The Winsock error is read on a nonzero result, but
	/// the method always returns 0.
	/// </summary>
	internal unsafe static uint UdpSend(CIPSocketReceiveCtrlUDP* self, sbyte* cpBuf, int iSendSize)
	{
		if (sendto(*(uint*)((byte*)self + 4), cpBuf, iSendSize, 0, (sockaddr*)((byte*)self + 8), 16) != 0)
		{
			WSAGetLastError();
		}
		return 0u;
	}

	/// <summary>
	/// Same as TcpStop, except the flag is at offset 52.
	/// </summary>
	internal unsafe static uint UdpStop(CIPSocketReceiveCtrlUDP* self)
	{
		SetEvent(*(void**)((byte*)self + 36));
		*(int*)((byte*)self + 52) = 1;
		return 0u;
	}

	/// <summary>
	/// Returns the calling thread's last Winsock error; self is not used.
	/// </summary>
	internal unsafe static int SocketGetLastError(CIPSocketBase* self)
	{
		return WSAGetLastError();
	}

	internal unsafe static long GetTime(long* _Time)
	{
		return _time64(_Time);
	}

	/// <summary>
	/// These two destructors do nothing.
	/// </summary>
	internal unsafe static void RebootParamDestruct(CRebootParam* self)
	{
	}

	internal unsafe static void AddressParamDestruct(CAddressParam* self)
	{
	}

	/// <summary>
	/// Sets all ten 4-byte slots, offsets 0 through 36, to zero.
	/// </summary>
	internal unsafe static CCameraInfo* CameraInfoConstruct(CCameraInfo* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		*(int*)((byte*)self + 24) = 0;
		*(int*)((byte*)self + 28) = 0;
		*(int*)((byte*)self + 32) = 0;
		*(int*)((byte*)self + 36) = 0;
		return self;
	}

	/// <summary>
	/// Zeroes the same ten slots, then hands the object and cmd to bsx.
	/// </summary>
	internal unsafe static CCameraInfo* CameraInfoConstruct(CCameraInfo* self, sbyte* cmd)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		*(int*)((byte*)self + 24) = 0;
		*(int*)((byte*)self + 28) = 0;
		*(int*)((byte*)self + 32) = 0;
		*(int*)((byte*)self + 36) = 0;
		bsx(self, cmd);
		return self;
	}

	/// <summary>
	/// Passes each of the ten slot values to delete.
	/// </summary>
	internal unsafe static void CameraInfoDestruct(CCameraInfo* self)
	{
		delete(*(void**)self);
		delete(*(void**)((byte*)self + 4));
		delete(*(void**)((byte*)self + 8));
		delete(*(void**)((byte*)self + 12));
		delete(*(void**)((byte*)self + 16));
		delete(*(void**)((byte*)self + 20));
		delete(*(void**)((byte*)self + 24));
		delete(*(void**)((byte*)self + 28));
		delete(*(void**)((byte*)self + 32));
		delete(*(void**)((byte*)self + 36));
	}

	/// <summary>
	/// Zeroes the ten slots without calling delete on them as CameraInfoDestruct does.
	/// </summary>
	internal unsafe static void CameraInfoClear(CCameraInfo* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		*(int*)((byte*)self + 24) = 0;
		*(int*)((byte*)self + 28) = 0;
		*(int*)((byte*)self + 32) = 0;
		*(int*)((byte*)self + 36) = 0;
	}

	/// <summary>
	/// Sets offset 8 to a value from 0 to 7, taken from the low three bits of rand(), and offset 12
	/// to 5. The first two words are zeroed.
	/// </summary>
	internal unsafe static CSetupComControl* SetupComControlConstruct(CSetupComControl* self)
	{
		*(int*)((byte*)self + 8) = rand() & 7;
		*(int*)((byte*)self + 12) = 5;
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Draws a new 0-to-7 value for offset 8 and leaves the other fields alone.
	/// </summary>
	internal unsafe static void SetupComControlRandomize(CSetupComControl* self)
	{
		*(int*)((byte*)self + 8) = rand() & 7;
	}
}
