internal partial class Module1
{
	/// <summary>
	/// Reverses EncodePointer: a value that EncodePointer produced in this process comes back as
	/// the original pointer, so decoding an encoded p yields p again. The reliability contract
	/// states that the call neither corrupts state nor fails. That lets it be called inside
	/// constrained execution regions, where the CLR prepares the call ahead of time instead of at
	/// the first use.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint = "DecodePointer", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = false)]
	public static unsafe extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Returns the C runtime's encoded form of a null pointer, which need not equal zero. Code
	/// holding encoded pointers can therefore test for an encoded null by comparing against this
	/// result instead of against a plain zero. It uses Cdecl because it is a C runtime export,
	/// while the two kernel imports around it use StdCall.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = false)]
	public static unsafe extern void* _encoded_null();

	/// <summary>
	/// Encodes a pointer with a per-process value so it can be stored and later restored with
	/// DecodePointer. Both calls must happen in the same process for the round trip to return the
	/// original pointer. Like DecodePointer it promises not to fail, so the pair can be used inside
	/// constrained execution regions.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint = "EncodePointer", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = false)]
	public static unsafe extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// ThisCall passes the first argument as the implicit this pointer, and every member-style
	/// import below whose first parameter is the object acted on uses it the same way. SetLastError
	/// makes the marshaller save the thread's last Win32 error right after the call, so
	/// Marshal.GetLastWin32Error can read it even if later runtime work overwrites the native
	/// value.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void ContainerOrphanAll(std._Container_base0* p0);

	/// <summary>
	/// Raises a locale facet's reference count. Each call has to be balanced by exactly one
	/// FacetDecref on the same facet, or the facet's count never returns to its starting level.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void FacetIncref(std.locale.facet* p0);

	/// <summary>
	/// Allocates p0 bytes from the native heap. The size is a 32-bit uint, so one request tops out
	/// just under 4 GiB. Memory from here is released with delete, never with DeleteArray or a
	/// managed API. The @ prefix lets the C# keyword serve as the method name.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* @new(uint p0);

	/// <summary>
	/// Takes no arguments and returns an int size value from the C++ exception support. Because the
	/// value depends only on the runtime, callers can read it once rather than on every use.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Takes a pointer to exception information and returns an int that tells the caller whether
	/// the exception in flight is being thrown again rather than thrown for the first time.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Throws a native C++ exception: p0 points to the exception object and p1 to the throw
	/// information describing its type. Control does not come back to the caller normally, so code
	/// after the call on the same path runs only through unwinding. Unlike the neighbouring
	/// exception helpers it uses StdCall.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Undoes __CxxRegisterExceptionObject for the same storage. The int argument carries the
	/// result of that earlier registration, so the two are called as a matched pair on one thread.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void delete(void* p0);

	/// <summary>
	/// Receives two pointers, an int and a further pointer, and returns the int filter decision
	/// used when a C++ catch clause is tested against the exception currently in flight.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Releases memory obtained from NewArray. The array and non-array allocation pairs must not be
	/// mixed. A null pointer is accepted without effect.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void DeleteArray(void* p0);

	/// <summary>
	/// Starts a new process. p0 is the ANSI application name and p1 the command line. p2 and p3 are
	/// security attributes, p4 the handle-inheritance flag, p5 the creation flags, p6 the
	/// environment block and p7 the current directory. p8 is the start-up info, whose cb field must
	/// hold the structure's size. Nonzero means success, and on zero the saved last error gives the
	/// reason. The process and thread handles written to p9 stay open until each is passed to
	/// CloseHandle.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CreateProcessA(sbyte* p0, sbyte* p1, _SECURITY_ATTRIBUTES* p2, _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, sbyte* p7, _STARTUPINFOA* p8, _PROCESS_INFORMATION* p9);

	/// <summary>
	/// Deletes the file named by the null-terminated ANSI path. It returns 0 on success and -1 on
	/// failure, for example when the file does not exist or another handle has it open without
	/// delete sharing. The @ prefix only makes the name usable as an identifier.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int @remove(sbyte* p0);

