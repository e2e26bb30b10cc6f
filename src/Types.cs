// Native records that the Module1 helpers work on through pointers. Only the size counts: every
// field is read and written by offset, as the helpers beside each use say.
using System.Runtime.InteropServices;

/// <summary>Module definition: parameters (vector at 0), one meta-data string a parameter (16),
/// groups (32), a fallback parameter (48), name (288), program (316), version (344), description
/// (356), data-file count (384).</summary>
[StructLayout(LayoutKind.Sequential, Size = 400)] internal struct TModuleDefinition
{
    /// <summary>Group: name (0) and caption (28).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct TGroup { }
}
/// <summary>Parameter: name (0), caption (28), group (56), visibility condition (84), minimum
/// (112), maximum (120), increment (128), decimals (136), visible flag (140), default (144, a
/// TVariable), value kind (216).</summary>
[StructLayout(LayoutKind.Sequential, Size = 240)] internal struct TParameter { }
/// <summary>Value: kind (0), bool (4), int (8), double (16), text (24), list items (52).</summary>
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct TVariable { }
/// <summary>Parameter list: a name-ordered tree (0..12) of TVariable values, and the module
/// name (12).</summary>
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct TParameterList { }
/// <summary>
/// Its 12 bytes match the gap in TModuleDefinition between the version at 344 and the description
/// at 356, just as the 28-byte strings there step 288, 316, 344 and the 240-byte fallback
/// TParameter runs from 48 to 288.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct TVersion { }
/// <summary>Light map: width (0), height (8), steps (16, 24), level (32), counts (40, 44),
/// columns (48).</summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct TLightMap2 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct LoadFromFileDataType { }
/// <summary>Tag: name (0), content (28), depth (56), offset of its content in the text (60).</summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct XmlTag { }
/// <summary>Parser: the list of tags read (std.TagList).</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct XmlParser { }
/// <summary>
/// Size 1 is the least a C# struct can take, so this record and the next three carry no data of
/// their own.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TModuleManager { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TUIManager { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TParameterListSingleton { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TModuleDefinitionSingleton { }
/// <summary>
/// 24 bytes, the same size as _RTL_CRITICAL_SECTION below; LockedValue keeps only 8 bytes from
/// offset 8 for its lock, so it has no room to embed this record.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SyncLockObject { }
/// <summary>Value guarded by a lock: the double (0) and the lock (8).</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct LockedValue { }
/// <summary>Piecewise linear function: a vector of (x, y) points.</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SimpleFunction { }
/// <summary>
/// 40 bytes is room for five 8-byte doubles, at offsets 0, 8, 16, 24 and 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct FiveDoubles { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WallIlluminationResult { }
/// <summary>
/// HandleList uses the std vector layout below: first slot (0), one past the last (4), end of
/// storage (8). RunWallWorkers gives it one 4-byte slot per thread, each the GCHandle of a Thread
/// stored as an int, and sets last and end alike, so with 4 threads both are first + 16.
/// ReleaseHandleList frees each handle, deletes the storage and zeroes all three pointers, so a
/// later call sees first as 0 and frees nothing twice.
/// </summary>
internal static class MultiThreading
{
    /// <summary>Vector of thread handles.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HandleList { }
}
internal static class CrtImplementationDetails
{
    internal static class Progress
    {
        /// <summary>
        /// Values count up from 0, so NotStarted is 0, Started 1 and Finished 2, and a zeroed field
        /// reads as NotStarted.
        /// </summary>
        internal enum State { NotStarted, Started, Finished }
    }
}
/// <summary>
/// The C runtime FILE record, eight 4-byte fields in this layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _iobuf { }
/// <summary>
/// Six 4-byte fields: debug info, lock count, recursion count, owning thread, lock semaphore and
/// spin count, which gives 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// nLength, lpSecurityDescriptor and bInheritHandle come to 12 bytes only with 4-byte pointers, the
/// width that Module1 assumes when it casts pointers to int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _SECURITY_ATTRIBUTES { }
/// <summary>
/// 68 bytes is STARTUPINFOA with 4-byte pointers and handles.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct _STARTUPINFOA { }
/// <summary>
/// The process and thread handles plus their two ids, four 4-byte values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _PROCESS_INFORMATION { }
/// <summary>
/// Attributes, three file times, the size halves and two reserved words take 44 bytes, the
/// 260-character name brings that to 304, and the 14-character alternate name to 318, padded to
/// 320.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 320)] internal struct _WIN32_FIND_DATAA { }
/// <summary>
/// One 64-bit integer, also readable as low and high 32-bit halves.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _LARGE_INTEGER { }
/// <summary>
/// SYSTEM_INFO with 4-byte pointers; RunWallWorkers takes its thread count from
/// Environment.ProcessorCount rather than from this record.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _SYSTEM_INFO { }
/// <summary>
/// Keeps a 32-bit file size; _stat64 below has a 64-bit one and is 8 bytes larger.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _stat64i32 { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct _stat64 { }
/// <summary>
/// Four 4-byte fields of the C++ throw descriptor.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
/// <summary>
/// Two pointers: the exception record and the context record.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
/// <summary>
/// One 4-byte field; an HINSTANCE is a pointer to this record.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }

