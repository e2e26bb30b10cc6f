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
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct TVersion { }
/// <summary>Light map: width (0), height (8), steps (16, 24), level (32), counts (40, 44),
/// columns (48).</summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct TLightMap2 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct LoadFromFileDataType { }
/// <summary>Tag: name (0), content (28), depth (56), offset of its content in the text (60).</summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct XmlTag { }
/// <summary>Parser: the list of tags read (std.lb).</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct XmlParser { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TModuleManager { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TUIManager { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TParameterListSingleton { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct TModuleDefinitionSingleton { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SyncLockObject { }
/// <summary>Value guarded by a lock: the double (0) and the lock (8).</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct pi { }
/// <summary>Piecewise linear function: a vector of (x, y) points.</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SimpleFunction { }
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct FiveDoubles { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WallIlluminationResult { }
internal static class MultiThreading
{
    /// <summary>Vector of thread handles.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HandleList { }
}
internal static class b
{
    internal static class Progress
    {
        internal enum State { NotStarted, Started, Finished }
    }
}
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct _STARTUPINFOA { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _PROCESS_INFORMATION { }
[StructLayout(LayoutKind.Sequential, Size = 320)] internal struct _WIN32_FIND_DATAA { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _LARGE_INTEGER { }
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _SYSTEM_INFO { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _stat64i32 { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct _stat64 { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }

namespace std
{
    // Strings: text or heap pointer (0), length (16), capacity (20).
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ad { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct cb { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct me { }
    // Vectors: first (0), last (4), end of storage (8), allocator (12).
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct db { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dd { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct de { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct df { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dg { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct em { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct kj { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dx { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dz { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ea { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct eb { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct jc { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct km { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ep { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct kn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jo { }
    // Lists: head node (0), size (4); nodes: next (0), previous (4), value (8).
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lk { [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ee { [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _Node { } }
    // Trees: comparator (0), head node (4), size (8); nodes: left (0), parent (4), right (8).
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct cf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eh { [StructLayout(LayoutKind.Sequential, Size = 292)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct md { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct mg { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct mf { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct mj { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct mk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct mp { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct mo { [StructLayout(LayoutKind.Sequential, Size = 76)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct mi { }
    [StructLayout(LayoutKind.Sequential, Size = 272)] internal struct eu { }
    [StructLayout(LayoutKind.Sequential, Size = 272)] internal struct hm { }
    [StructLayout(LayoutKind.Sequential, Size = 292)] internal struct hj { }
    // Iterators: one node or element pointer, kept 8 bytes long.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct au { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct av { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct et { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ev { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ix { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ke { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ky { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct la { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ld { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct le { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct li { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lm { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mq { }
    // Allocators, comparators and tags hold no state.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dk { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ek { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct en { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct es { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fb { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kk { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ll { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mc { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bq { }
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
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct runtime_error { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct system_error { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Locimp { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ios_base
    {
        [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct failure { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct codecvt_base { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ch { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ci { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct cq { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct bx { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct cs { }
    [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct cx { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct cz { }
    [StructLayout(LayoutKind.Sequential, Size = 176)] internal struct io { }
}