	/// <summary>
	/// Records an exception object using the storage passed as the second pointer. It returns an
	/// int that must later be handed to __CxxUnregisterExceptionObject together with that same
	/// storage.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and returns p0. Unlike memcpy it gives correct results when
	/// the ranges overlap, such as shifting bytes 0 to 9 of a buffer up to 2 to 11 in place.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Takes two exception-pointer slots so that afterwards both refer to the same captured
	/// exception, which keeps the exception alive for as long as either slot holds it.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Receives a null-terminated ANSI message and raises the length-error condition with it, the
	/// case where a requested size is more than a container can hold.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void RaiseLengthError(sbyte* p0);

	/// <summary>
	/// Same shape as RaiseLengthError, but for a position outside the valid range, such as position
	/// 12 in a 10-character string.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void RaiseOutOfRange(sbyte* p0);

	/// <summary>
	/// Copy-constructs the exception at p0 from p1 and returns p0. p0 must point to raw storage big
	/// enough for the object, and that object is later torn down with ExceptionDestroy.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.exception* ExceptionConstruct(std.exception* p0, std.exception* p1);

	/// <summary>
	/// Overload that builds the exception at p0 from a pointer to a message pointer rather than
	/// from another exception. It also returns p0 so the call can be used as an expression.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);

	/// <summary>
	/// Runs the destructor of an exception built by either ExceptionConstruct overload but does not
	/// free the storage. Freeing stays with whoever allocated that storage.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void ExceptionDestroy(std.exception* p0);

	/// <summary>
	/// Returns the uint index that identifies one facet kind inside a locale. Lookups rely on this
	/// number, so it has to come from the same id object every time.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint LocaleIdValue(std.locale.id* p0);

	/// <summary>
	/// Lowers the facet's reference count, undoing one FacetIncref, and returns a facet pointer to
	/// the caller.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.locale.facet* FacetDecref(std.locale.facet* p0);

	/// <summary>
	/// Reports whether the conversion facet leaves characters unchanged. MarshalAs U1 reads the
	/// result as a one-byte C++ bool instead of the four-byte Win32 BOOL the marshaller assumes by
	/// default; without it the three bytes beyond the real result would also be read. The same
	/// attribute serves every bool return and argument below.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern bool CodecvtAlwaysNoconv(std.codecvt_base* p0);

	/// <summary>
	/// Returns a pointer-sized value that callers test as a condition: null when the stream's state
	/// shows failure, non-null otherwise.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* IosStateOk(std.ios_base* p0);

	/// <summary>
	/// Clears the bits named in mask p2, sets those bits of p1 that lie inside the mask, and
	/// returns the previous flag word. Example: flags 0x0201, p1 0x0004 and mask 0x000E leave
	/// 0x0205, and 0x0201 is returned.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int IosSetFlags(std.ios_base* p0, int p1, int p2);

	/// <summary>
	/// Runs the destructor of the std.streambuf object at p0 without freeing its memory. It must only
	/// follow a matching construction of that object, such as StreambufConstruct.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufDestroy(std.streambuf* p0);

	/// <summary>
	/// Destroys the std.ios object at p0 in place and leaves the storage to its owner. It is the
	/// counterpart of IosConstruct.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void IosDestroy(std.ios* p0);

	/// <summary>
	/// The int carries state bits for the std.ios object at p0. The trailing bool is marshalled as a
	/// single byte, as are the bool returns in this class.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void IosSetState(std.ios* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Formats the int p1 into the std.ostream object p0 and returns p0, so callers can chain several
	/// writes on the same object.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ostream* OstreamWrite(std.ostream* p0, int p1);

	/// <summary>
	/// Double overload of the same chain. The precision set through IosPrecision decides how many
	/// digits appear, so 3.14159 at precision 3 in default notation prints as 3.14.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ostream* OstreamWrite(std.ostream* p0, double p1);

	/// <summary>
	/// Tears down the std.istream object at p0. It pairs with IstreamConstruct on the same storage.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void IstreamDestroy(std.istream* p0);

	/// <summary>
	/// Reads up to p2 bytes into buffer p1 and returns p0. The count is a 64-bit long, and the
	/// buffer must hold at least p2 bytes. Getting fewer bytes than asked sets the end-of-file and
	/// fail states, which IosEof and IosFailed then report.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.istream* IstreamRead(std.istream* p0, sbyte* p1, long p2);

	/// <summary>
	/// Moves the read position by offset p1 relative to the direction p2 (start, current or end)
	/// and returns p0. Seeking to offset 100 from the start makes the next read begin at byte 100.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.istream* IstreamSeek(std.istream* p0, long p1, int p2);

