/*
 * Supplies the element-level pieces the container code builds on: iterator steps over raw 32-bit
 * element pointers, construct, copy, move and destroy helpers for pointer, int and (int, uint)
 * pair elements, wrappers over a Windows critical section, char conversions, and a light map that
 * sizes a grid of doubles and blends values with cubic Hermite weights. The vectors keep first,
 * last and end-of-storage pointers at offsets 0, 4 and 8, with their allocator at 12. Sizes come
 * from byte distances divided by the element size. SetLightMapSize depends on ResizeNestedVector
 * and ResizeDoubleVector, and PointVectorPushBack on ReservePointVector, so a change to their
 * growth rules reaches these callers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    // Helper functions for iterator operations.
    internal static unsafe std.PointerVectorIterator* AddOffsetPointerVectorIterator(std.PointerVectorIterator* self, int _Off)
    {
        *(int*)self += (_Off << 2);
        // The offset is scaled by 4 (the shift by 2) because each element is a 4-byte pointer: an
        // offset of 3 moves the stored address by 12, and a negative offset moves it back.
        return self;
    }
    /// <summary>
    /// Returns the stored element pointer itself, with no check that it lies within a vector.
    /// </summary>
    internal static unsafe std.IntUIntPair* DereferencePairVectorIterator(std.PairVectorIterator* self)
    {
        return (std.IntUIntPair*)(*(int*)self);
    }
    /// <summary>
    /// A pair is two 4-byte values, so one step adds 8 bytes to the stored address.
    /// </summary>
    internal static unsafe std.PairVectorIterator* IncrementPairVectorIterator(std.PairVectorIterator* self)
    {
        *(int*)self += 8;
        return self;
    }
    /// <summary>
    /// Iterators compare by stored address alone; the container each came from plays no part.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualPairVectorConstIterator(std.PairVectorConstIterator* self, std.PairVectorConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    /// <summary>
    /// 0x3fffffff elements times 4 bytes is 0xFFFFFFFC, which still fits in a 32-bit byte count.
    /// </summary>
    internal static unsafe uint PointerAllocatorMaxSize(std.PointerAllocator* self)
    {
        return 0x3fffffff;
    }
    /// <summary>
    /// Uses the same scaling as the mutable iterator: the offset times 4 bytes.
    /// </summary>
    internal static unsafe std.PointerVectorConstIterator* AddOffsetPointerVectorConstIterator(std.PointerVectorConstIterator* self, int _Off)
    {
        *(int*)self += (_Off << 2);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualPointerVectorConstIterator(std.PointerVectorConstIterator* self, std.PointerVectorConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// Only the element pointer is stored. The container argument is not kept, so these iterators
    /// carry no link back to their vector.
    /// </summary>
    internal static unsafe std.PairVectorIterator* ConstructPairVectorIterator(std.PairVectorIterator* self, std.IntUIntPair* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.IntUIntPair* DereferencePairVectorConstIterator(std.PairVectorConstIterator* self)
    {
        return (std.IntUIntPair*)(*(int*)self);
    }
    internal static unsafe std.PairVectorConstIterator* IncrementPairVectorConstIterator(std.PairVectorConstIterator* self)
    {
        *(int*)self += 8;
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualPairVectorConstIterator(std.PairVectorConstIterator* self, std.PairVectorConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// The body is empty, so iterators from different vectors are not told apart here.
    /// </summary>
    internal static unsafe void CheckPointerVectorIteratorsCompatible(std.PointerVectorConstIterator* self, std.PointerVectorConstIterator* other)
    {
    }
    internal static unsafe std.PairVectorConstIterator* ConstructPairVectorConstIterator(std.PairVectorConstIterator* self, std.IntUIntPair* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe void CheckPairVectorIteratorsCompatible(std.PairVectorConstIterator* self, std.PairVectorConstIterator* other)
    {
    }
    /// <summary>
    /// Fills an (int, uint) pair from two separate values; the uint is copied as its raw 32-bit
    /// pattern.
    /// </summary>
    internal static unsafe std.IntUIntPair* InitPair(std.IntUIntPair* self, int* _Val1, uint* _Val2)
    {
        *(int*)self = *_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    /// <summary>
    /// The allocator sits at offset 12, right after the first, last and end-of-storage pointers. It
    /// is passed on to the bytewise copy that fills _Ptr and returns the end of the written range.
    /// </summary>
    internal static unsafe void** UninitializedCopyPointers(std.PointerVector* self, std.PointerVectorConstIterator _First, std.PointerVectorConstIterator _Last, void** _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyPointersWith(_First, _Last, _Ptr, (std.PointerAllocator*)((uint)self + 12), category);
    }
    internal static unsafe void** ForwardPointerValue(void** _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copy-constructs one pointer slot. A null _Pdest does nothing. If the write does not
    /// complete, the finally block hands the slot to the two-argument delete before the exception
    /// goes on. The construct helpers below for pairs and ints follow the same pattern.
    /// </summary>
    internal static unsafe void ConstructPointer(std.PointerAllocator* _Alval, void** _Pdest, void** _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    internal static unsafe void ConstructPointerCopy(std.PointerAllocator* _Alval, void** _Pdest, void** _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    internal static unsafe std.PairVector* ForwardPairVector(std.PairVector* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.IntUIntPair* ForwardPairValue(std.IntUIntPair* _Val)
    {
        return _Val;
    }
    internal static unsafe std.IntUIntPair* ForwardPairArgument(std.IntUIntPair* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies both 4-byte halves of the pair, the int first and then the uint.
    /// </summary>
    internal static unsafe void ConstructPair(std.PairAllocator* _Alval, std.IntUIntPair* _Pdest, std.IntUIntPair* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Pdest = *(int*)_Src;
            *(int*)((uint)_Pdest + 4) = *(int*)((uint)_Src + 4);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Moves the pairs bytewise through memmove, so overlapping source and destination ranges are
    /// handled, and returns the end of the written range.
    /// </summary>
    internal static unsafe std.IntUIntPair* MovePairsInto(std.PairVector* self, std.IntUIntPair* _First, std.IntUIntPair* _Last, std.IntUIntPair* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMovePairs(_First, _Last, _Ptr, (std.PairAllocator*)((uint)self + 12), 0, category);
    }
    internal static unsafe int* ForwardIntValue(int* _Val)
    {
        return _Val;
    }
    internal static unsafe int* MoveIntArgument(int* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructInt(std.IntAllocator* _Alval, int* _Pdest, int* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *_Pdest = *_Src;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// The byte count is the distance rounded down to whole 4-byte ints: two pointers 40 bytes
    /// apart give 10 ints and 40 bytes. memmove returns its destination, so adding byteCount yields
    /// the end of the moved range.
    /// </summary>
    internal static unsafe int* MoveIntsInto(std.IntVector* self, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (int*)((uint)memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }
    /// <summary>
    /// Copies the pointers with memmove and returns _Dest plus the bytes copied. An empty range
    /// copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe void** CopyPointers(void** _First, void** _Last, void** _Dest)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (void**)(byteCount + (uint)_Dest);
    }
    /// <summary>
    /// Returns false for any two allocators, which matches AllocatorsEqual, since that always
    /// returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsNotEqual(std.PairAllocator* _Left, std.PairAllocator* _Right)
    {
        return false;
    }
    /// <summary>
    /// Has nothing to do, because (int, uint) pairs hold no resources that need releasing.
    /// </summary>
    internal static unsafe void DestroyPairRange(std.IntUIntPair* _First, std.IntUIntPair* _Last, std.PairAllocator* _Al)
    {
    }
    internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.IntAllocator* _Al)
    {
    }
    internal static unsafe void** MovePointersInto(std.PointerVector* self, void** _First, void** _Last, void** _Ptr)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPointerRange(void** _First, void** _Last, std.PointerAllocator* _Al)
    {
    }

    /// <summary>
    /// Copies pairs forward and returns the end of the written range. distance is _First minus
    /// _Dest, and target and source both advance by 8, so target + distance always equals source
    /// and the second half is also read from the source pair. Because the copy runs forward,
    /// overlapping ranges only come out right when the destination starts at or before the source.
    /// </summary>
    internal static unsafe std.IntUIntPair* CopyPairs(std.IntUIntPair* _First, std.IntUIntPair* _Last, std.IntUIntPair* _Dest)
    {
        std.IntUIntPair* target = _Dest;
        std.IntUIntPair* source = _First;
        if (_First != _Last)
        {
            int distance = (int)((uint)_First - (uint)_Dest);
            do
            {
                *(int*)target = *(int*)source;
                *(int*)((uint)target + 4) = *(int*)((uint)target + distance + 4);
                target = (std.IntUIntPair*)((uint)target + 8);
                source = (std.IntUIntPair*)((uint)source + 8);
            }
            while (source != _Last);
        }
        return target;
    }
    internal static unsafe void AllocatorConstructPointer(std.PointerAllocator* self, void** _Ptr, void** _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe void AllocatorConstructPair(std.PairAllocator* self, std.IntUIntPair* _Ptr, std.IntUIntPair* _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_Val;
            *(int*)((uint)_Ptr + 4) = *(int*)((uint)_Val + 4);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe void AllocatorConstructInt(std.IntAllocator* self, int* _Ptr, int* _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *_Ptr = *_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe int* ForwardIntArgument(int* _Arg)
    {
        return _Arg;
    }
    internal static unsafe uint* ForwardUInt(uint* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Uses the same layout as InitPair: the first word comes from the int and the second from the
    /// uint's bits.
    /// </summary>
    internal static unsafe std.UIntPair* InitUIntPair(std.UIntPair* self, int* _Val1, uint* _Val2)
    {
        *(int*)self = *_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    /// <summary>
    /// Adds the nonscalar tag and passes the call to the five-argument overload, which copies the
    /// pointers with a single memmove.
    /// </summary>
    internal static unsafe void** UninitializedCopyPointersWith(std.PointerVectorConstIterator _First, std.PointerVectorConstIterator _Last, void** _Dest, std.PointerAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyPointersWith(_First, _Last, _Dest, _Al, category);
    }
    internal static unsafe void** NullPointerOf(void** self)
    {
        return null;
    }
    /// <summary>
    /// Returns the scalar tag, which selects the memmove-based overloads for pointer ranges, such
    /// as the tagged CopyPointers below.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarCategoryPointers(void** first, void** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void** ForwardPointerArgument(void** _Arg)
    {
        return _Arg;
    }
    internal static unsafe void AllocatorConstructPointerCopy(std.PointerAllocator* self, void** _Ptr, void** _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe void** MovePointerArgument(void** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Supplies a hint of 0 and the nonscalar tag to the full UninitializedMovePairs.
    /// </summary>
    internal static unsafe std.IntUIntPair* UninitializedMovePairs(std.IntUIntPair* _First, std.IntUIntPair* _Last, std.IntUIntPair* _Dest, std.PairAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMovePairs(_First, _Last, _Dest, _Al, 0, category);
    }
    internal static unsafe int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (int*)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void** CopyPointers(void** _First, void** _Last, void** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (void**)(byteCount + (uint)_Dest);
    }
    /// <summary>
    /// Always returns true, so any two pair allocators count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.PairAllocator* self, std.PairAllocator* other)
    {
        return true;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarCategoryPairs(std.IntUIntPair* first, std.IntUIntPair* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyPairRange(std.IntUIntPair* _First, std.IntUIntPair* _Last, std.PairAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarCategoryInts(int* first, int* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }
    internal static unsafe void** UninitializedMovePointers(void** _First, void** _Last, void** _Dest, std.PointerAllocator* _Al)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPointerRange(void** _First, void** _Last, std.PointerAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// This tagged overload performs the same forward pairwise copy as CopyPairs above, reading
    /// both halves straight from _First. It returns the advanced destination, which equals _Dest
    /// for an empty range.
    /// </summary>
    internal static unsafe std.IntUIntPair* CopyPairs(std.IntUIntPair* _First, std.IntUIntPair* _Last, std.IntUIntPair* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_Dest = *(int*)_First;
                *(int*)((uint)_Dest + 4) = *(int*)((uint)_First + 4);
                _Dest = (std.IntUIntPair*)((uint)_Dest + 8);
                _First = (std.IntUIntPair*)((uint)_First + 8);
            }
            while (_First != _Last);
        }
        return _Dest;
    }
    internal static unsafe void ConstructPointerValue(void** _Ptr, void** _Val)
    {
        if (_Ptr == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Copies both halves. self and _Right may be the same pair, since each half is read before it
    /// is written.
    /// </summary>
    internal static unsafe std.IntUIntPair* AssignPair(std.IntUIntPair* self, std.IntUIntPair* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((uint)self + 4) = *(int*)((uint)_Right + 4);
        return self;
    }
    internal static unsafe std.IntUIntPair* CopyAssignPair(std.IntUIntPair* self, std.IntUIntPair* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((uint)self + 4) = *(int*)((uint)_Right + 4);
        return self;
    }
    internal static unsafe std.UIntPair* InitUIntPair(std.UIntPair* self, uint* _Val1, uint* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarCategoryPointerVectorConstIterator(std.PointerVectorConstIterator* self, void*** value)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Writes the pointer stored at _Val into _Count consecutive 4-byte slots. A count of 0 writes
    /// nothing.
    /// </summary>
    internal static unsafe void FillPointers(void** _Dest, uint _Count, void** _Val)
    {
        if (0 < _Count)
        {
            do
            {
                *(int*)_Dest = *(int*)_Val;
                --_Count;
                _Dest = (void**)((uint)_Dest + 4);
            }
            while (0 < _Count);
        }
    }
    internal static unsafe std.IntUIntPair* NullPairOf(std.IntUIntPair* self)
    {
        return null;
    }
    internal static unsafe int* NullIntOf(int* self)
    {
        return null;
    }
    /// <summary>
    /// Scalar path: the ints are copied with one memmove, and the end of the destination range is
    /// returned.
    /// </summary>
    internal static unsafe int* CopyIntsScalar(int* _First, int* _Last, int* _Dest, std.IntAllocator* __unnamed003, int* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (int*)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPairElement(std.PairAllocator* _Alval, std.IntUIntPair* _Pdest)
    {
    }
    internal static unsafe void** CopyPointersScalar(void** _First, void** _Last, void** _Dest, std.PointerAllocator* __unnamed003, void** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe std.IntUIntPair* PassPair(std.IntUIntPair* _Arg)
    {
        return _Arg;
    }
    internal static unsafe uint* PassUInt(uint* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void AllocatorDestroyPair(std.PairAllocator* self, std.IntUIntPair* _Ptr)
    {
    }
    /// <summary>
    /// Returns the address of the current pointer slot, not the pointer stored in it.
    /// </summary>
    internal static unsafe void** DereferencePointerVectorConstIterator(std.PointerVectorConstIterator* self)
    {
        return (void**)(*(int*)self);
    }
    /// <summary>
    /// One step moves 4 bytes, the size of one pointer element.
    /// </summary>
    internal static unsafe std.PointerVectorConstIterator* IncrementPointerVectorConstIterator(std.PointerVectorConstIterator* self)
    {
        *(int*)self += 4;
        return self;
    }
    internal static unsafe void DestroyPointerElement(std.PointerAllocator* _Alval, void** _Pdest)
    {
    }
    internal static unsafe void DestroyPair(std.IntUIntPair* _Ptr)
    {
    }
    internal static unsafe void AllocatorDestroyPointer(std.PointerAllocator* self, void** _Ptr)
    {
    }
    internal static unsafe void DestroyPointer(void** _Ptr)
    {
    }
    /// <summary>
    /// Must run before any other SyncLock call on this object.
    /// </summary>
    internal static unsafe SyncLockObject* InitSyncLock(SyncLockObject* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }
    /// <summary>
    /// Call this only once no thread owns the section. After it, the object must not be entered
    /// again unless InitSyncLock runs first.
    /// </summary>
    internal static unsafe void DeleteSyncLock(SyncLockObject* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    /// <summary>
    /// Blocks until the calling thread owns the critical section. The owning thread may enter
    /// again, and each enter needs a matching LeaveSyncLock.
    /// </summary>
    internal static unsafe void EnterSyncLock(SyncLockObject* self)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    /// <summary>
    /// Returns true only when TryEnterCriticalSection took ownership without waiting. After a false
    /// result the caller does not own the section and must not call LeaveSyncLock.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryEnterSyncLock(SyncLockObject* self)
    {
        int entered;
        if (TryEnterCriticalSection((_RTL_CRITICAL_SECTION*)self) != 0)
        {
            entered = 1;
        }
        else
        {
            entered = 0;
        }
        return entered != 0;
    }
    /// <summary>
    /// Releases one level of the ownership taken by EnterSyncLock or by a successful
    /// TryEnterSyncLock.
    /// </summary>
    internal static unsafe void LeaveSyncLock(SyncLockObject* self)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    /// <summary>
    /// Keeps only the low 8 bits of the int, read as signed, so 255 becomes -1.
    /// </summary>
    internal static unsafe sbyte MetaToChar(int* _Meta)
    {
        return unchecked((sbyte)(*_Meta));
    }
    /// <summary>
    /// Reads the char as unsigned, so -1 (byte 0xFF) becomes 255 and every char maps into 0..255.
    /// </summary>
    internal static unsafe int CharToInt(sbyte* _Ch)
    {
        return unchecked((byte)(*_Ch));
    }
    /// <summary>
    /// Multiplies by the class constant RadiansToDegrees.
    /// </summary>
    internal static unsafe double RadToDeg(double* radianValue)
    {
        return *radianValue * RadiansToDegrees;
    }
    internal static unsafe double sqr(double* x)
    {
        double value = *x;
        return value * value;
    }
    internal static unsafe void SetLightMapSize(TLightMap2* self, double newWidth, double newHeight, double stepX, double stepY)
    {
        int rowOffset, column;
        TLightMap2* columns;
        // Cell counts are rounded to nearest. Width 10 with step 2.5 gives 4 columns, and width 10
        // with step 3 gives floor(3.83) = 3. The grid holds one more point than cells in each
        // direction, so 4 columns means 5 column vectors.
        int columnCount = (int)System.Math.Floor(newWidth / stepX + 0.5);
        *(int*)((uint)self + 40) = columnCount;
        *(int*)((uint)self + 44) = (int)System.Math.Floor(newHeight / stepY + 0.5);
        // Layout of the map: width at 0, height 8, step X 16, step Y 24, level 32, column count
        // 40, row count 44, and the vector of columns at 48.
        columns = (TLightMap2*)((uint)self + 48);
        // Sizes the outer vector first. Columns past the new count are destroyed and new ones
        // start empty. Resizing may relocate the records, so the loop rereads the first pointer
        // through columns on every pass instead of caching it.
        ResizeNestedVector((std.ColumnVector*)columns, (uint)(columnCount + 1));
        column = 0;
        // A negative column count skips the loop. Each column gets rows + 1 doubles.
        // ResizeDoubleVector sets only newly added entries to 0.0, so the values in a column that
        // is kept are not reset.
        if (0 <= *(int*)((uint)self + 40))
        {
            rowOffset = 0;
            do
            {
                ResizeDoubleVector((std.DoubleVector*)(rowOffset + *(int*)columns), (uint)(*(int*)((uint)self + 44) + 1), 0.0);
                column = column + 1;
                // Each column record is 16 bytes, so rowOffset moves on to the next record.
                rowOffset = rowOffset + 16;
            }
            while (column <= *(int*)((uint)self + 40));
        }
        *(double*)((uint)self + 16) = stepX;
        *(double*)((uint)self + 24) = stepY;
        *(double*)self = newWidth;
        *(double*)((uint)self + 8) = newHeight;
    }
    /// <summary>
    /// The width, height and step fields are written at the end of SetLightMapSize, after the grid
    /// has been resized.
    /// </summary>
    internal static unsafe double GetLightMapWidth(TLightMap2* self)
    {
        return *(double*)self;
    }
    internal static unsafe double GetLightMapHeight(TLightMap2* self)
    {
        return *(double*)((uint)self + 8);
    }
    internal static unsafe double GetLightMapStepX(TLightMap2* self)
    {
        return *(double*)((uint)self + 16);
    }
    internal static unsafe double GetLightMapStepY(TLightMap2* self)
    {
        return *(double*)((uint)self + 24);
    }
    /// <summary>
    /// SetLightMapSize leaves the level unchanged; SetLightMapLevel writes it.
    /// </summary>
    internal static unsafe double GetLightMapLevel(TLightMap2* self)
    {
        return *(double*)((uint)self + 32);
    }
    internal static unsafe void SetLightMapLevel(TLightMap2* self, double value)
    {
        *(double*)((uint)self + 32) = value;
    }
    /// <summary>
    /// Cubic Hermite weight of the start value, 2t^3 - 3t^2 + 1. It is 1 at t = 0, 0 at t = 1 and
    /// 0.5 at t = 0.5.
    /// </summary>
    internal static unsafe double H30(double* t)
    {
        double squared = *t * *t;
        return *t * 2.0 * squared - squared * 3.0 + 1.0;
    }
    /// <summary>
    /// Weight of the end value, 3t^2 - 2t^3. H30 + H33 is 1 for every t.
    /// </summary>
    internal static unsafe double H33(double* t)
    {
        double squared = *t * *t;
        return squared * 3.0 - *t * 2.0 * squared;
    }
    /// <summary>
    /// Blends v0 into v1 with the two weights above, whose slopes are zero at both ends, so the
    /// curve leaves v0 and reaches v1 flat. Example: v0 = 2, v1 = 6, t = 0.5 gives 4; t = 0.25
    /// gives weights 0.84375 and 0.15625, so 2.625.
    /// </summary>
    internal static unsafe double Hermite(double* v0, double* v1, double t)
    {
        double squared = t * t;
        double twice = t * 2.0;
        return (twice * squared - squared * 3.0 + 1.0) * *v0 + (squared * 3.0 - twice * squared) * *v1;
    }
    /// <summary>
    /// Blends four corner values. Along u it goes from A to B on the v = 0 edge and from D to C on
    /// the v = 1 edge, then along v between those two results. (0,0) gives A, (1,0) gives B, (1,1)
    /// gives C and (0,1) gives D, and the centre gives the mean of all four.
    /// </summary>
    internal static unsafe double HermitePatch(TLightMap2* self, double* A, double* B, double* C, double* D, double* u, double* v)
    {
        double uSquared = *u * *u;
        double vSquared = *v * *v;
        double uTwice = *u * 2.0;
        double vTwice = *v * 2.0;
        double startWeightU = uTwice * uSquared - uSquared * 3.0 + 1.0;
        double endWeightU = uSquared * 3.0 - uTwice * uSquared;
        return (startWeightU * *A + endWeightU * *B) * (vTwice * vSquared - vSquared * 3.0 + 1.0) + (startWeightU * *D + endWeightU * *C) * (vSquared * 3.0 - vTwice * vSquared);
    }
    /// <summary>
    /// A record is three doubles, X at 0, Y at 8 and Val at 16, which makes the 24-byte element
    /// that LoadDataVectorSize divides by.
    /// </summary>
    internal static unsafe LoadFromFileDataType* InitLoadFromFileData(LoadFromFileDataType* self, double X, double Y, double Val)
    {
        *(double*)self = X;
        *(double*)((uint)self + 8) = Y;
        *(double*)((uint)self + 16) = Val;
        return self;
    }
    /// <summary>
    /// Bit 0 of flags decides whether the block of self is freed after its contents are released.
    /// With flags 0 the memory stays with the caller. self is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyHandleList(MultiThreading.HandleList* self, uint flags)
    {
        ReleaseHandleList(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Zeroes three words: the first, last and end pointers that ReleaseSimpleFunction later treats
    /// as a point vector.
    /// </summary>
    internal static unsafe SimpleFunction* InitSimpleFunction(SimpleFunction* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// A SimpleFunction starts with a point vector. Releasing it frees that vector's block and
    /// zeroes its pointers, so releasing again only zeroes them.
    /// </summary>
    internal static unsafe void ReleaseSimpleFunction(SimpleFunction* self)
    {
        TidyPointVector((std.PointVector*)self);
    }
    internal static unsafe std.ColumnVector* InitColumnVector(std.ColumnVector* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe std.ColumnVectorIterator* ColumnVectorBegin(std.ColumnVector* self, std.ColumnVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.ColumnVectorIterator* ColumnVectorEnd(std.ColumnVector* self, std.ColumnVectorIterator* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    /// <summary>
    /// Column records are 16 bytes, so the shift by 4 turns the byte distance into a count: 48
    /// bytes is 3 columns.
    /// </summary>
    internal static unsafe uint ColumnVectorSize(std.ColumnVector* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 4);
    }
    /// <summary>
    /// Does no range check. _Pos must be below ColumnVectorSize, or the returned address lies past
    /// the elements.
    /// </summary>
    internal static unsafe std.DoubleVector* ColumnVectorAt(std.ColumnVector* self, uint _Pos)
    {
        return (std.DoubleVector*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.DoubleVector* ColumnVectorAtConst(std.ColumnVector* self, uint _Pos)
    {
        return (std.DoubleVector*)((int)(_Pos * 16) + *(int*)self);
    }
    /// <summary>
    /// Strings are 28 bytes each, so position 2 lies 56 bytes past first.
    /// </summary>
    internal static unsafe std.NarrowString* StringVectorAtConst(std.StringVector* self, uint _Pos)
    {
        return (std.NarrowString*)((int)(_Pos * 28) + *(int*)self);
    }
    internal static unsafe std.PointVector* InitPointVector(std.PointVector* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// _Val may point into this vector, and ReservePointVector can move the elements and free the
    /// old block. In that case the index is taken first, and the source is found again from the new
    /// first pointer after reserving.
    /// </summary>
    internal static unsafe void PointVectorPushBack(std.PointVector* self, std.Point* _Val)
    {
        uint last = (uint)(*(int*)((uint)self + 4));
        int inside;
        // Inside means first <= _Val < last, the same test that PointVectorInside makes.
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        if (inside != 0)
        {
            int index = ((int)((uint)_Val - *(int*)self) >> 4);
            // Grows only when last has reached the end of storage, asking for room for at least
            // one more point.
            if (last == (uint)(*(int*)((uint)self + 8)))
            {
                ReservePointVector(self, 1);
            }
            std.Point* source = (std.Point*)(index * 16 + *(int*)self);
            // The new point goes at last. slot is null only when the vector still has no block.
            std.Point* slot = (std.Point*)(*(int*)((uint)self + 4));
            if (slot != null)
            {
                bool constructed = false;
                try
                {
                    *(double*)slot = *(double*)source;
                    *(double*)((uint)slot + 8) = *(double*)((uint)source + 8);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)slot, (void*)slot);
                    }
                }
            }
            *(int*)((uint)self + 4) = *(int*)((uint)self + 4) + 16;
        }
        else
        {
            // Outside case: _Val stays valid across the reserve, so it is read directly once room
            // is made. Both doubles are then written, and last advances by one 16-byte point.
            if (last == (uint)(*(int*)((uint)self + 8)))
            {
                ReservePointVector(self, 1);
            }
            std.Point* slot = (std.Point*)(*(int*)((uint)self + 4));
            if (slot != null)
            {
                bool constructed = false;
                try
                {
                    *(double*)slot = *(double*)_Val;
                    *(double*)((uint)slot + 8) = *(double*)((uint)_Val + 8);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)slot, (void*)slot);
                    }
                }
            }
            *(int*)((uint)self + 4) = *(int*)((uint)self + 4) + 16;
        }
    }
    internal static unsafe std.PointVectorIterator* PointVectorBegin(std.PointVector* self, std.PointVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// The shift by 4 fits 16-byte points: 64 bytes is 4 points.
    /// </summary>
    internal static unsafe uint PointVectorSize(std.PointVector* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PointVectorEmpty(std.PointVector* self)
    {
        // A vector that was never allocated has first and last both zero, so it counts as empty.
        return *(int*)self == *(int*)((uint)self + 4);
    }
    internal static unsafe std.Point* PointVectorAt(std.PointVector* self, uint _Pos)
    {
        return (std.Point*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.Point* PointVectorAtConst(std.PointVector* self, uint _Pos)
    {
        return (std.Point*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.DoubleVectorIterator* DoubleVectorBegin(std.DoubleVector* self, std.DoubleVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.DoubleVectorIterator* DoubleVectorEnd(std.DoubleVector* self, std.DoubleVectorIterator* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    internal static unsafe double* DoubleVectorAt(std.DoubleVector* self, uint _Pos)
    {
        return (double*)((int)(_Pos * 8) + *(int*)self);
    }
    internal static unsafe double* DoubleVectorAtConst(std.DoubleVector* self, uint _Pos)
    {
        return (double*)((int)(_Pos * 8) + *(int*)self);
    }
    internal static unsafe std.LoadDataVector* InitLoadDataVector(std.LoadDataVector* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Frees the block after ContainerOrphanAll and zeroes all three pointers, so the vector can be
    /// filled again from scratch.
    /// </summary>
    internal static unsafe void LoadDataVectorTidy(std.LoadDataVector* self)
    {
        if (*(int*)self != 0)
        {
            ContainerOrphanAll((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
    }
    internal static unsafe uint LoadDataVectorSize(std.LoadDataVector* self)
    {
        // Elements are 24 bytes, not a power of two, so the distance is divided rather than
        // shifted: 72 bytes is 3 records.
        return (uint)(((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) / 24));
    }
    internal static unsafe LoadFromFileDataType* LoadDataVectorAt(std.LoadDataVector* self, uint _Pos)
    {
        return (LoadFromFileDataType*)((int)(_Pos * 24) + *(int*)self);
    }
    internal static unsafe double* DereferenceDoubleVectorIterator(std.DoubleVectorIterator* self)
    {
        return (double*)(*(int*)self);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualDoubleVectorConstIterator(std.DoubleVectorConstIterator* self, std.DoubleVectorConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe std.Point* DereferencePointVectorIterator(std.PointVectorIterator* self)
    {
        return (std.Point*)(*(int*)self);
    }
    /// <summary>
    /// Points are 16 bytes, so an offset of 2 moves the address by 32.
    /// </summary>
    internal static unsafe std.PointVectorIterator* AddOffsetPointVectorIterator(std.PointVectorIterator* self, int _Off)
    {
        *(int*)self += _Off * 16;
        return self;
    }
    /// <summary>
    /// Appends one char through AppendRepeatedChar, which grows the buffer when the size would pass
    /// the capacity and writes the terminator after the new char.
    /// </summary>
    internal static unsafe std.NarrowString* AppendChar(std.NarrowString* self, sbyte _Ch)
    {
        return AppendRepeatedChar(self, 1, _Ch);
    }
    internal static unsafe uint ColumnVectorCapacity(std.ColumnVector* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 8) - *(int*)self)) >> 4);
    }
    /// <summary>
    /// 0xfffffff columns times 16 bytes is 0xFFFFFFF0, which still fits in a 32-bit byte count.
    /// </summary>
    internal static unsafe uint ColumnVectorMaxSize(std.ColumnVector* self)
    {
        return 0xfffffff;
    }
    /// <summary>
    /// Swaps the three pointers, so each vector takes over the other's block without copying any
    /// element. Swapping a vector with itself does nothing.
    /// </summary>
    internal static unsafe void ColumnVectorSwap(std.ColumnVector* self, std.ColumnVector* _Right)
    {
        if (self != _Right)
        {
            ContainerSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
            int capacityEnd, last;
            int first = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = first;
            last = *(int*)((uint)self + 4);
            *(int*)((uint)self + 4) = *(int*)((uint)_Right + 4);
            *(int*)((uint)_Right + 4) = last;
            capacityEnd = *(int*)((uint)self + 8);
            *(int*)((uint)self + 8) = *(int*)((uint)_Right + 8);
            *(int*)((uint)_Right + 8) = capacityEnd;
        }
    }
    internal static unsafe std.ColumnVectorValue* InitColumnVectorValue(std.ColumnVectorValue* self, std.DoubleVectorAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// The allocator has no fields to set, so constructing or copying one only returns self.
    /// </summary>
    internal static unsafe std.DoubleVectorAllocator* InitDoubleVectorAllocator(std.DoubleVectorAllocator* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.DoubleVectorAllocator* InitDoubleVectorAllocator(std.DoubleVectorAllocator* self, std.DoubleVectorAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Returns raw storage for _Count 16-byte column records, none of them constructed.
    /// </summary>
    internal static unsafe std.DoubleVector* AllocateDoubleVectors(std.DoubleVectorAllocator* self, uint _Count)
    {
        return AllocateDoubleVectorArray(_Count, 0);
    }
    internal static unsafe std.PointVectorIterator* PointVectorEnd(std.PointVector* self, std.PointVectorIterator* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    /// <summary>
    /// True for first &lt;= _Ptr &lt; last. A pointer to the end slot or into spare capacity counts
    /// as outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PointVectorInside(std.PointVector* self, std.Point* _Ptr)
    {
        int inside;
        if (!((uint)_Ptr >= (uint)(*(int*)((uint)self + 4))) && !((uint)(*(int*)self) > (uint)_Ptr))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        return inside != 0;
    }
    internal static unsafe void PointVectorOrphanRange(std.PointVector* self, std.Point* first, std.Point* last)
    {
    }
    internal static unsafe std.PointVectorValue* InitPointVectorValue(std.PointVectorValue* self, std.PointAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe std.PointAllocator* InitPointAllocator(std.PointAllocator* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.PointAllocator* InitPointAllocator(std.PointAllocator* self, std.PointAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// The shift by 3 fits 8-byte doubles: 24 bytes is 3 values.
    /// </summary>
    internal static unsafe uint DoubleVectorSize(std.DoubleVector* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 3);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadDataVectorInside(std.LoadDataVector* self, LoadFromFileDataType* _Ptr)
    {
        int inside;
        if (!((uint)_Ptr >= (uint)(*(int*)((uint)self + 4))) && !((uint)(*(int*)self) > (uint)_Ptr))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        return inside != 0;
    }
    /// <summary>
    /// Clearing here also frees the storage, so the capacity drops to 0, just as after
    /// LoadDataVectorTidy.
    /// </summary>
    internal static unsafe void LoadDataVectorClear(std.LoadDataVector* self)
    {
        if (*(int*)self != 0)
        {
            ContainerOrphanAll((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
    }
    internal static unsafe void LoadDataVectorOrphanRange(std.LoadDataVector* self, LoadFromFileDataType* first, LoadFromFileDataType* last)
    {
    }
    internal static unsafe std.LoadDataVectorValue* InitLoadDataVectorValue(std.LoadDataVectorValue* self, std.LoadDataAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe void DestroyLoadDataVectorValue(std.LoadDataVectorValue* self)
    {
    }
    internal static unsafe std.LoadDataAllocator* InitLoadDataAllocator(std.LoadDataAllocator* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.LoadDataAllocator* InitLoadDataAllocator(std.LoadDataAllocator* self, std.LoadDataAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Stores only the element pointer; the vector argument is not kept.
    /// </summary>
    internal static unsafe std.ColumnVectorIterator* ConstructColumnVectorIterator(std.ColumnVectorIterator* self, std.DoubleVector* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.DoubleVectorIterator* ConstructDoubleVectorIterator(std.DoubleVectorIterator* self, double* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
}