namespace std
{
    // Strings: text or heap pointer (0), length (16), capacity (20).
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct NarrowString { }
    /// <summary>
    /// Same 28 bytes as NarrowString, so its 16-byte buffer at 0 holds 8 two-byte characters where
    /// the narrow one holds 16 one-byte ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct WideString { }
    /// <summary>
    /// 28-byte strings set the offsets of the records above: the name, caption, group and
    /// visibility condition of a TParameter sit at 0, 28, 56 and 84, so its minimum starts at 112,
    /// and the two strings of a TGroup fill its 56 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ParameterNameString { }
    // Vectors: first (0), last (4), end of storage (8), allocator (12).
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StringVector { }
    /// <summary>
    /// A vector's element count is (last - first) divided by the element size, as ReleaseHandleList
    /// steps 4 bytes at a time over its slots; three 240-byte TParameter records put last at first
    /// + 720.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ParameterVector { }
    /// <summary>
    /// TModuleDefinition keeps 16-byte vectors at 0, 16 and 32, so its groups vector ends at 48,
    /// where the fallback TParameter begins.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GroupVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ColumnVector { }
    /// <summary>
    /// SimpleFunction, a vector of (x, y) points, has the same 16 bytes as this vector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PointVector { }
    /// <summary>
    /// Each double takes 8 bytes, so ten of them put last at first + 80.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DoubleVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct LoadDataVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StringVectorValue { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ParameterVectorValue { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GroupVectorValue { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ColumnVectorValue { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PointVectorValue { }
    /// <summary>
    /// HandleList has this 16-byte layout too, with 4-byte pointer slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PointerVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PairVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IntVector { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct LoadDataVectorValue { }
    /// <summary>
    /// 16 bytes, two 8-byte doubles; DoublePair below has the same size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Point { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DoublePair { }
    /// <summary>
    /// An int and a uint, 4 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntUIntPair { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct UIntPair { }
    // Lists: head node (0), size (4); nodes: next (0), previous (4), value (8).
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringList { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringListValue { }
    /// <summary>
    /// XmlParser is 8 bytes, exactly one of these lists.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagList { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagListValue { }
    /// <summary>
    /// The 72-byte node holds next (0) and previous (4), and the value at 8 leaves 64 bytes, the
    /// size of an XmlTag.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagListNode { [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct _Node { } }
    /// <summary>
    /// 8 bytes of links plus a 28-byte string make the 36-byte node.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringListNode { [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _Node { } }
    // Trees: comparator (0), head node (4), size (8); nodes: left (0), parent (4), right (8).
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ParameterMap { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ParameterTree { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ParameterTreeValue { }
    /// <summary>
    /// The 292-byte node holds the 272-byte ParameterTreePair after its links; 272 bytes have room
    /// for a 28-byte string and a 240-byte TParameter, 268 bytes together.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ParameterTreeNode { [StructLayout(LayoutKind.Sequential, Size = 292)] internal struct _Node { } }
    /// <summary>
    /// TParameterList starts with one 12-byte tree, so its module name string begins right after it
    /// at 12 and ends at 40 of the record's 128 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct VariableMap { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct VariableTree { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct VariableTreeString { }
    /// <summary>
    /// The text of a TVariable is a 28-byte string at 24 that ends at 52, where its 16-byte
    /// list-items vector begins; that vector ends at 68, inside the record's 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct VariableTextString { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct VariableKeyString { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct VariableTreeValue { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct VariableTreeNode { [StructLayout(LayoutKind.Sequential, Size = 76)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct VariableTreePair { }
    [StructLayout(LayoutKind.Sequential, Size = 272)] internal struct ParameterTreePair { }
    [StructLayout(LayoutKind.Sequential, Size = 272)] internal struct ParameterMapPair { }
    /// <summary>
    /// Same 292 bytes as the node record of ParameterTreeNode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 292)] internal struct ParameterMapNode { }
    // Iterators: one node or element pointer, kept 8 bytes long.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ParameterTreeConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ParameterTreeIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringListUncheckedConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ParameterTreeUncheckedConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointerVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PairVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointerVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PairVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ColumnVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ColumnVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ParameterVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GroupVectorConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ParameterVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GroupVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TagListUncheckedConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VariableTreeConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VariableTreeIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VariableTreeUncheckedConstIterator { }
    // Allocators, comparators and tags hold no state.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CharAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct WideCharAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StringAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StringValue { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct WideStringValue { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ParameterTreeNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ParameterAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GroupAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DoubleVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PointAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StringListNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DoubleAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PointerAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct PairAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IntAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LoadDataAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TagAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TagListNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ParameterNameLess { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct VariableTreePairAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct VariableTreeNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct EmptyValue { }
    /// <summary>
    /// Tag types of Size 1 carry no data; their type alone selects an overload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Scalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct forward_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bidirectional_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct random_access_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Fac_tidy_reg_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Exception_ptr { }
    // Exceptions and streams, as far as their helpers touch them.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    /// <summary>
    /// 12 bytes, the size of exception, so bad_cast and runtime_error add no fields of their own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct runtime_error { }
    /// <summary>
    /// 8 bytes past the 12 of runtime_error, room for an error code: an int value and a 4-byte
    /// category pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct system_error { }
    /// <summary>
    /// 4 bytes, one pointer wide; the locale implementation record is _Locimp below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Locimp { }
    }
    /// <summary>
    /// 56 bytes; ios below is 16 bytes longer at 72.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ios_base
    {
        /// <summary>
        /// 20 bytes, the same as system_error, from which the C++ standard derives
        /// ios_base::failure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct failure { }
    }
    /// <summary>
    /// 8 bytes, the size of locale.facet; codecvt adds 4 more for 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct codecvt_base { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct codecvt { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct streambuf { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct ios { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct istream { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct ostream { }
    /// <summary>
    /// istream adds 16 bytes to ios (88 = 72 + 16) and ostream adds 8 (80), and 96 = 16 + 8 + 72
    /// fits both parts over a single shared ios.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct iostream { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fpos { }
    [StructLayout(LayoutKind.Sequential, Size = 176)] internal struct ifstream { }
}
