// Native types and members that Module1.NativeRuntime.cs uses: opaque structs sized by the (32-bit) offsets the code reads.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Like every static field here, it has no initializer, so it starts at zero, false or null
	/// until some code assigns it.
	/// </summary>
	internal static uint __native_dllmain_reason;

	internal static uint __native_vcclrit_reason;

	/// <summary>
	/// Starts at __uninitialized, the enum's zero value.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;

	internal static bool ph;

	internal static bool pj;

	internal static bool pi;

	internal static bool ps;

	internal static int domainCount;

	/// <summary>
	/// Points at unmanaged memory holding parameterless function pointers; it starts null, so it
	/// must be assigned before anything reads through it.
	/// </summary>
	internal unsafe static delegate*<void>* __onexitbegin_m;

	/// <summary>
	/// Has the same type as __onexitbegin_m, so subtracting one from the other in C# counts
	/// function-pointer elements, not bytes: two pointers 8 bytes apart on 32-bit give 2.
	/// </summary>
	internal unsafe static delegate*<void>* __onexitend_m;

	internal static uint __exit_list_size;

	/// <summary>
	/// No body and no DllImport: MethodImplOptions.Unmanaged says the implementation is native code
	/// inside this same module, PreserveSig keeps the declared signature with no HRESULT
	/// translation, and SuppressUnmanagedCodeSecurity drops the per-call stack walk for
	/// unmanaged-code permission. The U1 return reads the native result as one byte, so any nonzero
	/// byte is true, unlike the default four-byte BOOL marshaling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool bbg();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool bbh();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bbk();

	/// <summary>
	/// The pointer is passed as a raw address, so the four bytes it names must stay in place for
	/// the whole call: a local, a fixed block or unmanaged memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void bby(CrtImplementationDetails.LanguageSupport* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bcb();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _app_exit_callback();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _exit_callback();

	/// <summary>
	/// Hands over a function pointer to a parameterless static method; the int result comes back
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _atexit_m_appdomain(delegate*<void> param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bcr();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool bcn();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void bcm();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void bcz(CrtImplementationDetails.HandleHolder* param0, object param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void AtlThrow(int param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void StringVectorXlen();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void WStringVectorXlen();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UIntVectorXlen();

	/// <summary>
	/// The result is typed, so result + 1 in C# steps 28 bytes, the Size given to std.@string; the
	/// uint argument goes to native code unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.@string* AllocateStrings(std.allocator_string* param0, uint param1);

	/// <summary>
	/// Typed by std.wstring, which also has Size 28, so element steps match those of
	/// AllocateStrings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.wstring* AllocateWStrings(std.allocator_wstring* param0, uint param1);

	/// <summary>
	/// A uint* result steps 4 bytes per element.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint* AllocateUInts(std.allocator_uint* param0, uint param1);

	/// <summary>
	/// The result points at a whole 32-bit unsigned word.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint* BoolReferenceWordPointer(std.vector_bool_reference* param0);

	/// <summary>
	/// The step is a signed int, so the declaration allows negative as well as positive values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void BoolConstIteratorAdvance(std.vector_bool_const_iterator* param0, int param1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void BoolConstIteratorInc(std.vector_bool_const_iterator* param0);

	/// <summary>
	/// Takes and returns the same pointer type, a 60-byte block per the Size of
	/// CIPSocketReceiveCtrlTCP.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CIPSocketReceiveCtrlTCP* brn(CIPSocketReceiveCtrlTCP* param0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void brp(CIPSocketReceiveCtrlTCP* param0);

	/// <summary>
	/// sbyte* is the C# form of a native char pointer; no length travels with it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void bsx(CCameraInfo* param0, sbyte* param1);
}

/// <summary>
/// Members have implicit values 0, 1 and 2 in declaration order, so reordering them changes the
/// numbers held in __native_startup_state.
/// </summary>
internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

/// <summary>
/// The structs below have no fields: StructLayout's Size alone sets sizeof, so stack allocations
/// and pointer arithmetic match the native object, and the contents can only be reached through
/// pointers or the extern methods. Here 4 bytes is one 32-bit slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct gcroot_string
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CCameraCtrl
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CInnerCameraCtrl
{
}

/// <summary>
/// bsx receives a pointer to these 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct CCameraInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 1572)]
internal struct CInnerEventProtocol
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CIPSocketBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
internal struct CIPSocketReceiveCtrlTCP
{
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CIPSocketReceiveCtrlUDP
{
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct THREAD_PARAM
{
}

[StructLayout(LayoutKind.Sequential, Size = 552)]
internal struct CCmdCore
{
}

[StructLayout(LayoutKind.Sequential, Size = 196)]
internal struct CDownloadFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CSetupComControl
{
}

/// <summary>
/// Size 1 is the least any struct has; C# already gives an empty struct one byte and the attribute
/// states it explicitly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct CRebootParam
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct CAddressParam
{
}

/// <summary>
/// 16 bytes: a 2-byte type tag, three 2-byte reserved words and an 8-byte value slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct tagVARIANT
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HKEY__
{
}

/// <summary>
/// 12 bytes is the 32-bit layout of a length word, a descriptor pointer and an inherit flag, 4
/// bytes each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct _SECURITY_ATTRIBUTES
{
}

/// <summary>
/// 20 bytes on 32-bit: two pointer-sized status fields, two 32-bit offset words and a 4-byte event
/// handle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct _OVERLAPPED
{
}

/// <summary>
/// One 64-bit value, the same size on any platform.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _LARGE_INTEGER
{
}

/// <summary>
/// Six 4-byte fields on 32-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _iobuf
{
}

/// <summary>
/// A 2-byte address family followed by 14 bytes of address data.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct sockaddr
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct in_addr
{
}

/// <summary>
/// 16 bytes on 32-bit: name pointer, alias-list pointer, two 2-byte shorts for type and length,
/// then the address-list pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hostent
{
}

/// <summary>
/// A 4-byte count followed by 64 socket handles of 4 bytes each: 4 + 64 × 4 = 260, so one set holds
/// at most 64 sockets.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal struct fd_set
{
}

/// <summary>
/// Two 4-byte longs, seconds then microseconds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct timeval
{
}

/// <summary>
/// Two 2-byte version words, 257 + 129 bytes of text, two 2-byte counts, 2 bytes of padding and a
/// 4-byte vendor pointer: 2 + 2 + 386 + 4 + 2 + 4 = 400 on 32-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 400)]
internal struct WSAData
{
}

/// <summary>
/// A 4-byte event mask plus ten 4-byte error codes: 4 + 40 = 44.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct _WSANETWORKEVENTS
{
}

[StructLayout(LayoutKind.Sequential, Size = 628)]
internal struct _WSAPROTOCOL_INFOW
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo
{
}

/// <summary>
/// Two 4-byte pointers on 32-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _EXCEPTION_POINTERS
{
}

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct @string
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct exception
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct logic_error
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct runtime_error
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct vector_string
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct vector_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct vector_uint
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct vector_bool
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_string
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_uint
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Vector_val_string
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Vector_val_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Vector_val_uint
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_string_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_string_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_wstring_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_wstring_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_uint_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct vector_uint_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct fk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct my
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct na
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct mv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct vector_bool_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct vector_bool_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct _Vb_iter_base
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct vector_bool_reference
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ex
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct fg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Container_base
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Iterator_base
	{
	}

	/// <summary>
	/// The tag structs carry no data; Size 1 matches the one byte an empty C++ type occupies.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct random_access_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct forward_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Swap_move_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Undefined_move_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Unchanged_checked_iterator_base_type_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Range_checked_iterator_tag
	{
	}
}

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CAtlException
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CComBSTR
	{
	}

	/// <summary>
	/// Same 16 bytes as tagVARIANT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct CComVariant
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CRegKey
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 260)]
	internal struct CA2WEX_128
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct CAtlReleaseManagedClassFactories
	{
	}
}

namespace CrtImplementationDetails
{
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LanguageSupport
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct HandleHolder
	{
	}

	/// <summary>
	/// No storage beyond one byte: the nested State enum is a separate type, with NotStarted = 0,
	/// Started = 1 and Finished = 2.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Progress
	{
		internal enum State
		{
			NotStarted,
			Started,
			Finished
		}
	}

	internal class ThisModule
	{
	}
}