	/// <summary>
	/// Writes the current read position into the caller-supplied std.fpos slot at p1 and returns p1.
	/// This is the usual way a native structure result comes back through a pointer.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.fpos* IstreamTell(std.istream* p0, std.fpos* p1);

	/// <summary>
	/// Destroys the std.iostream object at p0 that IostreamConstruct built.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void IostreamDestroy(std.iostream* p0);

	/// <summary>
	/// Converts external characters to internal ones. p1 is the conversion state, p2 to p3 the
	/// input range, and p4 receives where input stopped. p5 to p6 is the output range and p7
	/// receives where output stopped. The int result uses the codecvt codes 0 ok, 1 partial, 2
	/// error and 3 noconv. A partial result with p4 short of p3 means the caller must supply more
	/// input or more output room.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CodecvtIn(std.codecvt* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

	/// <summary>
	/// Mirror of CodecvtIn for the internal-to-external direction, with the same argument order and
	/// result codes. The state at p1 carries over from one call to the next, so one stream must
	/// keep passing the same state object.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CodecvtOut(std.codecvt* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

	/// <summary>
	/// Returns the first character of the get area. The get pointers always satisfy begin &lt;=
	/// next &lt;= end, and next equal to end means nothing buffered is left to read.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufGetBegin(std.streambuf* p0);

	/// <summary>
	/// Returns the position the next read will take. The distance from here to StreambufGetEnd is
	/// the count still buffered: next at begin+4 with end at begin+10 leaves 6.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufGetNext(std.streambuf* p0);

	/// <summary>
	/// Returns one past the last readable character of the get area, the bound used with
	/// StreambufGetNext.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufGetEnd(std.streambuf* p0);

	/// <summary>
	/// Returns the start of the put area. The put pointers keep the same begin &lt;= next &lt;= end
	/// order as the get side.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufPutBegin(std.streambuf* p0);

	/// <summary>
	/// Returns where the next written character will be stored. Next minus begin is how many
	/// characters are waiting for output.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufPutNext(std.streambuf* p0);

	/// <summary>
	/// Advances the read position by p1 characters without reading them. p1 must not carry it past
	/// StreambufGetEnd: with 6 characters left, a bump of 4 leaves 2.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufGetBump(std.streambuf* p0, int p1);

	/// <summary>
	/// Sets the get area to begin p1, next p2 and end p3, in that order, and p1 &lt;= p2 &lt;= p3
	/// must hold. Passing buf, buf, buf+10 gives a 10-character area of which nothing has been read
	/// yet.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufSetGet(std.streambuf* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	/// <summary>
	/// Returns one past the last writable slot of the put area. When next equals this value the
	/// area is full, and the next character has to go through the object's overflow path.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufPutEnd(std.streambuf* p0);

	/// <summary>
	/// Steps the read position back by one and returns a char pointer. It is valid only while next
	/// is after StreambufGetBegin.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufGetDecrement(std.streambuf* p0);

	/// <summary>
	/// Steps the read position forward by one and returns a char pointer. It is valid only while
	/// next is before StreambufGetEnd.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufGetIncrement(std.streambuf* p0);

	/// <summary>
	/// Advances the write position by p1 once the caller has stored that many characters directly
	/// into the put area, keeping next at or below StreambufPutEnd.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufPutBump(std.streambuf* p0, int p1);

	/// <summary>
	/// Sets the put area to begin p1 and end p2 and places next at p1, so the area starts empty.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufSetPut(std.streambuf* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Three-pointer overload that gives begin p1, next p2 and end p3 explicitly. It restores a put
	/// area that already has characters pending between p1 and p2.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufSetPut(std.streambuf* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	/// <summary>
	/// Steps the write position forward by one and returns a char pointer. It is valid only while
	/// next is before StreambufPutEnd.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte* StreambufPutIncrement(std.streambuf* p0);

	/// <summary>
	/// Runs the constructor of the std.ios object in the storage at p0 and returns p0. The storage
	/// must stay in place until IosDestroy has run on it.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ios* IosConstruct(std.ios* p0);

	/// <summary>
	/// Builds the std.istream object at p0 over the std.streambuf object p1 and returns p0. The bool is
	/// marshalled as one byte. p1 is passed by pointer, so keeping it alive for as long as p0 is
	/// used stays with the caller.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.istream* IstreamConstruct(std.istream* p0, std.streambuf* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

