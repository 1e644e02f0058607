/*
 * Holds the managed side of a module that mixes managed and native code. It declares calls into
 * the native library "Module1Native" and KERNEL32, plus thin wrappers that forward to native
 * routines or copy 8-byte iterator values. It also contains the module's load and unload sequence.
 * Loading goes through StartNativeModule: it keeps a failure message in a GC handle stored in the
 * LanguageSupport block, raises rh under a constrained region, then calls amp, and any exception
 * becomes a ModuleLoadException carrying the last message set. Unloading through OnUnloadEvent or
 * HandleUnloadFailure lowers rh and calls ams only when it reaches zero. Initialisation scopes
 * nest on LockDepth around a shared object reached through ang(), and the two exit-list setups
 * each allocate a 32-entry encoded buffer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using ClipperLib;
using b;

internal partial class Module1
{
	/// <summary>
	/// Set to 1 by the first OnUnloadEvent that wins the Interlocked.Exchange, so later unload
	/// events skip the shutdown work; ResetUnloadFlag puts it back to 0. FixedAddressValueType
	/// keeps this field, and every other static marked with it below, at one stable address for the
	/// app domain's lifetime, so native code can hold a pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadStarted;

	/// <summary>
	/// Each Progress field here is set back to Progress.NotStarted by its own Reset method
	/// (ResetPrimaryProgress, ResetSecondaryProgress, ResetActiveProgress, ResetCurrentProgress).
	/// </summary>
	[FixedAddressValueType]
	internal static Progress PrimaryProgress;

	[FixedAddressValueType]
	internal static Progress SecondaryProgress;

	/// <summary>
	/// OnUnloadEvent returns at once while this is 0, so nothing is torn down for a module whose
	/// count was never raised; ResetInitCount zeroes it.
	/// </summary>
	[FixedAddressValueType]
	internal static int InitCount;

	/// <summary>
	/// Cleared by ClearExitFlag.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ExitCalled;

	[FixedAddressValueType]
	internal static Progress ActiveProgress;

	[FixedAddressValueType]
	internal static Progress CurrentProgress;

	/// <summary>
	/// End of the used part of the app-domain exit list; _initatexit_app_domain sets it equal to
	/// the begin pointer, which leaves the list empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// When non-null, GetSharedValue turns this into a GCHandle; SetSharedValue clears it before
	/// passing the new value to anf.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* SharedHandleCookie;

	/// <summary>
	/// Nesting depth of EnterInitScope calls; LeaveInitScope calls anh() when it drops back to 0,
	/// so enters and leaves must stay balanced.
	/// </summary>
	[FixedAddressValueType]
	internal static int LockDepth;

	/// <summary>
	/// Capacity of the app-domain exit list in entries: 32, because the buffer is 256 bytes and
	/// each function pointer takes 8 bytes.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, stored only in the form returned by EncodePointer, so it
	/// has to go through DecodePointer before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Windows API pair: DecodePointer reverses EncodePointer within the same process, and the
	/// exit-list setup methods keep their buffer pointers only in encoded form.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// These declarations have no DllImport, so no library name, SetLastError or calling-convention
	/// settings apply; they bind to unmanaged code in this module rather than to a named DLL.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CAtlComModule* GetComModuleInstance(CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void InitComModule(CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void TermComModule(CAtlComModule* p0);

	/// <summary>
	/// SetLastError = true makes the marshaller save the thread's last Win32 error after every call
	/// declared this way, where Marshal.GetLastWin32Error can read it. Cdecl means the caller
	/// removes the arguments, and that has to match how the native exports were built.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern am* ResetAmObject(am* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeMemory(void* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* AllocateRaw(ulong p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void delete(void* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeNarrowString(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeNarrowStringAlt(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ResetExceptionState();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* AllocateObject(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DeleteArray(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DeleteArray(void* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAedEntry(ed* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ed* CopyAedEntry(ed* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint ReadArchiveBytes(CArchive* p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void AfxThrowArchiveException(int p0, char* p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void WriteArchiveBytes(CArchive* p0, void* p1, uint p2);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong GetArchivePosition(CArchive* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetArchivePosition(CArchive* p0, ulong p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowInvalidArgException();

	/// <summary>
	/// MarshalAs(UnmanagedType.U1) carries the bool as a single byte, matching a one-byte native
	/// bool rather than the four-byte Win32 BOOL that the marshaller uses by default.
	/// </summary>
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ArrayContains(eg* p0, eg* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool ArrayRemove(eg* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern long ArrayContains(eg* p0, long p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool getnode(GLPoint p0, GLPoint p1, GLPoint p2, GLPoint p3, GLPoint* p4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetTickCount();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long GetSegmentIntersection(GLPoint p0, GLPoint p1, GLPoint p2, GLPoint p3, GLPoint* p4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ReleaseAmObject(am* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double GFDistance(GLPoint p0, GLPoint p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long IsPointOnSegment(GLPoint p0, GLPoint p1, GLPoint p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern GLPoint* Project(GLPoint* p0, GLPoint p1, GLPoint p2, GLPoint p3);

	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool IsInPolygon(dy* p0, GLPoint p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int clock();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int* _errno();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void _invalid_parameter_noinfo();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float SineSingle(float p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float fmodf(float p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float CosineSingle(float p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern am* AssignAmObject(am* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern am* AssignAmObject(am* p0, bd* p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long _time64(long* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void srand(uint p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float GetArcLength(float p0, float p1, float p2, float p3, float p4, float p5);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float SubtractY(float p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float SubtractX(float p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float GetLineLength(CPoint p0, CPoint p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float RotateY(float p0, float p1, float p2, float p3, float p4);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float RotateX(float p0, float p1, float p2, float p3, float p4);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float GetAngle(float p0, float p1, float p2, float p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float GetLineLength(float p0, float p1, float p2, float p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float GetParametricPoint(float p0, float p1, float p2);

	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsPointListEmpty(CPointList* p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListFull(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool HasPointListItem(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float GetDistance(float p0, float p1, float p2, float p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float GetDistance(CPoint p0, CPoint p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsPointListValid(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long GetArcGLPoints(float p0, float p1, float p2, float p3, float p4, float p5, dy* p6, float p7, float p8);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool IsPointListSorted(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListClosed(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool IsPointListOpen(CPointList* p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CPoint* InsertPoints(CPointList* p0, CPoint* p1, long p2, long p3);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ContainsPoint(CPointList* p0, long p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CStitchPoint* InsertStitchPoints(CPointList* p0, CStitchPoint* p1, long p2);

	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsPointListReady(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsPointListDirty(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool CanPointListGrow(CPointList* p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListLocked(CPointList* p0, long p1);

	/// <summary>
	/// The bool argument p2 is also marshalled as one byte, for the same reason as the U1 return
	/// values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern long ResizePointList(CPointList* p0, long p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsPointListFirst(CPointList* p0, long p1);

	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListLast(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListSingle(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool IsPointListUnique(CPointList* p0, long p1);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetPointListLength(CPointList* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern float GetPointListValue(CPointList* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float GetPointListScalar(CPointList* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ClearPointList(CPointList* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void TrimPointList(CPointList* p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern int NextRandom();

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float SquareRootSingle(float p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern float floorf(float p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void ReleaseUserSettings(CUserSettings* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern CUserSettings* CloneUserSettings(CUserSettings* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void SortPointList(CPointList* p0);

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CPointList* CopyPointList(CPointList* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("Module1Native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern void terminate();

	internal unsafe static void delete(void* pointer, void* place)
	{
	}

	internal unsafe static void RegisterExitHandler()
	{
		_atexit_m(&to);
	}

	/// <summary>
	/// Treats (a1, a2) and (b1, b2) as intervals given in either order and writes their common part
	/// to Left and Right. Left is the larger of the two lower ends and Right the smaller of the two
	/// upper ends. Example: a = (5, 1), b = (3, 8) gives lower ends 1 and 3 and upper ends 5 and 8,
	/// so Left = 3, Right = 5, and the result is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ComputeOverlapRange(long a1, long a2, long b1, long b2, long* Left, long* Right)
	{
		// Picks which of a1 and a2 is the lower end. When a1 equals a2 the else branch runs, which
		// gives the same low and high, so the tie case is still correct.
		if (a1 < a2)
		{
			// b is ordered with >=, the reverse test of a; for equal ends this again picks the
			// same value either way.
			if (b1 >= b2)
			{
				// Left takes the larger of the two lower ends, here a1 and b2.
				if (a1 > b2)
				{
					*Left = a1;
				}
				else
				{
					*Left = b2;
				}
				// Right takes the smaller of the two upper ends, here a2 and b1.
				if (a2 < b1)
				{
					*Right = a2;
				}
				else
				{
					*Right = b1;
				}
			}
			else
			{
				if (a1 > b1)
				{
					*Left = a1;
				}
				else
				{
					*Left = b1;
				}
				if (a2 < b2)
				{
					*Right = a2;
				}
				else
				{
					*Right = b2;
				}
			}
		}
		else
		{
			if (b1 >= b2)
			{
				if (a2 > b2)
				{
					*Left = a2;
				}
				else
				{
					*Left = b2;
				}
				if (a1 < b1)
				{
					*Right = a1;
				}
				else
				{
					*Right = b1;
				}
			}
			else
			{
				if (a2 > b1)
				{
					*Left = a2;
				}
				else
				{
					*Left = b1;
				}
				if (a1 < b2)
				{
					*Right = a1;
				}
				else
				{
					*Right = b2;
				}
			}
		}
		// The test is strict, so intervals that only touch count as no overlap: (0, 2) and (2, 4)
		// give Left = Right = 2 and return false. Both outputs are written even on false; (0, 1)
		// and (5, 6) leave Left = 5 and Right = 1.
		return *Left < *Right;
	}

	internal unsafe static void DestroyAqIterator(NativeLayouts.aq* e)
	{
		// The aq pointer is cast to Token* so that it goes through the same zf call that
		// DestroyAuIterator uses for a Token*.
		zf((NativeLayouts.Token*)e);
	}

	internal unsafe static void DestroyAtIterator(NativeLayouts.at* e)
	{
		zc(e);
	}

	internal unsafe static void DestroyAuIterator(NativeLayouts.Token* e)
	{
		zf(e);
	}

	/// <summary>
	/// Copies exactly the first 8 bytes of e into i as one long and returns i, so it copies the
	/// whole value only when the layout fits in a long. The other Copy...To... and
	/// CopyTokenIterator/CopyAoIterator helpers below do the same one-long copy between their own
	/// layout types.
	/// </summary>
	internal unsafe static NativeLayouts.z* CopyAwToZ(NativeLayouts.aw* e, NativeLayouts.z* i)
	{
		NativeLayouts.z* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void DestroyAwIterator(NativeLayouts.aw* e)
	{
		zk(e);
	}

	internal unsafe static NativeLayouts.ad* CopyAxToAd(NativeLayouts.ax* e, NativeLayouts.ad* i)
	{
		NativeLayouts.ad* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void DestroyAxIterator(NativeLayouts.ax* e)
	{
		zm(e);
	}

	internal unsafe static void DestroyAyIterator(NativeLayouts.ay* e)
	{
		zo(e);
	}

	internal unsafe static void DestroyAzIterator(NativeLayouts.Cursor* e)
	{
		zq(e);
	}

	internal unsafe static void DestroyBaIterator(NativeLayouts.ba* e)
	{
		zs(e);
	}

	internal unsafe static void DestroyBbIterator(NativeLayouts.Bucket* e)
	{
		zu(e);
	}

	internal unsafe static NativeLayouts.bc* CopyApToBc(NativeLayouts.Frame* e, NativeLayouts.bc* i)
	{
		NativeLayouts.bc* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void DestroyApIterator(NativeLayouts.Frame* e)
	{
		zx(e);
	}

	internal unsafe static NativeLayouts.af* CopyAoIterator(NativeLayouts.ao* e, NativeLayouts.af* i)
	{
		NativeLayouts.af* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void DestroyAoIterator(NativeLayouts.ao* e)
	{
		aab(e);
	}

	internal unsafe static void ResetBe(NativeLayouts.be* e)
	{
	}

	/// <summary>
	/// CopyTokenIterator has two overloads that differ only in the pointer type of i; the compiler
	/// picks one from the destination's type, and both copy the same 8 bytes.
	/// </summary>
	internal unsafe static NativeLayouts.ah* CopyTokenIterator(NativeLayouts.Token* e, NativeLayouts.ah* i)
	{
		NativeLayouts.ah* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void ReleaseBxty(NativeLayouts.bf._Bxty* e)
	{
	}

	internal unsafe static NativeLayouts.bj* CopyTokenIterator(NativeLayouts.Token* e, NativeLayouts.bj* i)
	{
		NativeLayouts.bj* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	/// <summary>
	/// The two tag locals are default instances that carry no data; they are passed only so that
	/// the matching overload of abm is chosen for the range from _First up to _Last, written to
	/// _Dest with allocator _Al. The result is whatever abm returns.
	/// </summary>
	internal unsafe static IntPoint* CopyIntPoints(IntPoint* _First, IntPoint* _Last, IntPoint* _Dest, NativeLayouts.bi* _Al)
	{
		NativeLayouts._Any_tag _Any_tag = default(NativeLayouts._Any_tag);
		NativeLayouts._General_ptr_iterator_tag _General_ptr_iterator_tag = default(NativeLayouts._General_ptr_iterator_tag);
		return abm(_First, _Last, _Dest, _Al, _General_ptr_iterator_tag, _Any_tag);
	}

	/// <summary>
	/// Same shape as CopyIntPoints, but for DoublePoint ranges, and it goes through abn.
	/// </summary>
	internal unsafe static DoublePoint* CopyDoublePoints(DoublePoint* _First, DoublePoint* _Last, DoublePoint* _Dest, NativeLayouts.bg* _Al)
	{
		NativeLayouts._Any_tag _Any_tag = default(NativeLayouts._Any_tag);
		NativeLayouts._General_ptr_iterator_tag _General_ptr_iterator_tag = default(NativeLayouts._General_ptr_iterator_tag);
		return abn(_First, _Last, _Dest, _Al, _General_ptr_iterator_tag, _Any_tag);
	}

	/// <summary>
	/// Same shape as CopyIntPoints, but it goes through abp instead of abm.
	/// </summary>
	internal unsafe static IntPoint* MoveIntPoints(IntPoint* _First, IntPoint* _Last, IntPoint* _Dest, NativeLayouts.bi* _Al)
	{
		NativeLayouts._Any_tag _Any_tag = default(NativeLayouts._Any_tag);
		NativeLayouts._General_ptr_iterator_tag _General_ptr_iterator_tag = default(NativeLayouts._General_ptr_iterator_tag);
		return abp(_First, _Last, _Dest, _Al, _General_ptr_iterator_tag, _Any_tag);
	}

	internal unsafe static NativeLayouts.al* CopyAoIterator(NativeLayouts.ao* e, NativeLayouts.al* i)
	{
		NativeLayouts.al* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void ResetStitchPoint(StitchPoint* e)
	{
	}

	internal unsafe static void DestroyStitchPiece(StitchPiece* e)
	{
		// The StitchPiece pointer is cast to eg* and handed to aes, so this relies on StitchPiece
		// starting with the eg layout.
		aes((eg*)e);
	}

	internal unsafe static void DestroyEcIterator(NativeLayouts.Segment* e)
	{
		ado(e);
	}

	internal unsafe static void ClearDz(dz* e)
	{
		// ClearEg, ClearEh and ClearEj below pass the same argument pair, 0 and -1, to their own
		// routines.
		agn(e, 0L, -1L);
	}

	internal unsafe static void ClearEg(eg* e)
	{
		agr(e, 0L, -1L);
	}

	internal unsafe static void ClearEh(eh* e)
	{
		agt(e, 0L, -1L);
	}

	internal unsafe static void ClearEj(ej* e)
	{
		agz(e, 0L, -1L);
	}

	/// <summary>
	/// Same shape as CopyIntPoints, for GLPoint ranges, and it goes through ahx.
	/// </summary>
	internal unsafe static GLPoint* CopyGLPoints(GLPoint* _First, GLPoint* _Last, GLPoint* _Dest, NativeLayouts.ef* _Al)
	{
		NativeLayouts._Any_tag _Any_tag = default(NativeLayouts._Any_tag);
		NativeLayouts._General_ptr_iterator_tag _General_ptr_iterator_tag = default(NativeLayouts._General_ptr_iterator_tag);
		return ahx(_First, _Last, _Dest, _Al, _General_ptr_iterator_tag, _Any_tag);
	}

	internal unsafe static NativeLayouts.dx* CopyEcToDx(NativeLayouts.Segment* e, NativeLayouts.dx* i)
	{
		NativeLayouts.dx* result = i;
		*(long*)i = *(long*)e;
		return result;
	}

	internal unsafe static void DumpCObject(CObject* e, CDumpContext* dc)
	{
	}

	internal unsafe static void ResetCObject(CObject* e)
	{
	}

	/// <summary>
	/// Bounds-checked copy of _SourceSize bytes into a buffer of _DestinationSize bytes. It returns
	/// 0 on success, or stores an error code in errno, calls the invalid-parameter handler and
	/// returns the same code. CopyBufferChecked repeats these checks exactly.
	/// </summary>
	internal unsafe static int SafeMemoryCopy(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		int result;
		// The size test comes first, so a zero-length request succeeds even when either pointer is
		// null.
		if (_SourceSize == 0uL)
		{
			result = 0;
		}
		else
		{
			// A null destination yields code 22 and nothing is copied.
			if (_Destination == null)
			{
				*_errno() = 22;
				_invalid_parameter_noinfo();
				result = 22;
			}
			else
			{
				if (_Source == null)
				{
					*_errno() = 22;
					_invalid_parameter_noinfo();
					result = 22;
				}
				else
				{
					// A destination smaller than the source yields code 34 and nothing is copied;
					// equal sizes pass and are copied in full.
					if (_DestinationSize < _SourceSize)
					{
						*_errno() = 34;
						_invalid_parameter_noinfo();
						result = 34;
					}
					else
					{
						// memmove, not a plain copy, so overlapping source and destination ranges
						// still come out right.
						memmove(_Destination, _Source, _SourceSize);
						result = 0;
					}
				}
			}
		}
		return result;
	}

	internal unsafe static void DestroyCObject(CObject* e)
	{
	}

	internal unsafe static void DeleteMemory(void* p)
	{
		// Forwards to the one-argument delete declared above.
		delete(p);
	}

	internal unsafe static void ProcessStitchStep(CStitchProcessor* e, long i)
	{
		aiu(e, i);
	}

	internal unsafe static void ProcessPointNumber(CStitchProcessor* e, long pointNumber)
	{
		aiv(e, pointNumber);
	}

	/// <summary>
	/// Gives a V-shaped offset that is zero at the center and grows by inclStep per step on either
	/// side. With ComputeCenterIndices for 5 points and percentInc 0.6 (center 3, inclStep 0.2):
	/// step 1 gives 0.4, step 3 gives 0, step 5 gives 0.4.
	/// </summary>
	internal unsafe static void ComputeInclineOffset(CStitchProcessor* e, long stepCnt, long centerIndex1, long centerIndex2, float inclStep, float* currentInclOffset)
	{
		// A step equal to centerIndex1 takes this branch and gets 0. Later steps are measured from
		// centerIndex2, which ComputeCenterIndices sets to the same value.
		if (stepCnt <= centerIndex1)
		{
			*currentInclOffset = (centerIndex1 - stepCnt) * inclStep;
		}
		else
		{
			*currentInclOffset = (stepCnt - centerIndex2) * inclStep;
		}
	}

	/// <summary>
	/// Finds the middle index of innerPointsNumber points and the offset per step that reaches
	/// percentInc at the ends. Both indices always get the same value. Example: 5 points and 0.6
	/// give center 3 and inclStep 0.2.
	/// </summary>
	internal unsafe static void ComputeCenterIndices(CStitchProcessor* e, long innerPointsNumber, float percentInc, long* centerIndex1, long* centerIndex2, float* inclStep)
	{
		// C# % keeps the sign, so a negative odd count gives -1 here and falls into the even
		// branch: -3 gives -3 / 2 = -1.
		if (innerPointsNumber % 2L == 1L)
		{
			// Odd count: 5 gives (5 - 1) / 2 + 1 = 3.
			long num = (innerPointsNumber - 1L) / 2L + 1L;
			*centerIndex2 = num;
			*centerIndex1 = num;
		}
		else
		{
			// Even count: 6 gives 3, and 4 gives 2.
			long num2 = innerPointsNumber / 2L;
			*centerIndex2 = num2;
			*centerIndex1 = num2;
		}
		long num3 = *centerIndex1;
		// With 0 points the center is 0, and inclStep keeps whatever value the caller passed in,
		// which avoids a division by zero.
		if (num3 != 0L)
		{
			*inclStep = percentInc / num3;
		}
	}

	internal unsafe static void DestroyEbIterator(NativeLayouts.Slot* e)
	{
		ajp(e);
	}

	internal unsafe static void DestroyEnIterator(NativeLayouts.Chunk* e)
	{
		ajq(e);
	}

	internal unsafe static int CopyBufferChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		// Same checks, order and return codes as SafeMemoryCopy: zero size first, then null
		// destination or source (22), then a destination that is too small (34).
		int result;
		if (_SourceSize == 0uL)
		{
			result = 0;
		}
		else
		{
			if (_Destination == null)
			{
				*_errno() = 22;
				_invalid_parameter_noinfo();
				result = 22;
			}
			else
			{
				if (_Source == null)
				{
					*_errno() = 22;
					_invalid_parameter_noinfo();
					result = 22;
				}
				else
				{
					if (_DestinationSize < _SourceSize)
					{
						*_errno() = 34;
						_invalid_parameter_noinfo();
						result = 34;
					}
					else
					{
						memmove(_Destination, _Source, _SourceSize);
						result = 0;
					}
				}
			}
		}
		return result;
	}

	internal unsafe static void ProcessStitchStepThread(CStitchProcessorThread* e, long i)
	{
		akz(e, i);
	}

	internal unsafe static void ProcessPointThread(CStitchProcessorThread* e, long pointNumber)
	{
		ala(e, pointNumber);
	}

	/// <summary>
	/// Same formula as ComputeInclineOffset, for CStitchProcessorThread; a change to one should be
	/// mirrored in the other to keep both results equal.
	/// </summary>
	internal unsafe static void ComputeInclineOffsetThread(CStitchProcessorThread* e, long stepCnt, long centerIndex1, long centerIndex2, float inclStep, float* currentInclOffset)
	{
		if (stepCnt <= centerIndex1)
		{
			*currentInclOffset = (centerIndex1 - stepCnt) * inclStep;
		}
		else
		{
			*currentInclOffset = (stepCnt - centerIndex2) * inclStep;
		}
	}

	/// <summary>
	/// Same center and step rules as ComputeCenterIndices, for CStitchProcessorThread; 5 points
	/// give center 3 and 6 points give center 3.
	/// </summary>
	internal unsafe static void ComputeCenterIndicesThread(CStitchProcessorThread* e, long innerPointsNumber, float percentInc, long* centerIndex1, long* centerIndex2, float* inclStep)
	{
		if (innerPointsNumber % 2L == 1L)
		{
			long num = (innerPointsNumber - 1L) / 2L + 1L;
			*centerIndex2 = num;
			*centerIndex1 = num;
		}
		else
		{
			long num2 = innerPointsNumber / 2L;
			*centerIndex2 = num2;
			*centerIndex1 = num2;
		}
		long num3 = *centerIndex1;
		if (num3 != 0L)
		{
			*inclStep = percentInc / num3;
		}
	}

	/// <summary>
	/// Used when undoing a failed load itself throws. The result keeps both the first exception and
	/// the one raised during cleanup.
	/// </summary>
	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to ModuleUninitializer._ModuleUninitializer; RegisterUnloadEvents uses it
	/// to hook OnUnloadEvent.
	/// </summary>
	internal static void RegisterUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool __scrt_is_safe_for_managed_code()
	{
		int result;
		// True only when __scrt_native_dllmain_reason is above 1; values 0 and 1 give false.
		if (__scrt_native_dllmain_reason > 1u)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		// The cookie argument is ignored, and the method returns 0 in every case.
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunShutdown()
	{
		int result;
		// True when alx() holds and rg is clear, or when aly() holds, rm is clear and the native
		// startup state is still not initialized. ExitCallbackCleanup clears rg and rm, so after
		// it runs only the alx() and aly() results decide the outcome.
		if ((alx() && !rg) || (aly() && !rm && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_initialized))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStarted()
	{
		// Returns the flag re unchanged.
		return re;
	}

	internal static void ResetInitCount()
	{
		InitCount = 0;
	}

	internal static void ResetUnloadFlag()
	{
		UnloadStarted = 0;
	}

	internal static void ClearExitFlag()
	{
		ExitCalled = false;
	}

	internal static void ResetActiveProgress()
	{
		ActiveProgress = Progress.NotStarted;
	}

	internal static void ResetPrimaryProgress()
	{
		PrimaryProgress = Progress.NotStarted;
	}

	internal static void ResetCurrentProgress()
	{
		CurrentProgress = Progress.NotStarted;
	}

	internal static void ResetSecondaryProgress()
	{
		SecondaryProgress = Progress.NotStarted;
	}

	/// <summary>
	/// The message is stored before amb() runs, so a failure coming out of amb() is reported with
	/// this default-appdomain text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void FailAppDomainInit(LanguageSupport* e)
	{
		SetLoadFailureMessage((es*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		amb();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* e)
	{
		// The message is set before the handler is added, so a failure while registering reports
		// this stage. From then on, OnUnloadEvent runs when the module uninitializer fires.
		SetLoadFailureMessage((es*)e, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializer(OnUnloadEvent);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and then resets the startup flags so a later start begins from
	/// scratch. _cexit runs, and the native state goes back to not initialized, only when rj was
	/// set; rj is then cleared so it cannot run twice. The cookie is ignored and 0 is always
	/// returned.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int ExitCallbackCleanup(void* cookie)
	{
		_exit_callback();
		rg = false;
		if (rj)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_initialized;
			rj = false;
		}
		rm = false;
		return 0;
	}

	/// <summary>
	/// Unload handler registered by RegisterUnloadEvents. It does nothing when InitCount is 0, and
	/// otherwise does the shutdown work at most once until ResetUnloadFlag runs.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnUnloadEvent(object sender, EventArgs args)
	{
		if (InitCount != 0)
		{
			// Exchange returns the old value, so only the first caller sees 0. Concurrent or
			// repeated unload events see 1 and return.
			if (Interlocked.Exchange(ref UnloadStarted, 1) == 0)
			{
				// The decrement result is taken before RunAppExitCallback, so whether this call
				// reaches zero is fixed even if the callback changes rh. ams() runs only for the
				// call that brings rh to zero.
				bool lastHolder = Interlocked.Decrement(ref rh) == 0;
				RunAppExitCallback();
				if (lastHolder)
				{
					ams();
				}
			}
		}
	}

	/// <summary>
	/// Undoes the rh increment from StartNativeModule after a load failure: it lowers rh, runs the
	/// app exit callback, and calls ams() if this was the last count.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void HandleUnloadFailure(LanguageSupport* e, Exception innerException)
	{
		try
		{
			bool lastHolder = Interlocked.Decrement(ref rh) == 0;
			RunAppExitCallback();
			if (lastHolder)
			{
				ams();
			}
		}
		catch (Exception nestedException)
		{
			// When cleanup fails, the nested exception is thrown from here, so the caller's own
			// ThrowModuleLoadException after this call is not reached.
			ThrowNestedLoadException(innerException, nestedException);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocateLanguageSupport(LanguageSupport* e)
	{
		// Puts a GC handle with no target into the first 8 bytes of e and returns the same
		// pointer. It must run before SetLoadFailureMessage or GetLoadFailureMessage, and
		// FreeLanguageSupport releases the handle.
		AllocGCHandle((es*)e);
		return e;
	}

	[SecurityCritical]
	internal unsafe static void FreeLanguageSupport(LanguageSupport* e)
	{
		FreeGCHandle((es*)e);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void StartNativeModule(LanguageSupport* e)
	{
		// Records whether rh was raised, so the catch block undoes the increment only if it
		// actually happened.
		bool incremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// This is the default message. Any SetLoadFailureMessage call made on the same block
			// afterwards, such as in FailAppDomainInit or RegisterUnloadEvents, replaces it, so
			// the thrown exception names the last stage that set one.
			SetLoadFailureMessage((es*)e, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment and the flag sit in the finally of an empty try inside a
				// constrained region, so the runtime runs both together without interruption and
				// the flag matches rh.
				Interlocked.Increment(ref rh);
				incremented = true;
			}
			amp(e);
		}
		catch (Exception innerException)
		{
			if (incremented)
			{
				HandleUnloadFailure(e, innerException);
			}
			// The message is read after any cleanup, then thrown as ModuleLoadException with the
			// original failure as the inner exception.
			string value = GetLoadFailureMessage((es*)e);
			ThrowModuleLoadException(value, innerException);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static string GetLoadFailureMessage(es* e)
	{
		// The first 8 bytes of e hold the GCHandle value written by AllocGCHandle; its target is
		// cast to string, so only strings may be stored there.
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gchandle = (GCHandle)value;
		return (string)gchandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static es* SetLoadFailureMessage(es* e, string t)
	{
		// Replaces the target of the existing handle; the handle itself and the 8 bytes in e stay
		// unchanged.
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return e;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGCHandle(es* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gchandle = (GCHandle)value;
		// The handle is freed and the slot zeroed, so the block needs AllocGCHandle again before
		// it can hold a message.
		gchandle.Free();
		*(long*)e = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static es* AllocGCHandle(es* e)
	{
		// The handle starts with a null target and is stored as a 64-bit value in the first 8
		// bytes of e.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)e = intPtr.ToInt64();
		return e;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetSharedValue()
	{
		// Returns the GCHandle boxed as a ValueType when the cookie is set, or null when it is
		// not.
		ValueType result;
		if (SharedHandleCookie != null)
		{
			IntPtr value = new IntPtr(SharedHandleCookie);
			result = GCHandle.FromIntPtr(value);
		}
		else
		{
			result = null;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetSharedValue(object value)
	{
		// The cookie is cleared before anf receives the new value, so GetSharedValue returns null
		// from this point on.
		SharedHandleCookie = null;
		anf(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasSharedValue()
	{
		int result;
		// Tests ang() rather than SharedHandleCookie, so it reflects whatever ang() returns after
		// SetSharedValue.
		if (ang() == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result != 0;
	}

	/// <summary>
	/// The first enter, when no shared value exists, creates a fresh object and restarts LockDepth
	/// at 0. Every call then adds one level: two enters give depth 2, and anh() runs only after the
	/// second LeaveInitScope.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterInitScope()
	{
		if (!HasSharedValue())
		{
			SetSharedValue(new object());
			LockDepth = 0;
		}
		LockDepth++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void LeaveInitScope()
	{
		// Depth must not go below zero; an extra LeaveInitScope would drop it below 0 and anh()
		// would not run at that point.
		LockDepth--;
		if (LockDepth == 0)
		{
			anh();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		// Monitor locking on the object returned by ang(). Each EnterLock must be matched by
		// ExitLock on the same thread, because Monitor.Exit from a thread that does not own the
		// lock throws.
		Monitor.Enter(ang());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLock()
	{
		Monitor.Exit(ang());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// The lock is taken only when a shared value exists, and the return value says whether it
		// was taken. A caller should release through TryExitLock or ExitLock only after a true
		// result.
		bool result = false;
		if (HasSharedValue())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (HasSharedValue())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitAndCheck()
	{
		// Enters one init scope, which also creates the shared object if needed, and reports
		// whether a shared value now exists. Each call adds a LockDepth level that
		// ReleaseInitScope takes away.
		EnterInitScope();
		return HasSharedValue();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseInitScope()
	{
		LeaveInitScope();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		// Returns 1 only when the buffer was set up, and 0 otherwise.
		int result = 0;
		if (InitAndCheck())
		{
			// A 256-byte unmanaged buffer holds 32 eight-byte function pointers, hence rz = 32.
			// Begin and end (ry and sc) start equal, so the list starts empty, and both are kept
			// in EncodePointer form.
			IntPtr value = Marshal.AllocHGlobal(256);
			ry = (delegate*<void>*)EncodePointer(value.ToPointer());
			sc = ry;
			rz = 32uL;
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		// Same 256-byte, 32-entry setup for the app-domain exit list, except that this method
		// returns 1 whether or not InitAndCheck succeeded.
		if (InitAndCheck())
		{
			IntPtr value = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(value.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		// Uses the module that contains ThisModule, so method tokens resolve against this module's
		// metadata.
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		// The pointer argument actually carries a metadata method token; only its low 32 bits are
		// kept by the int cast, resolved in this module, and turned into the method's native entry
		// point with GetFunctionPointer.
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
