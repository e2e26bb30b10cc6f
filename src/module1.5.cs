internal partial class Module1
{
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ei*
    CopyParameterAllocator(std.ei* self, std.ei* other)
    {
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    GroupVectorContains(std.de* self, TModuleDefinition.TGroup* _Ptr)
    {
        int inside;
        if ((uint)_Ptr >= *((uint*)self + 1u) || *(uint*)self > (uint)_Ptr) {
            inside = 0;
        }
        else {
            inside = 1;
        }
        return (byte)inside != 0;
    }
    internal static unsafe void
    OrphanGroupRange(std.de* self, TModuleDefinition.TGroup* first, TModuleDefinition.TGroup* last)
    {
    }
    internal static unsafe std.ea*
    InitGroupVectorValue(std.ea* self, std.ek* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1u) = 0;
        *((int*)self + 2u) = 0;
        return self;
    }
    internal static unsafe std.ek*
    InitGroupAllocator(std.ek* self)
    {
        return self;
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ek*
    CopyGroupAllocator(std.ek* self, std.ek* other)
    {
        return self;
    }
    internal static unsafe std.ld*
    ConstructParameterIterator(std.ld* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.ld*
    IncrementParameterIterator(std.ld* self)
    {
        *(int*)self += 240;
        return self;
    }
    internal static unsafe std.kz*
    InitParameterConstIterator(std.kz* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe TParameter*
    ParameterConstIteratorValue(std.kz* self)
    {
        return (TParameter*)*(int*)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ParameterIteratorsEqual(std.kz* self, std.kz* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.le*
    ConstructGroupIterator(std.le* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.le*
    IncrementGroupIterator(std.le* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe TModuleDefinition.TGroup*
    GroupConstIteratorValue(std.la* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    GroupIteratorsEqual(std.la* self, std.la* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    IsMapValueFieldSet(std.hm* self)
    {
        int isSet;
        if (*((int*)self + 21u) == 0) {
            isSet = 0;
        }
        else {
            isSet = 1;
        }
        return (byte)isSet != 0;
    }
    internal static unsafe std.lc*
    ConstructTagIterator(std.lc* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe XmlTag*
    TagConstIteratorValue(std.ky* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    TagIteratorsEqual(std.ky* self, std.ky* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.lk._Node**
    TagListPreviousNode(std.lk._Node* _Pnode)
    {
        return (std.lk._Node**)((int)_Pnode + 4);
    }
    internal static unsafe XmlTag*
    TagListNodeValue(std.lk._Node* _Pnode)
    {
        return (XmlTag*)((int)_Pnode + 8);
    }
    internal static unsafe std.lk*
    InitTagListBase(std.lk* self, std.lf* _Al)
    {
        return self;
    }
    internal static unsafe void
    DeallocateTagNodes(std.ll* self, std.lk._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal static unsafe std.lk._Node*
    AllocateTagNodes(std.ll* self, uint _Count)
    {
        return AllocateTagListNodes(_Count, 0);
    }
    internal static unsafe uint
    ParameterVectorCapacity(std.dd* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 240);
    }
    internal static unsafe uint
    ParameterVectorMaxSize(std.dd* self)
    {
        return 17895697;
    }
    internal static unsafe uint
    ParameterVectorGrowTo(std.dd* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)self + 2u) - *(int*)self) / 240);
        uint half = capacity / 2u;
        if (17895697 - half < capacity) {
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
    internal static unsafe uint
    GroupVectorCapacity(std.de* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 56);
    }
    internal static unsafe uint
    GroupVectorMaxSize(std.de* self)
    {
        return 76695844;
    }
    internal static unsafe uint
    GroupVectorGrowTo(std.de* self, uint _Count)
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
    internal static unsafe std.kz*
    ConstructParameterConstIterator(std.kz* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.kz*
    IncrementParameterConstIterator(std.kz* self)
    {
        *(int*)self += 240;
        return self;
    }
    internal static unsafe void
    CheckParameterIteratorsCompatible(std.kz* self, std.kz* other)
    {
    }
    internal static unsafe std.la*
    ConstructGroupConstIterator(std.la* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.la*
    IncrementGroupConstIterator(std.la* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe void
    CheckGroupIteratorsCompatible(std.la* self, std.la* other)
    {
    }
    internal static unsafe std.ky*
    ConstructTagConstIterator(std.ky* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.li*
    ConstructStringIterator(std.li* self, std.ad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringIteratorsDiffer(std.kx* self, std.kx* _Right)
    {
        return (byte)((byte)((*(int*)self == *(int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe TParameter*
    AllocateParameters(std.ei* self, uint _Count)
    {
        return AllocateParameterArray(_Count, 0);
    }
    internal static unsafe uint
    ParameterAllocatorMaxSize(std.ei* self)
    {
        return 17895697;
    }
    internal static unsafe TModuleDefinition.TGroup*
    AllocateGroups(std.ek* self, uint _Count)
    {
        return AllocateGroupArray(_Count, 0);
    }
    internal static unsafe uint
    GroupAllocatorMaxSize(std.ek* self)
    {
        return 76695844;
    }
    internal static unsafe std.lm*
    ConstructTagNodeIterator(std.lm* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.kx*
    ConstructStringConstIterator(std.kx* self, std.ad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringIteratorsEqual(std.kx* self, std.kx* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe void
    CheckStringIteratorsCompatible(std.kx* self, std.kx* other)
    {
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    StringDiffersFromCString(std.ad* _Left, sbyte* _Right)
    {
        sbyte* end = _Right;
        if (*_Right != 0) {
            do {
                end = end + 1;
            } while (*end != 0);
        }
        int length = (int)((uint)end - (uint)_Right);
        return CompareSubstring(_Left, 0u, (uint)*((int*)_Left + 4), _Right, (uint)length) != 0;
    }
    internal static unsafe void
    InsertTagRange(std.lb* self, std.ky _Where, std.ky _First, std.ky _Last)
    {
        std.forward_iterator_tag tag = default(std.forward_iterator_tag);
        InsertTagRange(self, _Where, _First, _Last, tag);
    }
    internal static unsafe TParameter*
    ForwardParameterValue(TParameter* _Val)
    {
        return _Val;
    }
    internal static unsafe void
    ConstructParameterElement(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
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
    internal static unsafe void
    ConstructParameterCopy(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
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
    internal static unsafe void
    ConstructGroupElement(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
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
    internal static unsafe void
    MoveConstructGroup(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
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
    internal static unsafe void
    ConstructGroupCopy(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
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
    internal static unsafe std.ad*
    CopyStrings(std.ad* _First, std.ad* _Last, std.ad* _Dest)
    {
        std.ad* source;
        std.ad* dest = _Dest;
        source = _First;
        if (_First != _Last) {
            do {
                AssignSubstring(dest, source);
                dest = (std.ad*)((int)dest + 28);
                source = (std.ad*)((int)source + 28);
            } while (source != _Last);
        }
        return dest;
    }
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
    internal static unsafe TModuleDefinition.TGroup*
    CopyGroups(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return CopyGroups(_First, _Last, _Dest, tag);
    }
    internal static unsafe void
    DestroyTagNodeElement(std.ll* _Alval, std.lk._Node* _Pdest)
    {
        DestroyTag((XmlTag*)((int)_Pdest + 8));
    }
    internal static unsafe std.ll*
    InitTagNodeAllocator(std.ll* self, std.lf* other)
    {
        return self;
    }
    internal static unsafe TParameter*
    MoveParametersInto(std.dd* self, TParameter* _First, TParameter* _Last, TParameter* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyParameters(_First, _Last, _Ptr, (std.ei*)((int)self + 12), 0, tag);
    }
    internal static unsafe TModuleDefinition.TGroup*
    MoveGroupsInto(std.de* self, TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyGroups(_First, _Last, _Ptr, (std.ek*)((int)self + 12), 0, tag);
    }
    internal static unsafe std.kx*
    StringVectorBegin(std.db* self, std.kx* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.kx*
    StringVectorEnd(std.db* self, std.kx* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe void
    AllocatorDestroyTagNode(std.ll* self, std.lk._Node* _Ptr)
    {
        DestroyTag((XmlTag*)((int)_Ptr + 8));
    }
    internal static unsafe void
    AllocatorConstructParameter(std.ei* self, TParameter* _Ptr, TParameter* _Val)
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
    internal static unsafe std.la*
    GroupVectorBegin(std.de* self, std.la* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.la*
    GroupVectorEnd(std.de* self, std.la* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe void
    AllocatorConstructGroup(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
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
    AllocatorConstructGroupCopy(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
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
    internal static unsafe std.ad*
    StringConstIteratorValue(std.kx* self)
    {
        return (std.ad*)*(int*)self;
    }
    internal static unsafe std.kx*
    StringVectorCBegin(std.db* self, std.kx* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.kx*
    StringVectorCEnd(std.db* self, std.kx* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe std.la*
    GroupVectorCBegin(std.de* self, std.la* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.la*
    GroupVectorCEnd(std.de* self, std.la* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe std.la*
    AddOffsetGroupIterator(std.la* self, int _Off)
    {
        *(int*)self += _Off * 56;
        return self;
    }
    internal static unsafe std.kx*
    IncrementStringIterator(std.kx* self)
    {
        *(int*)self += 28;
        return self;
    }
    internal static unsafe std.kx*
    AddOffsetStringIterator(std.kx* self, int _Off)
    {
        *(int*)self += _Off * 28;
        return self;
    }
    internal static unsafe std.bidirectional_iterator_tag*
    TagIteratorCategory(std.bidirectional_iterator_tag* self, std.ky* other)
    {
        return self;
    }
    internal static unsafe TParameter*
    ForwardParameterArgument(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void
    AllocatorMoveConstructParameter(std.ei* self, TParameter* _Ptr, TParameter* _Val)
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
    internal static unsafe void
    AllocatorMoveConstructGroup(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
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
    internal static unsafe std.ad*
    CopyStrings(std.ad* _First, std.ad* _Last, std.ad* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                AssignSubstring(_Dest, _First);
                _Dest = (std.ad*)((int)_Dest + 28);
                _First = (std.ad*)((int)_First + 28);
            } while (_First != _Last);
        }
        return _Dest;
    }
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
    internal static unsafe TModuleDefinition.TGroup*
    CopyGroups(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                AssignSubstring((std.ad*)_Dest, (std.ad*)_First, 0u, 4294967295u);
                AssignSubstring((std.ad*)((int)_Dest + 28), (std.ad*)((int)_First + 28), 0u, 4294967295u);
                _Dest = (TModuleDefinition.TGroup*)((int)_Dest + 56);
                _First = (TModuleDefinition.TGroup*)((int)_First + 56);
            } while (_First != _Last);
        }
        return _Dest;
    }
    internal static unsafe TParameter*
    UninitializedCopyParametersWith(TParameter* _First, TParameter* _Last, TParameter* _Dest, std.ei* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyParameters(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe TModuleDefinition.TGroup*
    UninitializedCopyGroupsWith(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std.ek* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyGroups(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe void
    DestroyTagNodeAt(std.lk._Node* _Ptr)
    {
        DestroyTag((XmlTag*)((int)_Ptr + 8));
    }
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
    internal static unsafe void*
    DeleteTagNode(std.lk._Node* self, uint flags)
    {
        DestroyTag((XmlTag*)((int)self + 8));
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
    internal static unsafe void
    DestroyTagNode(std.lk._Node* self)
    {
        DestroyTag((XmlTag*)((int)self + 8));
    }
    internal static unsafe std.lk._Node*
    TagIteratorNode(std.lm* self)
    {
        return (std.lk._Node*)*(int*)self;
    }
    internal static unsafe uint
    TagListMaxSize(std.lb* self)
    {
        return 59652323;
    }
    internal static unsafe uint
    TagAllocatorMaxSize(std.lf* self)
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
    internal static unsafe void
    ConstructTag(std.lf* _Alval, XmlTag* _Pdest, XmlTag* _Src)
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
    AllocatorConstructTag(std.lf* self, XmlTag* _Ptr, XmlTag* _Val)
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
    MoveConstructParameter(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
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
    AllocatorConstructParameterCopy(std.ei* self, TParameter* _Ptr, TParameter* _Val)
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
        if (afm == null) {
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
            afm = instance;
        }
        return afm;
    }
    internal static unsafe TModuleManager*
    InitModuleManager(TModuleManager* self)
    {
        return self;
    }
    internal static unsafe void
    DestroyVariableMap(std.md* self)
    {
        TidyVariableTree((std.mg*)self);
    }
    internal static unsafe void
    DestroyKeyString(std.me* self)
    {
        DestroyStringBase((std.mf*)self);
    }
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
    internal static unsafe std.mh*
    VariableTreeEnd(std.mg* self, std.mh* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe XmlTag*
    TagIteratorPointer(std.lc* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    internal static unsafe std.mi*
    VariableTreeIteratorValue(std.mh* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    VariableTreeIteratorsDiffer(std.mb* self, std.mb* _Right)
    {
        return (byte)((byte)((*(int*)self == *(int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe void
    DestroyMjString(std.mj* self)
    {
        DestroyStringBase((std.mf*)self);
    }
    internal static unsafe void
    DestroyMkString(std.mk* self)
    {
        DestroyStringBase((std.mf*)self);
    }
    internal static unsafe std.mh*
    VariableTreeFind(std.mg* self, std.mh* result, std.me* _Keyval)
    {
        *(int*)result = (int)FindVariableTreeNode(self, _Keyval);
        return result;
    }
    internal static unsafe std.mo._Node**
    VariableTreeLeftmost(std.mg* self)
    {
        return (std.mo._Node**)*((int*)self + 1u);
    }
    internal static unsafe void
    FreeVariableTreeHead(std.mp* self)
    {
        delete((void*)*((int*)self + 1u));
    }
    internal static unsafe std.me*
    VariableTreeNodeKey(std.mo._Node* _Pnode)
    {
        return (std.me*)((int)_Pnode + 12);
    }
    internal static unsafe std.ml*
    InitVariableTreeAllocator(std.ml* self)
    {
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ParameterKeyLess(std.mc* self, std.me* _Left, std.me* _Right)
    {
        return IsStringLess(_Left, _Right);
    }
    internal static unsafe std.mh*
    ConstructVariableTreeIterator(std.mh* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.mi*
    VariableTreeIteratorPointer(std.mh* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    internal static unsafe std.mh*
    IncrementVariableTreeIterator(std.mh* self)
    {
        IncrementVariableTreeIterator((std.mq*)self);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    VariableTreeIteratorsEqual(std.mb* self, std.mb* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.mo._Node*
    VariableTreeIteratorNode(std.mq* self)
    {
        return (std.mo._Node*)*(int*)self;
    }
    internal static unsafe std.mo._Node**
    VariableTreeNodeLeft(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)_Pnode;
    }
    internal static unsafe std.mi*
    VariableTreeNodeValue(std.mo._Node* _Pnode)
    {
        return (std.mi*)((int)_Pnode + 12);
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ml*
    CopyVariableTreeAllocator(std.ml* self, std.ml* other)
    {
        return self;
    }
    internal static unsafe void
    DeallocateVariableTreeNode(std.mr* self, std.mo._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal static unsafe std.mb*
    ConstructVariableTreeConstIterator(std.mb* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.mi*
    VariableTreeConstIteratorValue(std.mb* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    internal static unsafe std.mb*
    IncrementVariableTreeConstIterator(std.mb* self)
    {
        IncrementVariableTreeIterator((std.mq*)self);
        return self;
    }
    internal static unsafe uint
    VariableTreeSize(std.mg* self)
    {
        return (uint)(*((uint*)self + 2u));
    }
    internal static unsafe std.mo._Node**
    VariableTreeRightmost(std.mg* self)
    {
        return (std.mo._Node**)(*((int*)self + 1u) + 8);
    }
    internal static unsafe std.mo._Node**
    VariableTreeRoot(std.mg* self)
    {
        return (std.mo._Node**)(*((int*)self + 1u) + 4);
    }
    internal static unsafe sbyte*
    VariableTreeNodeColor(std.mo._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 72);
    }
    internal static unsafe sbyte*
    VariableTreeNodeIsNil(std.mo._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 73);
    }
    internal static unsafe std.mo._Node**
    VariableTreeNodeParent(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)((int)_Pnode + 4);
    }
    internal static unsafe std.mo._Node**
    VariableTreeNodeRight(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)((int)_Pnode + 8);
    }
    internal static unsafe std.mo*
    InitVariableTreeValue(std.mo* self, std.mc* _Parg, std.ml* _Al)
    {
        std.mc comparer = *_Parg;
        return self;
    }
    internal static unsafe std.mo._Node*
    AllocateVariableTreeNode(std.mr* self, uint _Count)
    {
        return AllocateVariableTreeNodes(_Count, 0);
    }
    internal static unsafe std.mq*
    ConstructVariableTreeNodeIterator(std.mq* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
}