	/// <summary>
	/// Builds the std.iostream object at p0 around the std.streambuf object p1 and returns p0. As with
	/// IstreamConstruct, p1 travels by pointer and its lifetime remains the caller's duty.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.iostream* IostreamConstruct(std.iostream* p0, std.streambuf* p1, int p2);

	/// <summary>
	/// Writes into p2 to p3 whatever characters bring state p1 back to its initial shift state and
	/// stores the stop position in p4. It returns the CodecvtIn result codes, with 3 when no such
	/// sequence is needed.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CodecvtUnshift(std.codecvt* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4);

	/// <summary>
	/// Constructs the std.streambuf object at p0 in place and returns p0. Its get and put areas can
	/// afterwards be set through StreambufSetGet and StreambufSetPut.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.streambuf* StreambufConstruct(std.streambuf* p0);

	/// <summary>
	/// Writes the locale of p0 into the caller-provided slot p1 and returns p1, the usual shape of
	/// a C++ by-value return carried through a pointer.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.locale* StreambufGetLocale(std.streambuf* p0, std.locale* p1);

	/// <summary>
	/// One-argument form of StreambufInit, taking only the std.streambuf object itself and acting on that
	/// object's own pointer state.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufInit(std.streambuf* p0);

	/// <summary>
	/// Seven-argument overload that hands the std.streambuf object six caller-owned slots: three char**
	/// and an int*, then two more char** and an int*. Passing addresses lets the native side read
	/// and update those slots directly, so they must stay valid while the object depends on them.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void StreambufInit(std.streambuf* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

	/// <summary>
	/// Cdecl free function with a facet** out slot and a locale pointer. It returns a uint category
	/// value for the conversion facet kind.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint CodecvtGetcat(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// Fills the structure at p1 with details about the file at path p0 and returns 0 on success or
	/// -1 when the path cannot be examined. This variant has 64-bit times but a 32-bit size field,
	/// so files of 2 GiB or more need _stat64.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int _stat64i32(sbyte* p0, _stat64i32* p1);

	/// <summary>
	/// Flushes and closes the stream and returns 0 or EOF. The _iobuf pointer is no longer valid
	/// afterwards whatever the result, so it must not be closed a second time.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fclose(_iobuf* p0);

	/// <summary>
	/// Sends a null-terminated ANSI string to an attached debugger. With no debugger attached the
	/// call has no visible effect.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void OutputDebugStringA(sbyte* p0);

	/// <summary>
	/// Stores the performance counter's ticks per second in p0 and returns nonzero on success. The
	/// value is fixed at boot, so reading it once suffices. Elapsed time is (end - start) /
	/// frequency: 5,000,000 ticks at 10,000,000 per second is 0.5 s.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int QueryPerformanceFrequency(_LARGE_INTEGER* p0);

	/// <summary>
	/// Continues a search begun with FindFirstFileA, refilling p1 with the next entry. It returns
	/// zero when nothing is left. The saved last error then reads ERROR_NO_MORE_FILES, which marks
	/// the normal end of the listing rather than a failure.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// Copies the full path of module p0, or of the running executable when p0 is null, into buffer
	/// p1 of p2 characters. It returns the count copied without the terminator. A result equal to
	/// p2 means the path was cut short: a 300-character path into a 260-character buffer returns
	/// 260.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Fills the structure with processor and memory-page details, such as the count of logical
	/// processors and the page size. It has no failure result to check.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void GetSystemInfo(_SYSTEM_INFO* p0);

	/// <summary>
	/// Maps a lowercase letter to uppercase and returns other values unchanged: 'a' (97) gives 'A'
	/// (65). The argument must be EOF or fit an unsigned char. A negative sbyte has to be widened
	/// through byte first, so -23 is passed as 233.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int toupper(int p0);

	/// <summary>
	/// Writes p2 items of p1 bytes each from p0 and returns the count of whole items written. A
	/// result below p2, such as 7 of 10, signals an error on the stream. Both sizes are 32-bit uint
	/// values.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Copies p3 bytes from p2 into p0, whose capacity is p1, and returns 0 on success. When p3
	/// exceeds p1, such as 32 bytes into a 16-byte buffer, it clears the destination and returns an
	/// error code instead of writing past its end.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Ends a search started by FindFirstFileA. Search handles are released here and not through
	/// CloseHandle.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int FindClose(void* p0);

