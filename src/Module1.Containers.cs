// Container helpers of the native side: strings, vectors, lists and trees, and their allocators.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // Narrow strings: text or heap pointer 0, length 16, capacity 20 (16 or more means heap text).

    /// Compares two whole strings like std::string::compare.
    internal static int CompareStrings(std.NarrowString* left, std.NarrowString* right)
    {
        return CompareSubstring(left, 0u, (uint)*(int*)((byte*)left + 16), StringText(right), (uint)*(int*)((byte*)right + 16));
    }

    /// Compares self's substring [offset, offset + count), clipped to the size, with text[0..length):
    /// unsigned bytes decide, then a shorter prefix sorts first.
    internal static int CompareSubstring(std.NarrowString* self, uint offset, uint count, sbyte* text, uint length)
    {
        uint size = (uint)*(int*)((byte*)self + 16);
        if (offset > size)
        {
            offset = size;
        }
        if (count > size - offset)
        {
            count = size - offset;
        }
        int result = CompareChars(StringText(self) + offset, text, count < length ? count : length);
        if (result != 0)
        {
            return result;
        }
        return count < length ? -1 : (count > length ? 1 : 0);
    }

    /// Moves the text (with its terminator) to a heap buffer for at least needed characters:
    /// needed | 15, or half as much again as now if that is more.
    internal static sbyte* GrowStringBuffer(std.NarrowString* self, uint needed)
    {
        uint capacity = (uint)*(int*)((byte*)self + 20);
        uint newCapacity = needed | 15u;
        if (newCapacity < capacity + capacity / 2u)
        {
            newCapacity = capacity + capacity / 2u;
        }
        sbyte* buffer = (sbyte*)@new(newCapacity + 1u);
        memmove(buffer, StringText(self), (uint)*(int*)((byte*)self + 16) + 1u);
        if (capacity >= 16u)
        {
            delete((void*)*(int*)self);
        }
        *(int*)self = (int)buffer;
        *(int*)((byte*)self + 20) = (int)newCapacity;
        return buffer;
    }

    /// Assigns right's substring; count is clipped (uint.MaxValue = to the end). When right is self
    /// the text already fits, so the chars are only moved down (an erase/substring in place).
    internal static std.NarrowString* AssignSubstring(std.NarrowString* self, std.NarrowString* right, uint offset = 0u, uint count = uint.MaxValue)
    {
        uint size = (uint)*(int*)((byte*)right + 16);
        if (offset > size)
        {
            offset = size;
        }
        if (count > size - offset)
        {
            count = size - offset;
        }
        return AssignChars(self, StringText(right) + offset, count);
    }

    /// Assigns count chars of text, which may lie inside self (then it fits and is only moved).
    internal static std.NarrowString* AssignChars(std.NarrowString* self, sbyte* text, uint count)
    {
        sbyte* buffer = count > (uint)*(int*)((byte*)self + 20) ? GrowStringBuffer(self, count) : StringText(self);
        memmove(buffer, text, count);
        buffer[count] = 0;
        *(int*)((byte*)self + 16) = (int)count;
        return self;
    }

    /// Appends right's substring; right may be self, so its text is read after any growth.
    internal static std.NarrowString* AppendSubstring(std.NarrowString* self, std.NarrowString* right, uint offset, uint count)
    {
        uint rightSize = (uint)*(int*)((byte*)right + 16);
        if (offset > rightSize)
        {
            offset = rightSize;
        }
        if (count > rightSize - offset)
        {
            count = rightSize - offset;
        }
        uint size = (uint)*(int*)((byte*)self + 16);
        if (size + count > (uint)*(int*)((byte*)self + 20))
        {
            GrowStringBuffer(self, size + count);
        }
        sbyte* buffer = StringText(self);
        memmove(buffer + size, StringText(right) + offset, count);
        buffer[size + count] = 0;
        *(int*)((byte*)self + 16) = (int)(size + count);
        return self;
    }

    internal static std.NarrowString* AppendRepeatedChar(std.NarrowString* self, uint count, sbyte ch)
    {
        uint size = (uint)*(int*)((byte*)self + 16);
        if (size + count > (uint)*(int*)((byte*)self + 20))
        {
            GrowStringBuffer(self, size + count);
        }
        sbyte* buffer = StringText(self);
        for (uint index = 0; index < count; index++)
        {
            buffer[size + index] = ch;
        }
        buffer[size + count] = 0;
        *(int*)((byte*)self + 16) = (int)(size + count);
        return self;
    }

    /// Wide-string copy of a substring: 2-byte chars, inline capacity 7, heap when capacity >= 8.
    internal static std.WideString* AssignWideSubstring(std.WideString* self, std.WideString* right, uint offset, uint count)
    {
        uint size = WideStringSize(right);
        if (offset > size)
        {
            offset = size;
        }
        if (count > size - offset)
        {
            count = size - offset;
        }
        char* text = (*(int*)((byte*)right + 20) >= 8 ? (char*)*(int*)right : (char*)right) + offset;
        uint capacity = (uint)*(int*)((byte*)self + 20);
        // Only another string can be too long for self, so the old buffer may go first.
        if (count > capacity)
        {
            uint newCapacity = count | 7u;
            if (newCapacity < capacity + capacity / 2u)
            {
                newCapacity = capacity + capacity / 2u;
            }
            if (capacity >= 8u)
            {
                delete((void*)*(int*)self);
            }
            *(int*)self = (int)@new((newCapacity + 1u) * 2u);
            *(int*)((byte*)self + 20) = (int)newCapacity;
        }
        wmemmove(*(int*)((byte*)self + 20) >= 8 ? (char*)*(int*)self : (char*)self, text, count);
        SetWideStringEnd(self, count);
        return self;
    }

    // Allocators: count elements of a fixed size from @new (a count of 0 is fine).
    internal static std.NarrowString* AllocateStringArray(uint count, int hint) { return (std.NarrowString*)@new(count * 28u); }
    internal static char* AllocateWideCharArray(uint count, int hint) { return (char*)@new(count * 2u); }
    internal static std.DoubleVector* AllocateDoubleVectorArray(uint count, int hint) { return (std.DoubleVector*)@new(count * 16u); }
    internal static std.TagListNode._Node* AllocateTagListNodes(uint count, int hint) { return (std.TagListNode._Node*)@new(count * 72u); }
    internal static TParameter* AllocateParameterArray(uint count, int hint) { return (TParameter*)@new(count * 240u); }
    internal static TModuleDefinition.TGroup* AllocateGroupArray(uint count, int hint) { return (TModuleDefinition.TGroup*)@new(count * 56u); }
    internal static std.VariableTreeNode._Node* AllocateVariableTreeNodes(uint count, int hint) { return (std.VariableTreeNode._Node*)@new(count * 76u); }

    // Vectors: first 0, last 4, end of storage 8.

    internal static void SetVectorPointers(void* self, byte* block, uint usedBytes, uint capacityBytes)
    {
        *(int*)self = (int)block;
        *(int*)((byte*)self + 4) = (int)(block + usedBytes);
        *(int*)((byte*)self + 8) = (int)(block + capacityBytes);
    }

    /// Half as much again as the current capacity, or needed if that is more.
    internal static uint VectorGrowCapacity(void* self, uint elementSize, uint needed)
    {
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self) / elementSize;
        capacity += capacity / 2u;
        return capacity < needed ? needed : capacity;
    }

    /// Moves the elements bytewise into block and frees the old block; right for records that
    /// hold no pointer to themselves (strings, vectors, plain values).
    internal static void RelocateVector(void* self, void* block, uint capacityBytes)
    {
        byte* first = (byte*)*(int*)self;
        uint used = (uint)(*(int*)((byte*)self + 4) - *(int*)self);
        if (first != null)
        {
            memmove(block, first, used);
            delete(first);
        }
        SetVectorPointers(self, (byte*)block, used, capacityBytes);
    }

    /// Makes room for count more strings.
    internal static void ReserveStringVector(std.StringVector* self, uint count)
    {
        uint size = StringVectorSize(self);
        if (StringVectorCapacity(self) - size >= count)
        {
            return;
        }
        uint capacity = StringVectorGrowTo(self, size + count);
        RelocateVector(self, AllocateStringArray(capacity, 0), capacity * 28u);
    }

    /// Makes room for count more parameters: copies with CopyConstructParameter, destroys the old ones with DestroyParameter.
    internal static void ReserveParameterVector(std.ParameterVector* self, uint count)
    {
        uint size = ParameterVectorSize(self);
        if (ParameterVectorCapacity(self) - size >= count)
        {
            return;
        }
        TParameter* first = (TParameter*)*(int*)self;
        TParameter* last = (TParameter*)*(int*)((byte*)self + 4);
        uint capacity = ParameterVectorGrowTo(self, size + count);
        TParameter* block = AllocateParameterArray(capacity, 0);
        UninitializedCopyParameters(first, last, block, (std.ParameterAllocator*)((byte*)self + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
        DestroyParameterRange(self, first, last);
        delete(first);
        SetVectorPointers(self, (byte*)block, size * 240u, capacity * 240u);
    }

    /// Makes room for count more groups: copies with CopyConstructGroup, destroys the old ones with DestroyGroup.
    internal static void ReserveGroupVector(std.GroupVector* self, uint count)
    {
        uint size = GroupVectorSize(self);
        if (GroupVectorCapacity(self) - size >= count)
        {
            return;
        }
        TModuleDefinition.TGroup* first = (TModuleDefinition.TGroup*)*(int*)self;
        TModuleDefinition.TGroup* last = (TModuleDefinition.TGroup*)*(int*)((byte*)self + 4);
        uint capacity = GroupVectorGrowTo(self, size + count);
        TModuleDefinition.TGroup* block = AllocateGroupArray(capacity, 0);
        UninitializedCopyGroups(first, last, block, (std.GroupAllocator*)((byte*)self + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
        DestroyGroupRange(self, first, last);
        delete(first);
        SetVectorPointers(self, (byte*)block, size * 56u, capacity * 56u);
    }

    /// Makes room for count more 16-byte points.
    internal static void ReservePointVector(std.PointVector* self, int count)
    {
        uint size = PointVectorSize(self);
        if ((uint)(*(int*)((byte*)self + 8) - *(int*)self) / 16u - size >= (uint)count)
        {
            return;
        }
        uint capacity = VectorGrowCapacity(self, 16u, size + (uint)count);
        RelocateVector(self, @new(capacity * 16u), capacity * 16u);
    }

    /// Frees the block of a vector of points and zeroes the three pointers.
    internal static void TidyPointVector(std.PointVector* self)
    {
        if (*(int*)self != 0)
        {
            delete((void*)*(int*)self);
        }
        SetVectorPointers(self, null, 0u, 0u);
    }

    /// Resizes a vector of vectors: new elements are empty, removed ones are destroyed.
    internal static void ResizeNestedVector(std.ColumnVector* self, uint newSize)
    {
        uint size = ColumnVectorSize(self);
        if (newSize < size)
        {
            byte* newLast = (byte*)*(int*)self + newSize * 16u;
            DestroyNestedRange(self, (std.DoubleVector*)newLast, (std.DoubleVector*)*(int*)((byte*)self + 4));
            *(int*)((byte*)self + 4) = (int)newLast;
            return;
        }
        if (newSize > ColumnVectorCapacity(self))
        {
            uint capacity = VectorGrowCapacity(self, 16u, newSize);
            RelocateVector(self, AllocateDoubleVectorArray(capacity, 0), capacity * 16u);
        }
        byte* first = (byte*)*(int*)self;
        for (uint index = size; index < newSize; index++)
        {
            SetVectorPointers(first + index * 16u, null, 0u, 0u);
        }
        *(int*)((byte*)self + 4) = (int)(first + newSize * 16u);
    }

    /// Resizes a vector of doubles; new elements get value.
    internal static void ResizeDoubleVector(std.DoubleVector* self, uint newSize, double value)
    {
        uint size = DoubleVectorSize(self);
        if (newSize > (uint)(*(int*)((byte*)self + 8) - *(int*)self) / 8u)
        {
            uint capacity = VectorGrowCapacity(self, 8u, newSize);
            RelocateVector(self, @new(capacity * 8u), capacity * 8u);
        }
        double* first = (double*)*(int*)self;
        for (uint index = size; index < newSize; index++)
        {
            first[index] = value;
        }
        *(int*)((byte*)self + 4) = (int)(first + newSize);
    }

    /// Copy-constructs a vector of doubles into uninitialised dest (its own exact-size buffer).
    internal static void CopyConstructDoubleVector(std.DoubleVector* dest, std.DoubleVector* src)
    {
        uint used = (uint)(*(int*)((byte*)src + 4) - *(int*)src);
        byte* block = null;
        if (used != 0u)
        {
            block = (byte*)@new(used);
            memmove(block, (void*)*(int*)src, used);
        }
        SetVectorPointers(dest, block, used, used);
    }

    // Uninitialised copies of ranges; iterators passed by value hold the element pointer first.

    internal static void** UninitializedCopyPointersWith(std.PointerVectorConstIterator first, std.PointerVectorConstIterator last, void** dest, std.PointerAllocator* al, std._Nonscalar_ptr_iterator_tag tag)
    {
        uint bytes = (uint)(*(int*)&last - *(int*)&first);
        memmove(dest, (void*)*(int*)&first, bytes);
        return (void**)((byte*)dest + bytes);
    }

    internal static std.IntUIntPair* UninitializedMovePairs(std.IntUIntPair* first, std.IntUIntPair* last, std.IntUIntPair* dest, std.PairAllocator* al, int hint, std._Nonscalar_ptr_iterator_tag tag)
    {
        uint bytes = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, bytes);
        return (std.IntUIntPair*)((byte*)dest + bytes);
    }

    internal static std.DoubleVector* UninitializedCopyVectorsWith(std.ColumnVectorIterator first, std.ColumnVectorIterator last, std.DoubleVector* dest, std.DoubleVectorAllocator* al, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (byte* source = (byte*)*(int*)&first; source != (byte*)*(int*)&last; source += 16)
        {
            CopyConstructDoubleVector(dest, (std.DoubleVector*)source);
            dest = (std.DoubleVector*)((byte*)dest + 16);
        }
        return dest;
    }

    internal static double* UninitializedCopyDoublesWith(std.DoubleVectorConstIterator first, std.DoubleVectorConstIterator last, double* dest, std.DoubleAllocator* al, std._Nonscalar_ptr_iterator_tag tag)
    {
        uint bytes = (uint)(*(int*)&last - *(int*)&first);
        memmove(dest, (void*)*(int*)&first, bytes);
        return (double*)((byte*)dest + bytes);
    }

    internal static TParameter* UninitializedCopyParameters(TParameter* first, TParameter* last, TParameter* dest, std.ParameterAllocator* al, int hint, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; first != last; first = (TParameter*)((byte*)first + 240))
        {
            CopyConstructParameter(dest, first);
            dest = (TParameter*)((byte*)dest + 240);
        }
        return dest;
    }

    internal static TModuleDefinition.TGroup* UninitializedCopyGroups(TModuleDefinition.TGroup* first, TModuleDefinition.TGroup* last, TModuleDefinition.TGroup* dest, std.GroupAllocator* al, int hint, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; first != last; first = (TModuleDefinition.TGroup*)((byte*)first + 56))
        {
            CopyConstructGroup(dest, first);
            dest = (TModuleDefinition.TGroup*)((byte*)dest + 56);
        }
        return dest;
    }

    /// Inserts copies of the vectors [first, last) before where. The copies are made before any
    /// element moves, so the range may come from this same vector.
    internal static void InsertRange(std.ColumnVector* self, std.ColumnVectorConstIterator where, std.ColumnVectorIterator first, std.ColumnVectorIterator last, std.forward_iterator_tag tag)
    {
        uint count = (uint)(*(int*)&last - *(int*)&first) / 16u;
        if (count == 0u)
        {
            return;
        }
        byte* oldFirst = (byte*)*(int*)self;
        uint size = ColumnVectorSize(self);
        uint index = (uint)(*(int*)&where - *(int*)self) / 16u;
        if (ColumnVectorCapacity(self) - size < count)
        {
            uint capacity = VectorGrowCapacity(self, 16u, size + count);
            byte* block = (byte*)AllocateDoubleVectorArray(capacity, 0);
            UninitializedCopyVectorsWith(first, last, (std.DoubleVector*)(block + index * 16u), null, default(std._Nonscalar_ptr_iterator_tag));
            memmove(block, oldFirst, index * 16u);
            memmove(block + (index + count) * 16u, oldFirst + index * 16u, (size - index) * 16u);
            delete(oldFirst);
            SetVectorPointers(self, block, (size + count) * 16u, capacity * 16u);
            return;
        }
        byte* copies = (byte*)AllocateDoubleVectorArray(count, 0);
        UninitializedCopyVectorsWith(first, last, (std.DoubleVector*)copies, null, default(std._Nonscalar_ptr_iterator_tag));
        memmove(oldFirst + (index + count) * 16u, oldFirst + index * 16u, (size - index) * 16u);
        memmove(oldFirst + index * 16u, copies, count * 16u);
        delete(copies);
        *(int*)((byte*)self + 4) += (int)(count * 16u);
    }

    // Lists: head node 0, size 4; node next 0, previous 4, value 8; circular through the head.

    /// Destroys every tag node, then the head.
    internal static void TidyTagList(std.TagList* self)
    {
        byte* head = (byte*)*(int*)self;
        if (head != null)
        {
            for (byte* node = (byte*)*(int*)head; node != head;)
            {
                byte* next = (byte*)*(int*)node;
                DestroyTag((XmlTag*)(node + 8));
                delete(node);
                node = next;
            }
            delete(head);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
    }

    /// Destroys every string node, then the head.
    internal static void TidyStringList(std.StringList* self)
    {
        byte* head = (byte*)*(int*)self;
        if (head != null)
        {
            for (byte* node = (byte*)*(int*)head; node != head;)
            {
                byte* next = (byte*)*(int*)node;
                DestroyString((std.NarrowString*)(node + 8));
                delete(node);
                node = next;
            }
            delete(head);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
    }

    /// Inserts copies of the tags [first, last) before where. The copies are chained first and
    /// linked in at the end, so a range of this same list is read unchanged.
    internal static void InsertTagRange(std.TagList* self, std.TagListConstIterator where, std.TagListConstIterator first, std.TagListConstIterator last, std.forward_iterator_tag tag)
    {
        byte* chainFirst = null;
        byte* chainLast = null;
        int count = 0;
        for (byte* source = (byte*)*(int*)&first; source != (byte*)*(int*)&last; source = (byte*)*(int*)source)
        {
            byte* node = (byte*)AllocateTagListNodes(1u, 0);
            CopyConstructTag((XmlTag*)(node + 8), (XmlTag*)(source + 8));
            if (chainFirst == null)
            {
                chainFirst = node;
            }
            else
            {
                *(int*)chainLast = (int)node;
                *(int*)(node + 4) = (int)chainLast;
            }
            chainLast = node;
            count++;
        }
        if (count == 0)
        {
            return;
        }
        byte* after = (byte*)*(int*)&where;
        byte* before = (byte*)*(int*)(after + 4);
        *(int*)(chainFirst + 4) = (int)before;
        *(int*)before = (int)chainFirst;
        *(int*)chainLast = (int)after;
        *(int*)(after + 4) = (int)chainLast;
        *(int*)((byte*)self + 4) += count;
    }

    // Trees: comparator 0, head 4, size 8; node left 0, parent 4, right 8. The head holds the root
    // as parent, leftmost as left, rightmost as right; leaves point at the head (nil flag 1).
    // VariableTreeNode._Node (76): key 12, TVariable* 40, text 44, colour 72, nil 73.
    // ParameterTreeNode._Node (292): key 16, TParameter 48, colour 288, nil 289.

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStringLess(std.ParameterNameString* left, std.ParameterNameString* right)
    {
        return CompareStrings((std.NarrowString*)left, (std.NarrowString*)right) < 0;
    }

    /// Node whose key equals key, or the head when there is none.
    internal static std.VariableTreeNode._Node* FindVariableTreeNode(std.VariableTree* self, std.ParameterNameString* key)
    {
        byte* head = (byte*)*(int*)((byte*)self + 4);
        byte* result = head;
        byte* node = (byte*)*(int*)(head + 4);
        while (node[73] == 0)
        {
            if (IsStringLess((std.ParameterNameString*)(node + 12), key))
            {
                node = (byte*)*(int*)(node + 8);
            }
            else
            {
                result = node;
                node = (byte*)*(int*)node;
            }
        }
        if (result != head && IsStringLess(key, (std.ParameterNameString*)(result + 12)))
        {
            result = head;
        }
        return (std.VariableTreeNode._Node*)result;
    }

    /// Moves the iterator to the in-order successor; the end (head) stays where it is.
    internal static void IncrementVariableTreeIterator(std.VariableTreeUncheckedConstIterator* self)
    {
        byte* node = (byte*)*(int*)self;
        if (node[73] != 0)
        {
            return;
        }
        byte* next = (byte*)*(int*)(node + 8);
        if (next[73] == 0)
        {
            while (((byte*)*(int*)next)[73] == 0)
            {
                next = (byte*)*(int*)next;
            }
        }
        else
        {
            next = (byte*)*(int*)(node + 4);
            while (next[73] == 0 && node == (byte*)*(int*)(next + 8))
            {
                node = next;
                next = (byte*)*(int*)(node + 4);
            }
        }
        *(int*)self = (int)next;
    }

    internal static void DestroyStringBase(std.VariableTreeString* self)
    {
        DestroyString((std.NarrowString*)self);
    }

    /// Frees node and everything below it: right subtrees recursively, left ones in the loop.
    internal static void EraseTreeNodes(byte* node, bool parameterTree)
    {
        while (node[parameterTree ? 289 : 73] == 0)
        {
            EraseTreeNodes((byte*)*(int*)(node + 8), parameterTree);
            byte* left = (byte*)*(int*)node;
            if (parameterTree)
            {
                DestroyString((std.NarrowString*)(node + 16));
                DestroyParameter((TParameter*)(node + 48));
            }
            else
            {
                DestroyString((std.NarrowString*)(node + 12));
                TVariable* variable = (TVariable*)*(int*)(node + 40);
                if (variable != null)
                {
                    DestroyVariable(variable);
                    delete(variable);
                }
                DestroyString((std.NarrowString*)(node + 44));
            }
            delete(node);
            node = left;
        }
    }

    /// Destroys the whole name -> TVariable* tree, then its head.
    internal static void TidyVariableTree(std.VariableTree* self)
    {
        byte* head = (byte*)*(int*)((byte*)self + 4);
        if (head != null)
        {
            EraseTreeNodes((byte*)*(int*)(head + 4), false);
            delete(head);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// Destroys the whole name -> TParameter tree, then its head.
    internal static void TidyParameterTree(std.ParameterTree* self)
    {
        byte* head = (byte*)*(int*)((byte*)self + 4);
        if (head != null)
        {
            EraseTreeNodes((byte*)*(int*)(head + 4), true);
            delete(head);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static void InitIterator(std.ParameterTreeUncheckedConstIterator* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
    }
}
