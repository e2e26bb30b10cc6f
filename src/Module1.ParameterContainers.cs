internal partial class Module1
{
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ParameterAllocator*
    CopyParameterAllocator(std.ParameterAllocator* self, std.ParameterAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Reports whether _Ptr points inside the vector's used range. The first 32-bit word of self is
    /// the first element and the second word is one past the last element, so the test is first
    /// &lt;= _Ptr &lt; last. The comparisons are unsigned, so addresses above 2 GB still order
    /// correctly. With elements at 1000 and 1056 (two 56-byte groups, so last is 1112), 1056 gives
    /// true and 1112 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    GroupVectorContains(std.GroupVector* self, TModuleDefinition.TGroup* _Ptr)
    {
        int inside;
        // If either bound fails, the result is 0. An empty vector has both words equal, so it
        // rejects every pointer.
        if ((uint)_Ptr >= *((uint*)self + 1u) || *(uint*)self > (uint)_Ptr) {
            inside = 0;
        }
        else {
            inside = 1;
        }
        return inside != 0;
    }
    /// <summary>
    /// The body is empty, so calling it for any range leaves the vector and its groups untouched.
    /// </summary>
    internal static unsafe void
    OrphanGroupRange(std.GroupVector* self, TModuleDefinition.TGroup* first, TModuleDefinition.TGroup* last)
    {
    }
    /// <summary>
    /// Zeroes the three 32-bit words of the vector state: first element, one past the last element,
    /// and end of storage. This leaves an empty vector with no storage, and _Al is not read.
    /// GroupVectorCapacity and GroupVectorGrowTo read these same words, so afterwards both see a
    /// capacity of 0.
    /// </summary>
    internal static unsafe std.GroupVectorValue*
    InitGroupVectorValue(std.GroupVectorValue* self, std.GroupAllocator* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1u) = 0;
        *((int*)self + 2u) = 0;
        return self;
    }
    internal static unsafe std.GroupAllocator*
    InitGroupAllocator(std.GroupAllocator* self)
    {
        return self;
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.GroupAllocator*
    CopyGroupAllocator(std.GroupAllocator* self, std.GroupAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Stores the element address in the iterator's only word. _Pvector is not kept, so the
    /// iterator cannot tell which vector it came from, and the equality helpers compare raw
    /// addresses only. Addresses are held as 32-bit ints throughout, so these layouts assume 32-bit
    /// pointers.
    /// </summary>
    internal static unsafe std.ParameterVectorIterator*
    ConstructParameterIterator(std.ParameterVectorIterator* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Moves the stored address forward by one 240-byte TParameter, the same stride used by the
    /// capacity, copy and max-size code. It is not checked against the vector's end.
    /// </summary>
    internal static unsafe std.ParameterVectorIterator*
    IncrementParameterIterator(std.ParameterVectorIterator* self)
    {
        *(int*)self += 240;
        return self;
    }
    /// <summary>
    /// A null address marks a const iterator that refers to no element.
    /// </summary>
    internal static unsafe std.ParameterVectorConstIterator*
    InitParameterConstIterator(std.ParameterVectorConstIterator* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Reinterprets the stored word as the element address. For an iterator set up by
    /// InitParameterConstIterator this yields null.
    /// </summary>
    internal static unsafe TParameter*
    ParameterConstIteratorValue(std.ParameterVectorConstIterator* self)
    {
        return (TParameter*)*(int*)self;
    }
    /// <summary>
    /// Two iterators are equal when they hold the same address, whichever vector they were built
    /// from.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ParameterIteratorsEqual(std.ParameterVectorConstIterator* self, std.ParameterVectorConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// Uses the same one-word scheme as the parameter iterator, but for 56-byte groups.
    /// </summary>
    internal static unsafe std.GroupVectorIterator*
    ConstructGroupIterator(std.GroupVectorIterator* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Advances one group, 56 bytes, matching GroupVectorCapacity and CopyGroups.
    /// </summary>
    internal static unsafe std.GroupVectorIterator*
    IncrementGroupIterator(std.GroupVectorIterator* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe TModuleDefinition.TGroup*
    GroupConstIteratorValue(std.GroupVectorConstIterator* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    GroupIteratorsEqual(std.GroupVectorConstIterator* self, std.GroupVectorConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// True when the 32-bit word at byte offset 84 of the pair (word index 21) is nonzero. Any
    /// nonzero value counts as set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    IsMapValueFieldSet(std.ParameterMapPair* self)
    {
        int isSet;
        if (*((int*)self + 21u) == 0) {
            isSet = 0;
        }
        else {
            isSet = 1;
        }
        return isSet != 0;
    }
    /// <summary>
    /// Tag list iterators hold a node address rather than an element address; the tag lives inside
    /// the node.
    /// </summary>
    internal static unsafe std.TagListIterator*
    ConstructTagIterator(std.TagListIterator* self, std.TagListNode._Node* _Pnode, std.TagListValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Returns the XmlTag stored 8 bytes into the node the iterator holds. TagListNodeValue,
    /// TagIteratorPointer and the tag destroy helpers use the same offset.
    /// </summary>
    internal static unsafe XmlTag*
    TagConstIteratorValue(std.TagListConstIterator* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    TagIteratorsEqual(std.TagListConstIterator* self, std.TagListConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// Returns the address of the link field at byte offset 4 of the node, so a caller can read it
    /// or rewrite it in place.
    /// </summary>
    internal static unsafe std.TagListNode._Node**
    TagListPreviousNode(std.TagListNode._Node* _Pnode)
    {
        return (std.TagListNode._Node**)((int)_Pnode + 4);
    }
    /// <summary>
    /// The node keeps two 4-byte link words before its payload, which is why the tag starts at
    /// offset 8.
    /// </summary>
    internal static unsafe XmlTag*
    TagListNodeValue(std.TagListNode._Node* _Pnode)
    {
        return (XmlTag*)((int)_Pnode + 8);
    }
    internal static unsafe std.TagListNode*
    InitTagListBase(std.TagListNode* self, std.TagAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// Frees the whole block with delete. count is not read, so the block is released the same way
    /// whatever count the caller passes.
    /// </summary>
    internal static unsafe void
    DeallocateTagNodes(std.TagListNodeAllocator* self, std.TagListNode._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Delegates to AllocateTagListNodes, passing the node count unchanged and 0 as the second
    /// argument.
    /// </summary>
    internal static unsafe std.TagListNode._Node*
    AllocateTagNodes(std.TagListNodeAllocator* self, uint _Count)
    {
        return AllocateTagListNodes(_Count, 0);
    }
    /// <summary>
    /// Capacity is the byte distance from the start of storage (word 0) to the end of storage (word
    /// 2), divided by the 240-byte element size. For words 4000 and 6400 this gives 2400 / 240 =
    /// 10. The subtraction is done on ints before dividing.
    /// </summary>
    internal static unsafe uint
    ParameterVectorCapacity(std.ParameterVector* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 240);
    }
    /// <summary>
    /// This is a fixed limit: 17,895,697 × 240 = 4,294,967,280 bytes, the largest whole number of
    /// 240-byte elements below 2^32. ParameterAllocatorMaxSize returns the same value.
    /// </summary>
    internal static unsafe uint
    ParameterVectorMaxSize(std.ParameterVector* self)
    {
        return 17895697;
    }
    /// <summary>
    /// Chooses the next capacity when at least _Count elements are needed. It grows by half the
    /// current capacity unless that would pass the maximum, and it never returns less than _Count.
    /// With capacity 10, half is 5 and grown is 15; a request for 12 returns 15 and a request for
    /// 20 returns 20. From an empty vector, 0 + 0 = 0, so the result is just _Count.
    /// </summary>
    internal static unsafe uint
    ParameterVectorGrowTo(std.ParameterVector* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)self + 2u) - *(int*)self) / 240);
        uint half = capacity / 2u;
        // The check is written as max − half < capacity rather than capacity + half > max, so the
        // test itself cannot wrap. For capacity 17,000,000 the half is 8,500,000, and 17,895,697 −
        // 8,500,000 = 9,395,697 is below the capacity. So grown becomes 0 and the next step falls
        // back to _Count.
        if (17895697 - half < capacity) {
            grown = 0u;
        }
        else {
            grown = half + capacity;
        }
        uint result;
        // Taking the larger value guarantees room for the request, even when the half-step growth
        // is too small or was suppressed to 0.
        if (grown >= _Count) {
            result = grown;
        }
        else {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Uses the same start-to-end-of-storage arithmetic as the parameter vector, divided by the
    /// 56-byte group size; 560 bytes of storage means 10 groups.
    /// </summary>
    internal static unsafe uint
    GroupVectorCapacity(std.GroupVector* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 56);
    }
    /// <summary>
    /// 76,695,844 × 56 = 4,294,967,264 bytes, the most 56-byte groups below 2^32.
    /// GroupAllocatorMaxSize returns the same value.
    /// </summary>
    internal static unsafe uint
    GroupVectorMaxSize(std.GroupVector* self)
    {
        return 76695844;
    }
    /// <summary>
    /// Applies the same 1.5× growth rule as ParameterVectorGrowTo against the group maximum.
    /// Capacity 8 yields 12, and any request larger than that yields the request itself.
    /// </summary>
    internal static unsafe uint
    GroupVectorGrowTo(std.GroupVector* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)self + 2u) - *(int*)self) / 56);
        uint half = capacity / 2u;
        if (76695844 - half < capacity) {
            grown = 0u;
        }
        else {
            grown = half + capacity;
        }
        uint result;
        if (grown >= _Count) {
            result = grown;
        }
        else {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Stores the address in the same single word as the mutable parameter iterator, so reads and
    /// comparisons treat the two kinds alike.
    /// </summary>
    internal static unsafe std.ParameterVectorConstIterator*
    ConstructParameterConstIterator(std.ParameterVectorConstIterator* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Uses the same 240-byte step as IncrementParameterIterator.
    /// </summary>
    internal static unsafe std.ParameterVectorConstIterator*
    IncrementParameterConstIterator(std.ParameterVectorConstIterator* self)
    {
        *(int*)self += 240;
        return self;
    }
    /// <summary>
    /// The body is empty, so iterators from different vectors pass without any check.
    /// </summary>
    internal static unsafe void
    CheckParameterIteratorsCompatible(std.ParameterVectorConstIterator* self, std.ParameterVectorConstIterator* other)
    {
    }
    internal static unsafe std.GroupVectorConstIterator*
    ConstructGroupConstIterator(std.GroupVectorConstIterator* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Uses the same 56-byte step as IncrementGroupIterator.
    /// </summary>
    internal static unsafe std.GroupVectorConstIterator*
    IncrementGroupConstIterator(std.GroupVectorConstIterator* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe void
    CheckGroupIteratorsCompatible(std.GroupVectorConstIterator* self, std.GroupVectorConstIterator* other)
    {
    }
    internal static unsafe std.TagListConstIterator*
    ConstructTagConstIterator(std.TagListConstIterator* self, std.TagListNode._Node* _Pnode, std.TagListValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// String vector iterators step 28 bytes per NarrowString, as CopyStrings and
    /// IncrementStringIterator show.
    /// </summary>
    internal static unsafe std.StringVectorIterator*
    ConstructStringIterator(std.StringVectorIterator* self, std.NarrowString* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Returns the negation of the address comparison in StringIteratorsEqual.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringIteratorsDiffer(std.StringVectorConstIterator* self, std.StringVectorConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    /// <summary>
    /// Passes the count with 0 to AllocateParameterArray and returns its result as TParameter
    /// storage.
    /// </summary>
    internal static unsafe TParameter*
    AllocateParameters(std.ParameterAllocator* self, uint _Count)
    {
        return AllocateParameterArray(_Count, 0);
    }
    internal static unsafe uint
    ParameterAllocatorMaxSize(std.ParameterAllocator* self)
    {
        return 17895697;
    }
    internal static unsafe TModuleDefinition.TGroup*
    AllocateGroups(std.GroupAllocator* self, uint _Count)
    {
        return AllocateGroupArray(_Count, 0);
    }
    internal static unsafe uint
    GroupAllocatorMaxSize(std.GroupAllocator* self)
    {
        return 76695844;
    }
    /// <summary>
    /// The unchecked tag iterator keeps the same single node-address word as the checked ones;
    /// TagIteratorNode reads it back.
    /// </summary>
    internal static unsafe std.TagListUncheckedConstIterator*
    ConstructTagNodeIterator(std.TagListUncheckedConstIterator* self, std.TagListNode._Node* _Pnode, std.TagListValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.StringVectorConstIterator*
    ConstructStringConstIterator(std.StringVectorConstIterator* self, std.NarrowString* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringIteratorsEqual(std.StringVectorConstIterator* self, std.StringVectorConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    internal static unsafe void
    CheckStringIteratorsCompatible(std.StringVectorConstIterator* self, std.StringVectorConstIterator* other)
    {
    }
    /// <summary>
    /// Returns true when the string differs from the NUL-terminated _Right. The loop finds _Right's
    /// length by scanning to its terminator: for "abc", end stops 3 bytes on, giving length 3,
    /// while an empty _Right skips the loop and gives 0. The whole of _Left, from position 0 for
    /// the length held in its word at byte offset 16, is then compared with those bytes. Any
    /// nonzero result from CompareSubstring means they differ.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringDiffersFromCString(std.NarrowString* _Left, sbyte* _Right)
    {
        sbyte* end = _Right;
        // The first byte is tested before the do-while so that end stays on _Right for an empty
        // string. Otherwise the loop body would step past the terminator before testing.
        if (*_Right != 0) {
            do {
                end = end + 1;
            } while (*end != 0);
        }
        // The difference is taken on unsigned values, so addresses above 2 GB still subtract
        // correctly.
        int length = (int)((uint)end - (uint)_Right);
        return CompareSubstring(_Left, 0u, (uint)*((int*)_Left + 4), _Right, (uint)length) != 0;
    }
    /// <summary>
    /// Selects the forward-iterator overload by passing a default tag value; the tag carries no
    /// data.
    /// </summary>
    internal static unsafe void
    InsertTagRange(std.TagList* self, std.TagListConstIterator _Where, std.TagListConstIterator _First, std.TagListConstIterator _Last)
    {
        std.forward_iterator_tag tag = default(std.forward_iterator_tag);
        InsertTagRange(self, _Where, _First, _Last, tag);
    }
    internal static unsafe TParameter*
    ForwardParameterValue(TParameter* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copy-constructs *_Src into the storage at _Pdest, skipping the copy for a null destination.
    /// done is set only after CopyConstructParameter returns. If that call throws, the finally
    /// block hands the storage to delete before the exception continues outward. On success nothing
    /// is freed, and the new element stays at _Pdest.
    /// </summary>
    internal static unsafe void
    ConstructParameterElement(std.ParameterAllocator* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructParameter(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    /// <summary>
    /// Performs the same guarded copy as ConstructParameterElement. Here the storage address
    /// reaches delete through a separate void* local holding the same value as target.
    /// </summary>
    internal static unsafe void
    ConstructParameterCopy(std.ParameterAllocator* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructParameter(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    ForwardGroupValue(TModuleDefinition.TGroup* _Val)
    {
        return _Val;
    }
    internal static unsafe TModuleDefinition.TGroup*
    PassGroup(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// This is the group version of the guarded copy. A null _Pdest is skipped, a throwing
    /// CopyConstructGroup sends the storage to delete, and success leaves the new group in place.
    /// </summary>
    internal static unsafe void
    ConstructGroupElement(std.GroupAllocator* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructGroup(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    ForwardConstGroupValue(TModuleDefinition.TGroup* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Despite its name, this makes the same CopyConstructGroup call as the copy helpers, so _Src
    /// is not emptied.
    /// </summary>
    internal static unsafe void
    MoveConstructGroup(std.GroupAllocator* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructGroup(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    /// <summary>
    /// Performs the same guarded group copy, passing the storage to delete through a void* local if
    /// CopyConstructGroup throws.
    /// </summary>
    internal static unsafe void
    ConstructGroupCopy(std.GroupAllocator* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructGroup(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    /// <summary>
    /// Assigns each string in [_First, _Last) over the already-built string at the matching
    /// position from _Dest, stepping 28 bytes on both sides. It returns the address just past the
    /// last string written. An empty range writes nothing and returns _Dest; for three strings
    /// written from 2000 the result is 2084. The destination strings must already exist, because
    /// assignment is used rather than construction.
    /// </summary>
    internal static unsafe std.NarrowString*
    CopyStrings(std.NarrowString* _First, std.NarrowString* _Last, std.NarrowString* _Dest)
    {
        std.NarrowString* source;
        std.NarrowString* dest = _Dest;
        source = _First;
        if (_First != _Last) {
            do {
                AssignSubstring(dest, source);
                dest = (std.NarrowString*)((int)dest + 28);
                source = (std.NarrowString*)((int)source + 28);
            } while (source != _Last);
        }
        return dest;
    }
    /// <summary>
    /// Runs the same assignment loop with the 240-byte parameter stride. It returns _Dest advanced
    /// by the elements copied; two elements move it by 480.
    /// </summary>
    internal static unsafe TParameter*
    CopyParameters(TParameter* _First, TParameter* _Last, TParameter* _Dest)
    {
        TParameter* source;
        TParameter* dest = _Dest;
        source = _First;
        if (_First != _Last) {
            do {
                AssignParameter(dest, source);
                dest = (TParameter*)((int)dest + 240);
                source = (TParameter*)((int)source + 240);
            } while (source != _Last);
        }
        return dest;
    }
    /// <summary>
    /// Dispatches to the tagged overload, which copies each group field by field.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup*
    CopyGroups(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return CopyGroups(_First, _Last, _Dest, tag);
    }
    internal static unsafe void
    DestroyTagNodeElement(std.TagListNodeAllocator* _Alval, std.TagListNode._Node* _Pdest)
    {
        DestroyTag((XmlTag*)((int)_Pdest + 8));
    }
    internal static unsafe std.TagListNodeAllocator*
    InitTagNodeAllocator(std.TagListNodeAllocator* self, std.TagAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Copy-constructs [_First, _Last) into uninitialised storage at _Ptr. It uses the allocator
    /// embedded 12 bytes into the vector, just after its three pointer words, and returns whatever
    /// UninitializedCopyParameters returns.
    /// </summary>
    internal static unsafe TParameter*
    MoveParametersInto(std.ParameterVector* self, TParameter* _First, TParameter* _Last, TParameter* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyParameters(_First, _Last, _Ptr, (std.ParameterAllocator*)((int)self + 12), 0, tag);
    }
    /// <summary>
    /// The group counterpart, which also takes the allocator at byte offset 12 of the group vector.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup*
    MoveGroupsInto(std.GroupVector* self, TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyGroups(_First, _Last, _Ptr, (std.GroupAllocator*)((int)self + 12), 0, tag);
    }
    /// <summary>
    /// Builds the begin iterator from word 0 of the vector, its first element.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator*
    StringVectorBegin(std.StringVector* self, std.StringVectorConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Builds the end iterator from word 1, one past the last element, rather than from word 2,
    /// which marks the end of storage. Iterating from begin to end therefore visits only
    /// constructed elements.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator*
    StringVectorEnd(std.StringVector* self, std.StringVectorConstIterator* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    /// <summary>
    /// Runs the tag destructor on the payload at offset 8 but leaves the node memory allocated.
    /// </summary>
    internal static unsafe void
    AllocatorDestroyTagNode(std.TagListNodeAllocator* self, std.TagListNode._Node* _Ptr)
    {
        DestroyTag((XmlTag*)((int)_Ptr + 8));
    }
    /// <summary>
    /// Performs a guarded copy into _Ptr through CopyConstructParameter. A throw sends the storage
    /// to delete, and a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void
    AllocatorConstructParameter(std.ParameterAllocator* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructParameter(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe std.GroupVectorConstIterator*
    GroupVectorBegin(std.GroupVector* self, std.GroupVectorConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Like StringVectorEnd, this uses word 1 (one past the last group), not the end of storage.
    /// </summary>
    internal static unsafe std.GroupVectorConstIterator*
    GroupVectorEnd(std.GroupVector* self, std.GroupVectorConstIterator* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    /// <summary>
    /// The group form of AllocatorConstructParameter, with the same null skip and the same cleanup
    /// on a throw.
    /// </summary>
    internal static unsafe void
    AllocatorConstructGroup(std.GroupAllocator* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructGroup(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    AllocatorConstructGroupCopy(std.GroupAllocator* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructGroup(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe std.NarrowString*
    StringConstIteratorValue(std.StringVectorConstIterator* self)
    {
        return (std.NarrowString*)*(int*)self;
    }
    internal static unsafe std.StringVectorConstIterator*
    StringVectorCBegin(std.StringVector* self, std.StringVectorConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.StringVectorConstIterator*
    StringVectorCEnd(std.StringVector* self, std.StringVectorConstIterator* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe std.GroupVectorConstIterator*
    GroupVectorCBegin(std.GroupVector* self, std.GroupVectorConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.GroupVectorConstIterator*
    GroupVectorCEnd(std.GroupVector* self, std.GroupVectorConstIterator* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    /// <summary>
    /// Moves by _Off whole groups, and the offset may be negative. For _Off = 3 the address grows
    /// by 168 bytes.
    /// </summary>
    internal static unsafe std.GroupVectorConstIterator*
    AddOffsetGroupIterator(std.GroupVectorConstIterator* self, int _Off)
    {
        *(int*)self += _Off * 56;
        return self;
    }
    /// <summary>
    /// Advances by one 28-byte string.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator*
    IncrementStringIterator(std.StringVectorConstIterator* self)
    {
        *(int*)self += 28;
        return self;
    }
    /// <summary>
    /// Moves by whole strings; _Off = -2 steps back 56 bytes.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator*
    AddOffsetStringIterator(std.StringVectorConstIterator* self, int _Off)
    {
        *(int*)self += _Off * 28;
        return self;
    }
    internal static unsafe std.bidirectional_iterator_tag*
    TagIteratorCategory(std.bidirectional_iterator_tag* self, std.TagListConstIterator* other)
    {
        return self;
    }
    internal static unsafe TParameter*
    ForwardParameterArgument(TParameter* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Despite its name, this calls CopyConstructParameter, so _Val is left as it was. A throw
    /// sends _Ptr to delete.
    /// </summary>
    internal static unsafe void
    AllocatorMoveConstructParameter(std.ParameterAllocator* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructParameter(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TParameter*
    MoveParameterArgument(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleDefinition.TGroup*
    ForwardGroupArgument(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Like the parameter version, this copies rather than empties _Val, with the same cleanup on a
    /// throw.
    /// </summary>
    internal static unsafe void
    AllocatorMoveConstructGroup(std.GroupAllocator* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructGroup(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    MoveGroupArgument(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Runs the same loop as the three-argument CopyStrings, but advances the parameters themselves
    /// instead of locals. The tag only selects this overload.
    /// </summary>
    internal static unsafe std.NarrowString*
    CopyStrings(std.NarrowString* _First, std.NarrowString* _Last, std.NarrowString* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                AssignSubstring(_Dest, _First);
                _Dest = (std.NarrowString*)((int)_Dest + 28);
                _First = (std.NarrowString*)((int)_First + 28);
            } while (_First != _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Runs the tagged 240-byte assignment loop. It returns _Dest moved past every element copied,
    /// or unchanged for an empty range.
    /// </summary>
    internal static unsafe TParameter*
    CopyParameters(TParameter* _First, TParameter* _Last, TParameter* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                AssignParameter(_Dest, _First);
                _Dest = (TParameter*)((int)_Dest + 240);
                _First = (TParameter*)((int)_First + 240);
            } while (_First != _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Assigns each 56-byte group as two consecutive 28-byte strings, at offsets 0 and 28 of the
    /// group. Each is assigned with start 0 and count uint.MaxValue. Both destination strings must
    /// already be constructed. It returns the address past the last group written, for example
    /// _Dest + 112 after two groups.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup*
    CopyGroups(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                AssignSubstring((std.NarrowString*)_Dest, (std.NarrowString*)_First, 0u, 4294967295u);
                AssignSubstring((std.NarrowString*)((int)_Dest + 28), (std.NarrowString*)((int)_First + 28), 0u, 4294967295u);
                _Dest = (TModuleDefinition.TGroup*)((int)_Dest + 56);
                _First = (TModuleDefinition.TGroup*)((int)_First + 56);
            } while (_First != _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Supplies the non-scalar tag and 0 before delegating, so [_First, _Last) is constructed into
    /// _Dest using _Al.
    /// </summary>
    internal static unsafe TParameter*
    UninitializedCopyParametersWith(TParameter* _First, TParameter* _Last, TParameter* _Dest, std.ParameterAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyParameters(_First, _Last, _Dest, _Al, 0, tag);
    }
    /// <summary>
    /// The group form of UninitializedCopyParametersWith, delegating to UninitializedCopyGroups in
    /// the same way.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup*
    UninitializedCopyGroupsWith(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std.GroupAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyGroups(_First, _Last, _Dest, _Al, 0, tag);
    }
    /// <summary>
    /// Destroys only the tag inside the node; the node stays allocated.
    /// </summary>
    internal static unsafe void
    DestroyTagNodeAt(std.TagListNode._Node* _Ptr)
    {
        DestroyTag((XmlTag*)((int)_Ptr + 8));
    }
    /// <summary>
    /// Performs the guarded copy without an allocator argument, with the same null skip and the
    /// same delete on a throw as AllocatorConstructParameter.
    /// </summary>
    internal static unsafe void
    ConstructParameterAt(TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructParameter(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    /// <summary>
    /// The group form of ConstructParameterAt.
    /// </summary>
    internal static unsafe void
    ConstructGroupAt(TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructGroup(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    /// <summary>
    /// Destroys the tag at offset 8. When bit 0 of flags is set it also frees the node; with flags
    /// 0 the memory stays allocated. The returned pointer is self in both cases, so with bit 0 set
    /// it no longer refers to live memory.
    /// </summary>
    internal static unsafe void*
    DeleteTagNode(std.TagListNode._Node* self, uint flags)
    {
        DestroyTag((XmlTag*)((int)self + 8));
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
    internal static unsafe void
    DestroyTagNode(std.TagListNode._Node* self)
    {
        DestroyTag((XmlTag*)((int)self + 8));
    }
    /// <summary>
    /// Reads back the node address that ConstructTagNodeIterator stored.
    /// </summary>
    internal static unsafe std.TagListNode._Node*
    TagIteratorNode(std.TagListUncheckedConstIterator* self)
    {
        return (std.TagListNode._Node*)*(int*)self;
    }
    /// <summary>
    /// A fixed maximum; TagAllocatorMaxSize returns the same value, so the list and its allocator
    /// agree.
    /// </summary>
    internal static unsafe uint
    TagListMaxSize(std.TagList* self)
    {
        return 59652323;
    }
    internal static unsafe uint
    TagAllocatorMaxSize(std.TagAllocator* self)
    {
        return 59652323;
    }
    internal static unsafe TParameter*
    UncheckedParameter(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleDefinition.TGroup*
    UncheckedGroup(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Ignores self and always returns null; NullGroupOf below does the same for groups.
    /// </summary>
    internal static unsafe TParameter*
    NullParameterOf(TParameter* self)
    {
        return null;
    }
    internal static unsafe TModuleDefinition.TGroup*
    NullGroupOf(TModuleDefinition.TGroup* self)
    {
        return null;
    }
    internal static unsafe XmlTag*
    ForwardTagValue(XmlTag* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// The tag version of the guarded copy. CopyConstructTag fills _Pdest from _Src, and a throw
    /// sends _Pdest to delete before propagating.
    /// </summary>
    internal static unsafe void
    ConstructTag(std.TagAllocator* _Alval, XmlTag* _Pdest, XmlTag* _Src)
    {
        XmlTag* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructTag(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    AllocatorConstructTag(std.TagAllocator* self, XmlTag* _Ptr, XmlTag* _Val)
    {
        XmlTag* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructTag(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    /// <summary>
    /// Like the other move-named helpers, this copies through CopyConstructParameter and leaves
    /// _Src unchanged.
    /// </summary>
    internal static unsafe void
    MoveConstructParameter(std.ParameterAllocator* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                CopyConstructParameter(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe XmlTag*
    ForwardTagArgument(XmlTag* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Performs the same guarded tag copy as ConstructTag, without an allocator argument.
    /// </summary>
    internal static unsafe void
    ConstructTagAt(XmlTag* _Ptr, XmlTag* _Val)
    {
        XmlTag* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructTag(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    AllocatorConstructParameterCopy(std.ParameterAllocator* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                CopyConstructParameter(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TParameter*
    PassParameter(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleManager*
    GetModuleManager()
    {
        if (ModuleManagerInstance == null) {
            TModuleManager* allocated = (TModuleManager*)@new(1u);
            bool done = false;
            TModuleManager* instance;
            try {
                instance = allocated;
                done = true;
            }
            finally {
                if (!done) {
                    delete(allocated);
                }
            }
            ModuleManagerInstance = instance;
        }
        return ModuleManagerInstance;
    }
    internal static unsafe TModuleManager*
    InitModuleManager(TModuleManager* self)
    {
        return self;
    }
    /// <summary>
    /// Tears down the map by handing it, cast to its tree type, to TidyVariableTree, so the map and
    /// the tree share one layout.
    /// </summary>
    internal static unsafe void
    DestroyVariableMap(std.VariableMap* self)
    {
        TidyVariableTree((std.VariableTree*)self);
    }
    /// <summary>
    /// Releases the string through the shared string-base destructor, as DestroyVariableTextString
    /// and DestroyVariableKeyString also do.
    /// </summary>
    internal static unsafe void
    DestroyParameterNameString(std.ParameterNameString* self)
    {
        DestroyStringBase((std.VariableTreeString*)self);
    }
    /// <summary>
    /// Visibility is one byte at offset 140 of the parameter. Any nonzero byte reads as visible,
    /// and SetParameterVisible writes only 0 or 1.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    IsParameterVisible(TParameter* self)
    {
        return *((byte*)self + 140) != 0;
    }
    internal static unsafe void
    SetParameterVisible(TParameter* self, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool newValue)
    {
        *((byte*)self + 140) = newValue ? ((byte)1) : ((byte)0);
    }
    /// <summary>
    /// The end iterator is the tree's head node, read from word 1 of the tree.
    /// VariableTreeLeftmost, VariableTreeRoot and VariableTreeRightmost read their links from this
    /// same node.
    /// </summary>
    internal static unsafe std.VariableTreeIterator*
    VariableTreeEnd(std.VariableTree* self, std.VariableTreeIterator* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    /// <summary>
    /// Uses the same +8 offset as TagConstIteratorValue, for mutable iterators.
    /// </summary>
    internal static unsafe XmlTag*
    TagIteratorPointer(std.TagListIterator* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    /// <summary>
    /// The key/value pair starts 12 bytes into a tree node, after its left, parent and right links
    /// at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std.VariableTreePair*
    VariableTreeIteratorValue(std.VariableTreeIterator* self)
    {
        return (std.VariableTreePair*)(*(int*)self + 12);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    VariableTreeIteratorsDiffer(std.VariableTreeConstIterator* self, std.VariableTreeConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe void
    DestroyVariableTextString(std.VariableTextString* self)
    {
        DestroyStringBase((std.VariableTreeString*)self);
    }
    internal static unsafe void
    DestroyVariableKeyString(std.VariableKeyString* self)
    {
        DestroyStringBase((std.VariableTreeString*)self);
    }
    /// <summary>
    /// Delegates the search to FindVariableTreeNode, stores the returned node address in result,
    /// and returns result.
    /// </summary>
    internal static unsafe std.VariableTreeIterator*
    VariableTreeFind(std.VariableTree* self, std.VariableTreeIterator* result, std.ParameterNameString* _Keyval)
    {
        *(int*)result = (int)FindVariableTreeNode(self, _Keyval);
        return result;
    }
    /// <summary>
    /// Returns the head node address, which is also the address of its left link at offset 0. The
    /// root and rightmost slots below sit at offsets 4 and 8 of the same node.
    /// </summary>
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeLeftmost(std.VariableTree* self)
    {
        return (std.VariableTreeNode._Node**)*((int*)self + 1u);
    }
    /// <summary>
    /// Frees the node at word 1 with delete and touches no other node.
    /// </summary>
    internal static unsafe void
    FreeVariableTreeHead(std.VariableTreeValue* self)
    {
        delete((void*)*((int*)self + 1u));
    }
    /// <summary>
    /// The key is the first member of the pair, so it shares the pair's offset of 12.
    /// </summary>
    internal static unsafe std.ParameterNameString*
    VariableTreeNodeKey(std.VariableTreeNode._Node* _Pnode)
    {
        return (std.ParameterNameString*)((int)_Pnode + 12);
    }
    internal static unsafe std.VariableTreePairAllocator*
    InitVariableTreeAllocator(std.VariableTreePairAllocator* self)
    {
        return self;
    }
    /// <summary>
    /// Orders keys with IsStringLess; the comparer object itself is not read.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ParameterKeyLess(std.ParameterNameLess* self, std.ParameterNameString* _Left, std.ParameterNameString* _Right)
    {
        return IsStringLess(_Left, _Right);
    }
    internal static unsafe std.VariableTreeIterator*
    ConstructVariableTreeIterator(std.VariableTreeIterator* self, std.VariableTreeNode._Node* _Pnode, std.VariableTreeValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.VariableTreePair*
    VariableTreeIteratorPointer(std.VariableTreeIterator* self)
    {
        return (std.VariableTreePair*)(*(int*)self + 12);
    }
    /// <summary>
    /// Advancement is done by the overload taking the unchecked iterator type. All the tree
    /// iterator kinds keep the node address in their first word, so the cast reads the same field.
    /// </summary>
    internal static unsafe std.VariableTreeIterator*
    IncrementVariableTreeIterator(std.VariableTreeIterator* self)
    {
        IncrementVariableTreeIterator((std.VariableTreeUncheckedConstIterator*)self);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    VariableTreeIteratorsEqual(std.VariableTreeConstIterator* self, std.VariableTreeConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    internal static unsafe std.VariableTreeNode._Node*
    VariableTreeIteratorNode(std.VariableTreeUncheckedConstIterator* self)
    {
        return (std.VariableTreeNode._Node*)*(int*)self;
    }
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeNodeLeft(std.VariableTreeNode._Node* _Pnode)
    {
        return (std.VariableTreeNode._Node**)_Pnode;
    }
    internal static unsafe std.VariableTreePair*
    VariableTreeNodeValue(std.VariableTreeNode._Node* _Pnode)
    {
        return (std.VariableTreePair*)((int)_Pnode + 12);
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.VariableTreePairAllocator*
    CopyVariableTreeAllocator(std.VariableTreePairAllocator* self, std.VariableTreePairAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Frees the node with delete; count is not read.
    /// </summary>
    internal static unsafe void
    DeallocateVariableTreeNode(std.VariableTreeNodeAllocator* self, std.VariableTreeNode._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal static unsafe std.VariableTreeConstIterator*
    ConstructVariableTreeConstIterator(std.VariableTreeConstIterator* self, std.VariableTreeNode._Node* _Pnode, std.VariableTreeValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.VariableTreePair*
    VariableTreeConstIteratorValue(std.VariableTreeConstIterator* self)
    {
        return (std.VariableTreePair*)(*(int*)self + 12);
    }
    internal static unsafe std.VariableTreeConstIterator*
    IncrementVariableTreeConstIterator(std.VariableTreeConstIterator* self)
    {
        IncrementVariableTreeIterator((std.VariableTreeUncheckedConstIterator*)self);
        return self;
    }
    /// <summary>
    /// The element count is stored directly in word 2 of the tree, so reading it takes constant
    /// time.
    /// </summary>
    internal static unsafe uint
    VariableTreeSize(std.VariableTree* self)
    {
        return (uint)(*((uint*)self + 2u));
    }
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeRightmost(std.VariableTree* self)
    {
        // The head node's right link at offset 8 is the rightmost slot.
        return (std.VariableTreeNode._Node**)(*((int*)self + 1u) + 8);
    }
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeRoot(std.VariableTree* self)
    {
        // The head node's parent link at offset 4 is the root slot.
        return (std.VariableTreeNode._Node**)(*((int*)self + 1u) + 4);
    }
    /// <summary>
    /// Two one-byte flags follow the 60 bytes from offset 12: the colour at offset 72 and the nil
    /// marker at offset 73.
    /// </summary>
    internal static unsafe sbyte*
    VariableTreeNodeColor(std.VariableTreeNode._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 72);
    }
    internal static unsafe sbyte*
    VariableTreeNodeIsNil(std.VariableTreeNode._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 73);
    }
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeNodeParent(std.VariableTreeNode._Node* _Pnode)
    {
        return (std.VariableTreeNode._Node**)((int)_Pnode + 4);
    }
    internal static unsafe std.VariableTreeNode._Node**
    VariableTreeNodeRight(std.VariableTreeNode._Node* _Pnode)
    {
        return (std.VariableTreeNode._Node**)((int)_Pnode + 8);
    }
    /// <summary>
    /// The comparer is copied into a local and dropped, and _Al is unused, so self is returned with
    /// no fields written.
    /// </summary>
    internal static unsafe std.VariableTreeNode*
    InitVariableTreeValue(std.VariableTreeNode* self, std.ParameterNameLess* _Parg, std.VariableTreePairAllocator* _Al)
    {
        std.ParameterNameLess comparer = *_Parg;
        return self;
    }
    /// <summary>
    /// Delegates to AllocateVariableTreeNodes with the count unchanged and 0 as the second
    /// argument.
    /// </summary>
    internal static unsafe std.VariableTreeNode._Node*
    AllocateVariableTreeNode(std.VariableTreeNodeAllocator* self, uint _Count)
    {
        return AllocateVariableTreeNodes(_Count, 0);
    }
    internal static unsafe std.VariableTreeUncheckedConstIterator*
    ConstructVariableTreeNodeIterator(std.VariableTreeUncheckedConstIterator* self, std.VariableTreeNode._Node* _Pnode, std.VariableTreeValue* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
}