	/// <summary>
	/// Deletes a directory that must already be empty. If entries remain it returns zero with the
	/// reason in the saved last error, so the contents must be removed first.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int RemoveDirectoryA(sbyte* p0);

	/// <summary>
	/// Starts a search for the pattern p0, such as a folder path ending in *.txt, and fills p1 with
	/// the first match. It returns INVALID_HANDLE_VALUE when nothing matches or the path is bad.
	/// Any other handle has to reach FindClose.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// Creates one directory level, so the parent must already exist. An existing target makes it
	/// return zero with ERROR_ALREADY_EXISTS. A null p1 gives the directory default security.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CreateDirectoryA(sbyte* p0, _SECURITY_ATTRIBUTES* p1);

	/// <summary>
	/// Takes the stream's lock so that a run of operations on it is not interleaved with other
	/// threads. Every call needs a matching _unlock_file on every exit path, including error paths.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void _lock_file(_iobuf* p0);

	/// <summary>
	/// Sets buffering mode p2 for the stream, with buffer p1 of p3 bytes, or null to let the
	/// runtime allocate one. It has to come after opening and before any read or write. It returns
	/// nonzero for a bad mode or size.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

	/// <summary>
	/// Restores a position saved earlier by fgetpos. The 64-bit value is opaque and means something
	/// only for the stream it came from.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fsetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Inverse of toupper, with the same argument range rule: 'Q' (81) becomes 'q' (113).
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int tolower(int p0);

	/// <summary>
	/// Returns the next byte as a value from 0 to 255, or EOF (-1) at end of file or on error. That
	/// is why the result is an int rather than an sbyte.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fgetc(_iobuf* p0);

	/// <summary>
	/// Parses an integer in base p2 from p0 and stores in p1 where parsing stopped: "42km" in base
	/// 10 gives 42 with p1 at 'k'. Out-of-range input clamps to the int limits and sets errno. Base
	/// 0 lets a 0x or 0 prefix choose the base.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int strtol(sbyte* p0, sbyte** p1, int p2);

	/// <summary>
	/// Writes the stream's buffered output to the file and returns 0 or EOF. A null argument
	/// flushes every open output stream.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fflush(_iobuf* p0);

	/// <summary>
	/// Moves the stream position by the 64-bit offset p1 from origin p2 (0 start, 1 current, 2
	/// end), which allows positions beyond 2 GiB. It returns 0 on success.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int _fseeki64(_iobuf* p0, long p1, int p2);

	/// <summary>
	/// Searches the first p2 bytes at p0 for p1 converted to an unsigned char and returns its
	/// address, or null when it does not occur. A length of 0 always yields null.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* memchr(void* p0, int p1, uint p2);

	/// <summary>
	/// Saves the stream's current position into the 64-bit slot at p1 for a later fsetpos. It
	/// returns 0 on success.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fgetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Pushes byte p0 back so the next fgetc returns it. Only one pushed-back byte is guaranteed,
	/// and pushing EOF fails and leaves the stream unchanged.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int ungetc(int p0, _iobuf* p1);

	/// <summary>
	/// Like _stat64i32 but with a 64-bit size field, so files over 2 GiB report their true size.
	/// The two structures have different layouts and must not be passed to each other's function.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int _stat64(sbyte* p0, _stat64* p1);

	/// <summary>
	/// Stores the current tick count in p0. Subtracting two readings and dividing by the
	/// QueryPerformanceFrequency value gives seconds: 120,000 ticks at 3,000,000 per second is 40
	/// ms.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int QueryPerformanceCounter(_LARGE_INTEGER* p0);

	/// <summary>
	/// Releases the lock that _lock_file took on the same stream, from the same thread.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void _unlock_file(_iobuf* p0);

	/// <summary>
	/// Splits p0 into its parts with the sign kept on both. 3.75 returns 0.75 and stores 3.0 at p1,
	/// while -2.5 returns -0.5 and stores -2.0.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern double modf(double p0, double* p1);

	/// <summary>
	/// Takes an ANSI path and two int arguments and returns a C stream pointer of the kind that
	/// fwrite, fgetc, fflush and fclose declared here accept.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern _iobuf* FileOpen(sbyte* p0, int p1, int p2);

	/// <summary>
	/// Takes no arguments and returns a std.locale._Locimp pointer, the implementation object that
	/// locale instances are built on.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.locale._Locimp* LocaleInit();

	/// <summary>
	/// Enters the runtime lock selected by int p0. Every entry must be followed by LockitLeave with
	/// the same value, or other threads waiting on that lock stay blocked.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void LockitEnter(int p0);

	/// <summary>
	/// Leaves the lock that LockitEnter entered for the same p0, on the same thread.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void LockitLeave(int p0);

	/// <summary>
	/// Constructs the std.bad_cast object at p0 with message p1 and returns p0, like the
	/// ExceptionConstruct overloads.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.bad_cast* BadCastConstruct(std.bad_cast* p0, sbyte* p1);

	/// <summary>
	/// Writes one byte and returns it as an unsigned value, or EOF on error. Writing 0xE9 returns
	/// 233, not -23, so a negative result can only mean failure.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fputc(int p0, _iobuf* p1);

	/// <summary>
	/// Parses a floating value from p0 and stores the stop position in p1: "1.5e3x" yields 1500.0
	/// with p1 at 'x'. It follows the current C locale's decimal point, which is '.' unless
	/// setlocale changed it.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern double strtod(sbyte* p0, sbyte** p1);

	/// <summary>
	/// Returns a one-byte bool that is true when the fail or bad bit is set. End of file on its own
	/// leaves it false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern bool IosFailed(std.ios_base* p0);

	/// <summary>
	/// Returns the stream's current format flag word without changing it.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int IosFlags(std.ios_base* p0);

	/// <summary>
	/// Two-argument form that ORs p1 into the flags without clearing anything and returns the
	/// previous word. The three-argument form is needed to switch between flags that exclude each
	/// other.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int IosSetFlags(std.ios_base* p0, int p1);

	/// <summary>
	/// Returns the field width for the next formatted output item, as a 64-bit long.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern long IosWidth(std.ios_base* p0);

	/// <summary>
	/// Sets the width to p1 and returns the old width. Formatted output resets it to 0 after one
	/// item, so a width of 8 pads only the next value: 42 prints as six spaces then 42.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern long IosWidth(std.ios_base* p0, long p1);

	/// <summary>
	/// Returns the std.streambuf object that the std.ios object at p0 reads and writes through.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.streambuf* IosStreambuf(std.ios* p0);

	/// <summary>
	/// Pushes the pending output of p0 to its destination and returns p0 for chaining.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ostream* OstreamFlush(std.ostream* p0);

	/// <summary>
	/// Writes one character and returns it as an int, or -1 (EOF) when it cannot be stored.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int StreambufPutChar(std.streambuf* p0, sbyte p1);

	/// <summary>
	/// Returns the character used to pad output up to the width, a space unless it was changed.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte IosFill(std.ios* p0);

	/// <summary>
	/// Returns the tied std.ostream object, or null when there is none. A tied object is flushed before
	/// input on this one.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ostream* IosTie(std.ios* p0);

	/// <summary>
	/// Runs after an output operation on p0 to complete it, such as flushing when the object is set
	/// to flush after every write.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void OstreamSuffix(std.ostream* p0);

	/// <summary>
	/// Writes p2 characters from p1 and returns the count accepted. A result below p2 means the
	/// destination stopped taking output partway.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern long StreambufPutString(std.streambuf* p0, sbyte* p1, long p2);

	/// <summary>
	/// Runs p0 through the command interpreter and waits for it, returning the command's status or
	/// -1 if it could not start. With a null argument it only reports whether an interpreter is
	/// available.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int system(sbyte* p0);

	/// <summary>
	/// Returns a one-byte bool that is true while an exception has been thrown but not yet caught.
	/// Cleanup code can use it to tell a normal exit from unwinding.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern bool UncaughtException();

	/// <summary>
	/// Takes two container-base pointers, the first as this, for the bookkeeping that goes with
	/// exchanging the contents of two containers.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void ContainerSwapAll(std._Container_base0* p0, std._Container_base0* p1);

	/// <summary>
	/// Releases a kernel handle, such as the process and thread handles from CreateProcessA. Each
	/// handle is closed exactly once, and search handles go to FindClose instead.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int CloseHandle(void* p0);

	/// <summary>
	/// Waits on p0 handles from array p1, at most 64. With p2 nonzero it returns when all are
	/// signalled, otherwise when any one is, giving 0 plus that handle's index: with three handles
	/// and the third signalled first, the result is 2. p3 is the timeout in milliseconds.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

	/// <summary>
	/// Returns a pseudo-random int from 0 to 32767. Reducing it with % 1000 favours 0 to 767
	/// slightly, since 32768 = 32 x 1000 + 768 and those values occur 33 times instead of 32.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int rand();

	/// <summary>
	/// Sets the priority of thread handle p0 to level p1 and returns nonzero on success. The handle
	/// needs the right to set thread information.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int SetThreadPriority(void* p0, int p1);

	/// <summary>
	/// Suspends the calling thread for at least p0 milliseconds. A value of 0 gives up the rest of
	/// the time slice to other ready threads.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Waits up to p1 milliseconds for p0 to be signalled, where 0xFFFFFFFF means wait forever.
	/// Result 0 means signalled, 0x102 a timeout, and 0xFFFFFFFF a failure whose reason is in the
	/// saved last error.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern uint WaitForSingleObject(void* p0, uint p1);

	/// <summary>
	/// Frees the resources of a section set up by InitializeCriticalSection. No thread may own or
	/// wait on it at that point, and it must be initialised again before any reuse.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Blocks until the calling thread owns the section. The owner may enter again, and each entry
	/// counts, so two entries need two LeaveCriticalSection calls.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Gives up one level of ownership. Only the owning thread may call it, and other threads can
	/// enter once the count reaches zero.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Prepares the structure at p0. It must run before any Enter, TryEnter or Leave on that
	/// structure.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Tries to take ownership without blocking and returns nonzero on success or zero when another
	/// thread holds the section. A success must be matched by LeaveCriticalSection.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int TryEnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// One-byte bool that is true only when no state bit is set at all, so end of file alone makes
	/// it false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern bool IosGood(std.ios_base* p0);

	/// <summary>
	/// Returns the current character without consuming it, or -1 (EOF) when none can be obtained.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int StreambufGetChar(std.streambuf* p0);

	/// <summary>
	/// Returns the current character and moves past it, or -1 when the input is exhausted.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int StreambufBumpChar(std.streambuf* p0);

	/// <summary>
	/// Moves one position forward first and then returns the new current character, or -1 at the
	/// end. This is the reverse order of StreambufBumpChar.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int StreambufNextChar(std.streambuf* p0);

	/// <summary>
	/// Runs before an input operation on p0 and returns a one-byte bool that is true when input may
	/// go ahead. The bool argument is marshalled as a single byte as well.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern bool IstreamPrefix(std.istream* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Converts the narrow character p1 using the std.ios object's locale and returns the converted
	/// character.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern sbyte IosWiden(std.ios* p0, sbyte p1);

	/// <summary>
	/// Opens path p1 with a mode string p2 such as "rb" and stores the stream in *p0. It returns 0
	/// on success or an error number, and on failure *p0 is set to null.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Returns nonzero for space, tab, newline, vertical tab, form feed and carriage return in the
	/// C locale. It follows the same argument range rule as toupper.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int isspace(int p0);

	/// <summary>
	/// Rounds up to the next whole number: 2.1 gives 3.0 and -2.1 gives -2.0. Whole inputs come
	/// back unchanged.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern double ceil(double p0);

	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* NewArray(uint p0);

	/// <summary>
	/// One-byte bool that becomes true once a read reaches end of file, even if earlier data was
	/// read successfully.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern bool IosEof(std.ios_base* p0);

	/// <summary>
	/// Sets the number of digits used for floating output and returns the previous value. Unlike
	/// the width, it stays in force across later items.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern long IosPrecision(std.ios_base* p0, long p1);

	/// <summary>
	/// Overload that takes a std.streambuf pointer as the thing to write into p0 and returns p0 for
	/// chaining.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCP100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern std.ostream* OstreamWrite(std.ostream* p0, std.streambuf* p1);

	/// <summary>
	/// Converts the leading numeric text to a double with no error reporting. "abc" gives 0.0, the
	/// same as "0", so strtod is needed whenever that difference matters.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern double atof(sbyte* p0);

	/// <summary>
	/// Converts UTF-16 text p2 of length p3 to code page p0 in buffer p4 of p5 bytes. With p3 = -1
	/// it reads up to the terminator and counts it, so "abc" needs 4 bytes. With p5 = 0 nothing is
	/// written and the needed size is returned. p6 and p7 set and report the substitute for
	/// unmappable characters.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Converts leading digits to an int with no error reporting: "12ab" gives 12 and "ab" gives 0.
	/// The C standard leaves the result of overflowing input undefined.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int atoi(sbyte* p0);

	/// <summary>
	/// Returns nonzero for letters in the current C locale. It follows the same argument range rule
	/// as toupper.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern int isalpha(int p0);

	/// <summary>
	/// Sets the thread count for the parallel regions that follow. The argument is a pointer-sized
	/// nint.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VCOMP100.DLL", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void __vcomp_set_num_threads(nint p0);

	/// <summary>
	/// Sets up a dynamically scheduled loop from one pointer-sized and four int arguments. It has
	/// to run before __vcomp_for_dynamic_next hands out any work.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VCOMP100.DLL", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void __vcomp_for_dynamic_init(nint p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// Writes the bounds of the next block of iterations into the two ints and returns a nonzero
	/// nint while blocks remain. A zero result means the calling thread is finished with the loop.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VCOMP100.DLL", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern nint __vcomp_for_dynamic_next(int* p0, int* p1);

	/// <summary>
	/// Adds p1 to the double at p0 as one indivisible step, so threads accumulating into a shared
	/// total lose no updates. Two threads adding 1.5 and 2.5 to 0.0 always end at 4.0.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VCOMP100.DLL", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void __vcomp_atomic_add_r8(double* p0, double p1);

	/// <summary>
	/// Returns a pointer-sized identifier for the fiber or thread currently running. Like NewArray
	/// it is a native method without DllImport, and its type matches StartupLock.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* _getFiberPtrId();

	/// <summary>
	/// Ends the process with a runtime error for the int code p0 and does not return to the caller.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void _amsg_exit(int p0);

	/// <summary>
	/// Sets up the value that stack-protection checks compare against when functions return. It has
	/// to run before any function relying on those checks returns, and it is another native method
	/// without DllImport.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Runs registered exit handlers and flushes streams but leaves the process running, so control
	/// returns to the caller afterwards.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void _cexit();

	/// <summary>
	/// Exception filter that receives the exception pointers and returns the int decision used
	/// while frames are being unwound.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Ends the program abnormally through the C++ terminate handler and does not return.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void terminate();

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and returns p0. The ranges must not overlap; memmove is the
	/// choice when they can.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static unsafe extern void* memcpy(void* p0, void* p1, uint p2);

	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the life of the application
	/// domain, so native code may hold a pointer to it across garbage collections. The same holds
	/// for every field that follows. This int is the counterpart of Uninitialized.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int Initialized;

	/// <summary>
	/// One of four CrtImplementationDetails.Progress.State fields, each tracking its own stage of start-up, so one stage's
	/// progress is kept apart from another's.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State InitializedVtables;

	/// <summary>
	/// A bool kept at a fixed address, stored in the CLR as one byte, which is the width native
	/// code has to use when it reads the field.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool IsDefaultDomain;

	/// <summary>
	/// Progress field for the native stage, kept separately from the vtable, per-process and
	/// per-domain stages.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State InitializedNative;

	/// <summary>
	/// Int counterpart of Initialized, held at a fixed address like the rest of the start-up state.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int Uninitialized;

	/// <summary>
	/// Progress field for the per-process stage; its value is shared by all code in the process
	/// that reads this address.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State InitializedPerProcess;

	/// <summary>
	/// Progress field for the per-application-domain stage, kept apart from the per-process one.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State InitializedPerAppDomain;

	/// <summary>
	/// A std._Fac_tidy_reg_t value held at a fixed address, so the native facet bookkeeping can
	/// rely on its location not moving.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static std._Fac_tidy_reg_t FacetTidyRegistration;

	/// <summary>
	/// Unsigned count that goes with the exit-list pointers below; as a uint it cannot go negative.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Points into a table of managed function pointers that take and return nothing. With
	/// __onexitend_app_domain it bounds the entries, so end minus begin is their count: three when
	/// end sits three slots past begin.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// End bound of the same table. It must stay at or after __onexitbegin_app_domain for the count
	/// between the two to make sense.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Pointer-sized value of the same type as the _getFiberPtrId result, held at a fixed address
	/// so every thread reads and updates the same location.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* StartupLock;

	/// <summary>
	/// Int start-up state held at a fixed address next to StartupLock, so both can be reached
	/// through stable addresses during start-up.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int StartupState;
}
