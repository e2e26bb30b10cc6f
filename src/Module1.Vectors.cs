/*
 * Raw-memory helpers for several containers whose pointers are stored as 4-byte ints. A vector is
 * three words: begin at offset 0, end at 4 and capacity end at 8, sometimes followed by an
 * allocator at 12. Element sizes are fixed: 8 bytes for a double, 16 for a point or a
 * double-vector header, 240 for a parameter and 56 for a group, so counts and positions come from
 * byte differences divided by those sizes. The element routines fill, copy, swap and rotate in
 * place, and the construct helpers copy into a slot only when its address is non-null. The module
 * definition is created once, on first request, and kept in ModuleDefinitionInstance. Its
 * accessors and the push-back routines work directly on these word layouts.
 */
#pragma warning disable 109
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes _Val1 into the first double (offset 0) and _Val2 into the second (offset 8) of the
    /// 16-byte pair, then returns self so the call can be used as an expression.
    /// </summary>
    internal static unsafe std.DoublePair* ConstructPoint(std.DoublePair* self, double* _Val1, double* _Val2)
    {
        *(double*)self = *_Val1;
        *(double*)((byte*)self + 8) = *_Val2;
        return self;
    }

    /// <summary>
    /// Does nothing beyond returning self; the pointed-to memory is left untouched.
    /// </summary>
    internal static unsafe std.DoubleAllocator* InitDoubleAllocator(std.DoubleAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// The iterator is one 4-byte address, so stepping back _Off elements subtracts 16 bytes per
    /// element; _Off = 2 moves it back 32 bytes, and a negative _Off moves it forward.
    /// </summary>
    internal static unsafe std.PointVectorIterator* RetreatIterator(std.PointVectorIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -16;
        return self;
    }

    /// <summary>
    /// Creates an empty forward_iterator_tag only so that the tag-taking InsertRange overload is
    /// chosen; the tag carries no data.
    /// </summary>
    internal static unsafe void InsertRange(std.ColumnVector* self, std.ColumnVectorConstIterator _Where, std.ColumnVectorIterator _First, std.ColumnVectorIterator _Last)
    {
        std.forward_iterator_tag category;
        category = new std.forward_iterator_tag();
        InsertRange(self, _Where, _First, _Last, category);
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive doubles starting at _Dest; a count of zero writes
    /// nothing, and _Count = 3 fills _Dest[0], _Dest[1] and _Dest[2].
    /// </summary>
    internal static unsafe void FillDoubles(double* _Dest, uint _Count, double* _Val)
    {
        var num = _Count;
        if (num > 0u)
        {
            do
            {
                *_Dest = *_Val;
                num -= 1u;
                _Dest += 1;
            }
            while (num > 0u);
        }
    }

    /// <summary>
    /// Returns an empty tag whose type alone selects an overload; both arguments are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ColumnVectorConstIterator* self, std.DoubleVector** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.DoubleVector* UncheckedVector(std.DoubleVector* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point* UncheckedPoint(std.Point* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the doubles in [_First, _Last) with memmove, so the source and destination ranges may
    /// overlap. Shifting right by 3 and multiplying by 8 rounds the byte span down to whole
    /// doubles. The result points just past the last double written: three doubles give 24 bytes
    /// and a return of _Dest + 3.
    /// </summary>
    internal static unsafe double* CopyDoubles(double* _First, double* _Last, double* _Dest, std.DoubleAllocator* alloc, double* valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns null whatever self is.
    /// </summary>
    internal static unsafe std.Point* NullPoint(std.Point* self)
    {
        return null;
    }

    internal static unsafe LoadFromFileDataType* NullLoadData(LoadFromFileDataType* self)
    {
        return null;
    }

    /// <summary>
    /// Does nothing; the element at _Pdest is neither read nor changed.
    /// </summary>
    internal static unsafe void DestroyLoadData(std.LoadDataAllocator* _Alval, LoadFromFileDataType* _Pdest)
    {
    }

    /// <summary>
    /// Returns true for every pair of allocators; neither pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoubleAllocatorsEqual(std.DoubleAllocator* self, std.DoubleAllocator* other)
    {
        return true;
    }

    internal static unsafe double* UncheckedDouble(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocatorDestroyLoadData(std.LoadDataAllocator* self, LoadFromFileDataType* _Ptr)
    {
    }

    /// <summary>
    /// Returns self; the second argument is only used for overload selection.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* self, std.PointVectorIterator* other)
    {
        return self;
    }

    /// <summary>
    /// The tag only picks this overload. RotatePointsCore never reads its last two parameters, so
    /// nulls are passed for them.
    /// </summary>
    internal static unsafe void RotatePointsByTag(std.Point* _First, std.Point* _Mid, std.Point* _Last, std.random_access_iterator_tag category)
    {
        RotatePointsCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Moves the stored address forward 16 bytes per element; _Off = 3 adds 48 bytes.
    /// </summary>
    internal static unsafe void AdvanceIterator(std.PointVectorIterator* _Where, int _Off)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    /// <summary>
    /// Copy-constructs a double vector into the storage at _Pdest, and skips the copy when _Pdest
    /// is null. If CopyConstructDoubleVector throws, constructed stays false, so the finally block
    /// calls the placement delete on that same address before the exception leaves the method.
    /// </summary>
    internal static unsafe void ConstructVector(std.DoubleVectorAllocator* _Alval, std.DoubleVector* _Pdest, std.DoubleVector* _Src)
    {
        std.DoubleVector* target;
        void* place = (void*)_Pdest;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructDoubleVector(_Pdest, _Src);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    internal static unsafe void DestroyLoadDataAt(LoadFromFileDataType* _Ptr)
    {
    }

    internal static unsafe void AllocatorConstructVector(std.DoubleVectorAllocator* self, std.DoubleVector* _Ptr, std.DoubleVector* _Val)
    {
        std.DoubleVector* target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructDoubleVector(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    /// <summary>
    /// Reads the iterator's single word and returns it as a point address.
    /// </summary>
    internal static unsafe std.Point* IteratorPointer(std.PointVectorIterator* self)
    {
        return (std.Point*)*(int*)self;
    }

    /// <summary>
    /// The column vector's allocator lives at offset 12, after its begin, end and capacity words.
    /// The copy is forwarded to the tag overload with a non-scalar tag.
    /// </summary>
    internal static unsafe std.DoubleVector* UninitializedCopyVectors(std.ColumnVector* self, std.ColumnVectorIterator _First, std.ColumnVectorIterator _Last, std.DoubleVector* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category;
        std.ColumnVectorIterator last = _Last;
        std.ColumnVectorIterator first = _First;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyVectorsWith(first, last, _Ptr, (std.DoubleVectorAllocator*)((byte*)self + 12), category);
    }

    /// <summary>
    /// Rotates so that the element at _Mid moves to _First. The value returned is where the old
    /// first element ends up: _First plus (_Last - _Mid). With five vectors and _Mid at index 2, it
    /// returns _First + 3, which is 48 bytes on. If either half is empty, nothing moves and _First
    /// comes back unchanged.
    /// </summary>
    internal static unsafe std.DoubleVector* RotateVectors(std.DoubleVector* _First, std.DoubleVector* _Mid, std.DoubleVector* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            RotateVectorsCore(_First, _Mid, _Last, null, null);
            _First = (std.DoubleVector*)((((byte*)_Last - (byte*)_Mid) >> 4) * 16 + (byte*)_First);
        }
        return _First;
    }

    /// <summary>
    /// Returns null; nothing else happens.
    /// </summary>
    internal static unsafe int* PointDistanceType(std.Point* self)
    {
        return null;
    }

    /// <summary>
    /// Rotates the points in [_First, _Last) left by shift = _Mid - _First positions. It follows
    /// the permutation's cycles and swaps elements along each one, so only one point is held in
    /// temporaries at a time.
    /// </summary>
    internal static unsafe void RotatePointsCore(std.Point* _First, std.Point* _Mid, std.Point* _Last, int* distanceType, std.Point* valueType)
    {
        std.Point* next;
        int factor;
        std.Point* hole;
        std.Point* start;
        int shift = (int)(((byte*)_Mid - (byte*)_First) >> 4);
        std.Point* following;
        uint offset;
        int divisor;
        int remaining;
        int remainder;
        // Point counts come from byte spans shifted right by 4, because each point is 16 bytes.
        int count = (int)(((byte*)_Last - (byte*)_First) >> 4);
        factor = count;
        divisor = shift;
        // Euclid's algorithm leaves the gcd of count and shift in factor, and that gcd is the
        // number of separate cycles. A shift of zero skips the loop, which also avoids a modulo by
        // zero.
        if (shift != 0)
        {
            do
            {
                remainder = factor % divisor;
                factor = divisor;
                divisor = remainder;
            }
            while (remainder != 0);
        }
        // When factor equals count there is nothing to rotate. This covers a zero shift, and a
        // full-length shift also yields gcd = count. It also stops the cycle loop from running on
        // an empty range.
        if (factor < count && 0 < factor)
        {
            offset = (uint)(shift * 16);
            // Cycles start at indices factor, factor - 1, ..., 1, one for each residue class
            // modulo the gcd. Index gcd stands for residue 0.
            start = (std.Point*)(factor * 16 + (byte*)_First);
            do
            {
                hole = start;
                std.Point* cycleStart;
                // The first partner is start + shift, which wraps to _First when it lands exactly
                // on _Last.
                if ((byte*)start + (int)offset == (byte*)_Last)
                {
                    cycleStart = _First;
                }
                else
                {
                    cycleStart = (std.Point*)((byte*)start + (int)offset);
                }
                next = cycleStart;
                do
                {
                    // Swapping the hole with the next slot carries the displaced point one step
                    // along the cycle; x is at offset 0 and y at offset 8. Trace with 6 points and
                    // shift 2: the gcd is 2, and the cycle from index 2 swaps (2,4) and then
                    // (4,0). That leaves a2 at 0, a4 at 2 and a0 at 4, which is a left rotation by
                    // 2.
                    if (hole != next)
                    {
                        double second;
                        double first = *(double*)hole;
                        *(double*)hole = *(double*)next;
                        *(double*)next = first;
                        second = *(double*)((byte*)hole + 8);
                        *(double*)((byte*)hole + 8) = *(double*)((byte*)next + 8);
                        *(double*)((byte*)next + 8) = second;
                    }
                    hole = next;
                    // Remaining is the number of points from next to _Last. If the shift fits
                    // inside it, the step is direct; otherwise it wraps to _First + (shift -
                    // remaining). From index 4 of 6 with shift 2, remaining is 2, so the step
                    // wraps to index 0.
                    remaining = (int)(((byte*)_Last - (byte*)next) >> 4);
                    if (shift < remaining)
                    {
                        following = (std.Point*)((byte*)next + (int)offset);
                    }
                    else
                    {
                        following = (std.Point*)((shift - remaining) * 16 + (byte*)_First);
                    }
                    next = following;
                }
                while (following != start);
                factor = factor - 1;
                start = (std.Point*)((byte*)start - 16);
            }
            while (factor > 0);
        }
    }

    /// <summary>
    /// Does the same as the two-argument AdvanceIterator; the tag only selects the overload.
    /// </summary>
    internal static unsafe void AdvanceIterator(std.PointVectorIterator* _Where, int _Off, std.random_access_iterator_tag category)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.DoubleVector* ForwardVector(std.DoubleVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the vector at _Ptr the same way ConstructVector does, but takes no allocator. A null
    /// _Ptr skips the copy; if the copy throws, the placement delete runs in finally.
    /// </summary>
    internal static unsafe void ConstructVectorAt(std.DoubleVector* _Ptr, std.DoubleVector* _Val)
    {
        std.DoubleVector* target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructDoubleVector(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    /// <summary>
    /// Subtracts the two stored addresses and shifts right by 4 to get whole points. The shift is
    /// arithmetic, so a byte difference of -32 gives -2.
    /// </summary>
    internal static unsafe int IteratorDistance(std.PointVectorIterator* self, std.PointVectorConstIterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    /// <summary>
    /// Begin is the vector's first word; the result iterator receives it and is returned for
    /// chaining.
    /// </summary>
    internal static unsafe std.DoubleVectorConstIterator* VectorBegin(std.DoubleVector* self, std.DoubleVectorConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// End is the vector's second word, at offset 4.
    /// </summary>
    internal static unsafe std.DoubleVectorConstIterator* VectorEnd(std.DoubleVector* self, std.DoubleVectorConstIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Const-iterator variant with the same 16-byte element arithmetic.
    /// </summary>
    internal static unsafe int IteratorDistance(std.PointVectorConstIterator* self, std.PointVectorConstIterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    /// <summary>
    /// Supplies a non-scalar tag and forwards to the five-argument overload, which does the actual
    /// copy.
    /// </summary>
    internal static unsafe std.DoubleVector* UninitializedCopyVectorsWith(std.ColumnVectorIterator _First, std.ColumnVectorIterator _Last, std.DoubleVector* _Dest, std.DoubleVectorAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyVectorsWith(_First, _Last, _Dest, _Al, category);
    }

    /// <summary>
    /// Returns _Src unchanged; no data moves.
    /// </summary>
    internal static unsafe std.DoubleVector* MoveVector(std.DoubleVector* _Src)
    {
        return _Src;
    }

    internal static unsafe std.random_access_iterator_tag* VectorPointerCategory(std.random_access_iterator_tag* self, std.DoubleVector** other)
    {
        return self;
    }

    /// <summary>
    /// Tag-dispatch entry into RotateVectorsCore, which ignores its last two pointer arguments.
    /// </summary>
    internal static unsafe void RotateVectorsByTag(std.DoubleVector* _First, std.DoubleVector* _Mid, std.DoubleVector* _Last, std.random_access_iterator_tag category)
    {
        RotateVectorsCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Number of 16-byte vector headers between the two addresses; negative when _Last precedes
    /// _First.
    /// </summary>
    internal static unsafe int VectorDistance(std.DoubleVector* _First, std.DoubleVector* _Last)
    {
        return (int)(((byte*)_Last - (byte*)_First) >> 4);
    }

    /// <summary>
    /// Advances a vector-header pointer stored as an int by 16 bytes per element.
    /// </summary>
    internal static unsafe void AdvanceVectorPointer(std.DoubleVector** _Where, int _Off)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    /// <summary>
    /// Swaps both coordinates of two points. Equal addresses are skipped, which also avoids
    /// needless writes.
    /// </summary>
    internal static unsafe void SwapPoints(std.Point* _Left, std.Point* _Right)
    {
        if (_Left != _Right)
        {
            double second;
            double first = *(double*)_Left;
            *(double*)_Left = *(double*)_Right;
            *(double*)_Right = first;
            second = *(double*)((byte*)_Left + 8);
            *(double*)((byte*)_Left + 8) = *(double*)((byte*)_Right + 8);
            *(double*)((byte*)_Right + 8) = second;
        }
    }

    /// <summary>
    /// The double vector's allocator is at offset 12. Copying of [_First, _Last) into raw storage
    /// at _Ptr is forwarded to the tag overload.
    /// </summary>
    internal static unsafe double* UninitializedCopyDoubles(std.DoubleVector* self, std.DoubleVectorConstIterator _First, std.DoubleVectorConstIterator _Last, double* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category;
        std.DoubleVectorConstIterator last = _Last;
        std.DoubleVectorConstIterator first = _First;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyDoublesWith(first, last, _Ptr, (std.DoubleAllocator*)((byte*)self + 12), category);
    }

    /// <summary>
    /// Element distance between column-vector iterators; each element is a 16-byte double-vector
    /// header.
    /// </summary>
    internal static unsafe int IteratorDistance(std.ColumnVectorIterator* self, std.ColumnVectorConstIterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    internal static unsafe int IteratorDistance(std.ColumnVectorConstIterator* self, std.ColumnVectorConstIterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    /// <summary>
    /// Empty tag returned for overload selection; the arguments are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ColumnVectorIterator* self, std.DoubleVector** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    /// <summary>
    /// Returns null without reading self.
    /// </summary>
    internal static unsafe int* VectorDistanceType(std.DoubleVector* self)
    {
        return null;
    }

    /// <summary>
    /// Uses the same gcd-cycle rotation as RotatePointsCore, applied to 16-byte double-vector
    /// headers instead of points.
    /// </summary>
    internal static unsafe void RotateVectorsCore(std.DoubleVector* _First, std.DoubleVector* _Mid, std.DoubleVector* _Last, int* distanceType, std.DoubleVector* valueType)
    {
        std.DoubleVector* next;
        std.DoubleVector* hole;
        int factor;
        std.DoubleVector* start;
        int shift = (int)(((byte*)_Mid - (byte*)_First) >> 4);
        std.DoubleVector* following;
        uint offset;
        int divisor;
        int remaining;
        int remainder;
        int count = (int)(((byte*)_Last - (byte*)_First) >> 4);
        factor = count;
        divisor = shift;
        if (shift != 0)
        {
            do
            {
                remainder = factor % divisor;
                factor = divisor;
                divisor = remainder;
            }
            while (remainder != 0);
        }
        if (factor < count && 0 < factor)
        {
            offset = (uint)(shift * 16);
            start = (std.DoubleVector*)(factor * 16 + (byte*)_First);
            do
            {
                hole = start;
                std.DoubleVector* cycleStart;
                if ((byte*)start + (int)offset == (byte*)_Last)
                {
                    cycleStart = _First;
                }
                else
                {
                    cycleStart = (std.DoubleVector*)((byte*)start + (int)offset);
                }
                next = cycleStart;
                do
                {
                    // Exchanging two vectors calls ContainerSwapAll on their container bases. It
                    // then swaps the begin, end and capacity words at offsets 0, 4 and 8, so whole
                    // buffers change owner without copying any doubles.
                    if (hole != next)
                    {
                        ContainerSwapAll((std._Container_base0*)hole, (std._Container_base0*)next);
                        double* end;
                        double* capacity;
                        double* begin = *(double**)hole;
                        *(double**)hole = *(double**)next;
                        *(double**)next = begin;
                        end = *(double**)((byte*)hole + 4);
                        *(double**)((byte*)hole + 4) = *(double**)((byte*)next + 4);
                        *(double**)((byte*)next + 4) = end;
                        capacity = *(double**)((byte*)hole + 8);
                        *(double**)((byte*)hole + 8) = *(double**)((byte*)next + 8);
                        *(double**)((byte*)next + 8) = capacity;
                    }
                    hole = next;
                    // Same wrap rule as for points: step by shift while it stays before _Last,
                    // otherwise continue from _First + (shift - remaining).
                    remaining = (int)(((byte*)_Last - (byte*)next) >> 4);
                    if (shift < remaining)
                    {
                        following = (std.DoubleVector*)((byte*)next + (int)offset);
                    }
                    else
                    {
                        following = (std.DoubleVector*)((shift - remaining) * 16 + (byte*)_First);
                    }
                    next = following;
                }
                while (following != start);
                factor = factor - 1;
                start = (std.DoubleVector*)((byte*)start - 16);
            }
            while (factor > 0);
        }
    }

    /// <summary>
    /// Adds the element count of [_First, _Last) to *_Off instead of overwriting it, so repeated
    /// calls add up; starting at 1 with a 3-element range leaves 4.
    /// </summary>
    internal static unsafe void AddVectorDistance(std.DoubleVector* _First, std.DoubleVector* _Last, int* _Off, std.random_access_iterator_tag category)
    {
        *_Off = (int)(*_Off + (((byte*)_Last - (byte*)_First) >> 4));
    }

    /// <summary>
    /// Tagged form of AdvanceVectorPointer, with the same 16-byte stride.
    /// </summary>
    internal static unsafe void AdvanceVectorPointer(std.DoubleVector** _Where, int _Off, std.random_access_iterator_tag category)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    /// <summary>
    /// Swaps x and y of two distinct points; equal addresses leave both untouched.
    /// </summary>
    internal static unsafe void IterSwapPoints(std.Point* _Left, std.Point* _Right)
    {
        if (_Left != _Right)
        {
            double second;
            double first = *(double*)_Left;
            *(double*)_Left = *(double*)_Right;
            *(double*)_Right = first;
            second = *(double*)((byte*)_Left + 8);
            *(double*)((byte*)_Left + 8) = *(double*)((byte*)_Right + 8);
            *(double*)((byte*)_Right + 8) = second;
        }
    }

    /// <summary>
    /// Adds a non-scalar tag and forwards to the five-argument UninitializedCopyDoublesWith.
    /// </summary>
    internal static unsafe double* UninitializedCopyDoublesWith(std.DoubleVectorConstIterator _First, std.DoubleVectorConstIterator _Last, double* _Dest, std.DoubleAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyDoublesWith(_First, _Last, _Dest, _Al, category);
    }

    /// <summary>
    /// Swaps self with _Right field by field; nothing happens when they are the same point.
    /// </summary>
    internal static unsafe void SwapPointWith(std.Point* self, std.Point* _Right)
    {
        if (self != _Right)
        {
            double second;
            double first = *(double*)self;
            *(double*)self = *(double*)_Right;
            *(double*)_Right = first;
            second = *(double*)((byte*)self + 8);
            *(double*)((byte*)self + 8) = *(double*)((byte*)_Right + 8);
            *(double*)((byte*)_Right + 8) = second;
        }
    }

    /// <summary>
    /// Fills _Pdest by calling CopyConstructDoubleVector, skipping a null destination. On a throw,
    /// the placement delete runs for that address.
    /// </summary>
    internal static unsafe void MoveConstructVector(std.DoubleVectorAllocator* _Alval, std.DoubleVector* _Pdest, std.DoubleVector* _Src)
    {
        std.DoubleVector* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructDoubleVector(_Pdest, _Src);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Swaps two vectors by exchanging their container bases and their three pointer words; no
    /// element storage is copied or freed.
    /// </summary>
    internal static unsafe void SwapVectors(std.DoubleVector* _Left, std.DoubleVector* _Right)
    {
        if (_Left != _Right)
        {
            ContainerSwapAll((std._Container_base0*)_Left, (std._Container_base0*)_Right);
            double* capacity;
            double* end;
            double* begin = *(double**)_Left;
            *(double**)_Left = *(double**)_Right;
            *(double**)_Right = begin;
            end = *(double**)((byte*)_Left + 4);
            *(double**)((byte*)_Left + 4) = *(double**)((byte*)_Right + 4);
            *(double**)((byte*)_Right + 4) = end;
            capacity = *(double**)((byte*)_Left + 8);
            *(double**)((byte*)_Left + 8) = *(double**)((byte*)_Right + 8);
            *(double**)((byte*)_Right + 8) = capacity;
        }
    }

    /// <summary>
    /// Returns an empty tag for overload choice; nothing is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.DoubleVectorConstIterator* self, double** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    /// <summary>
    /// Plain three-step exchange. It has no same-address check, but swapping a double with itself
    /// leaves it unchanged anyway.
    /// </summary>
    internal static unsafe void SwapDoubles(double* _Left, double* _Right)
    {
        double saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.DoubleVector* RewrapVector(std.DoubleVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocator-member form of the vector construction: a null _Ptr is skipped, otherwise
    /// CopyConstructDoubleVector copies _Val into it.
    /// </summary>
    internal static unsafe void AllocatorMoveConstructVector(std.DoubleVectorAllocator* self, std.DoubleVector* _Ptr, std.DoubleVector* _Val)
    {
        std.DoubleVector* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructDoubleVector(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same exchange as SwapVectors: container bases first, then the begin, end and capacity words.
    /// </summary>
    internal static unsafe void IterSwapVectors(std.DoubleVector* _Left, std.DoubleVector* _Right)
    {
        if (_Left != _Right)
        {
            ContainerSwapAll((std._Container_base0*)_Left, (std._Container_base0*)_Right);
            double* capacity;
            double* end;
            double* begin = *(double**)_Left;
            *(double**)_Left = *(double**)_Right;
            *(double**)_Right = begin;
            end = *(double**)((byte*)_Left + 4);
            *(double**)((byte*)_Left + 4) = *(double**)((byte*)_Right + 4);
            *(double**)((byte*)_Right + 4) = end;
            capacity = *(double**)((byte*)_Left + 8);
            *(double**)((byte*)_Left + 8) = *(double**)((byte*)_Right + 8);
            *(double**)((byte*)_Right + 8) = capacity;
        }
    }

    /// <summary>
    /// Stores *_Src into the slot at _Pdest when that address is non-null. The try/finally follows
    /// the same pattern as the vector constructors.
    /// </summary>
    internal static unsafe void ConstructDouble(std.DoubleAllocator* _Alval, double* _Pdest, double* _Src)
    {
        double* target;
        void* place = (void*)_Pdest;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                *_Pdest = *_Src;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    /// <summary>
    /// A double has no teardown, so destroying one in place does nothing.
    /// </summary>
    internal static unsafe void DestroyDouble(std.DoubleAllocator* _Alval, double* _Pdest)
    {
    }

    /// <summary>
    /// Exchanges two doubles through a temporary.
    /// </summary>
    internal static unsafe void IterSwapDoubles(double* _Left, double* _Right)
    {
        double saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    /// <summary>
    /// Swaps self's buffer words and container base with _Right's; a vector swapped with itself is
    /// left alone.
    /// </summary>
    internal static unsafe void SwapVectorWith(std.DoubleVector* self, std.DoubleVector* _Right)
    {
        if (self != _Right)
        {
            ContainerSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
            double* capacity;
            double* end;
            double* begin = *(double**)self;
            *(double**)self = *(double**)_Right;
            *(double**)_Right = begin;
            end = *(double**)((byte*)self + 4);
            *(double**)((byte*)self + 4) = *(double**)((byte*)_Right + 4);
            *(double**)((byte*)_Right + 4) = end;
            capacity = *(double**)((byte*)self + 8);
            *(double**)((byte*)self + 8) = *(double**)((byte*)_Right + 8);
            *(double**)((byte*)_Right + 8) = capacity;
        }
    }

    /// <summary>
    /// Copies *_Val into *_Ptr unless _Ptr is null.
    /// </summary>
    internal static unsafe void AllocatorConstructDouble(std.DoubleAllocator* self, double* _Ptr, double* _Val)
    {
        double* target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *_Ptr = *_Val;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    /// <summary>
    /// No work is needed to destroy a double.
    /// </summary>
    internal static unsafe void AllocatorDestroyDouble(std.DoubleAllocator* self, double* _Ptr)
    {
    }

    internal static unsafe double* ForwardDouble(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe double* MoveDouble(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two stored double pointers; the doubles they point at are not touched.
    /// </summary>
    internal static unsafe void SwapDoublePointers(double** _Left, double** _Right)
    {
        double* saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.DoubleVector* AddressOfVector(std.DoubleVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocator-free version of the double placement copy; a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void ConstructDoubleAt(double* _Ptr, double* _Val)
    {
        double* target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *_Ptr = *_Val;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    internal static unsafe void DestroyDoubleAt(double* _Ptr)
    {
    }

    internal static unsafe double** MoveDoublePointer(double** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns self; no fields are set.
    /// </summary>
    internal static unsafe TModuleDefinitionSingleton* InitModuleDefinitionSingleton(TModuleDefinitionSingleton* self)
    {
        return self;
    }

    /// <summary>
    /// Creates the module definition on first use and then hands back the same stored instance on
    /// every later call.
    /// </summary>
    internal static unsafe TModuleDefinition* GetModuleDefinition()
    {
        if (ModuleDefinitionInstance == null)
        {
            // 400 bytes are requested and the definition is constructed in them. A null allocation
            // gives a null instance, so ModuleDefinitionInstance stays null and the next call
            // tries again.
            TModuleDefinition* memory = (TModuleDefinition*)@new(400u);
            bool constructed = false;
            TModuleDefinition* instance;
            try
            {
                if (memory != null)
                {
                    instance = ConstructModuleDefinition(memory);
                }
                else
                {
                    instance = null;
                }
                constructed = true;
            }
            finally
            {
                // If ConstructModuleDefinition throws, the raw block is freed here. The exception
                // then propagates and ModuleDefinitionInstance is left unset.
                if (!constructed)
                {
                    delete((void*)memory);
                }
            }
            ModuleDefinitionInstance = instance;
        }
        return ModuleDefinitionInstance;
    }

    /// <summary>
    /// The parameter vector is at offset 0 with 240-byte entries, and a second vector at offset 16
    /// holds 28-byte entries. The result is the smaller of the two counts, compared as unsigned: 5
    /// parameters against 3 entries gives 3.
    /// </summary>
    internal static unsafe int GetParameterCount(TModuleDefinition* self)
    {
        int parameterCount;
        int metaDataCount = (*(int*)((byte*)self + 16 + 4) - *(int*)((byte*)self + 16)) / 28;
        parameterCount = (*(int*)((byte*)self + 4) - *(int*)self) / 240;
        int result;
        if ((uint)parameterCount < (uint)metaDataCount)
        {
            result = parameterCount;
        }
        else
        {
            result = metaDataCount;
        }
        return result;
    }

    /// <summary>
    /// The group vector sits at offset 32 of the definition, and each group takes 56 bytes.
    /// </summary>
    internal static unsafe int GetGroupCount(TModuleDefinition* self)
    {
        return (*(int*)((byte*)self + 32 + 4) - *(int*)((byte*)self + 32)) / 56;
    }

    /// <summary>
    /// With no parameters, it returns the TParameter stored inline at offset 48 of the definition.
    /// An index past the end is clamped to the last parameter: with 4 parameters, index 9 becomes 3
    /// and the result is begin + 720.
    /// </summary>
    internal static unsafe TParameter* GetParameter(TModuleDefinition* self, uint index)
    {
        int count;
        int begin = *(int*)self;
        count = (*(int*)((byte*)self + 4) - begin) / 240;
        if ((uint)count < 1u)
        {
            return (TParameter*)((byte*)self + 48);
        }
        if (index >= (uint)count)
        {
            index = (uint)(count - 1);
        }
        return (TParameter*)((int)(index * 240u) + begin);
    }

    /// <summary>
    /// A group holds two narrow strings, at offsets 0 and 28. Each is overwritten with the whole of
    /// the corresponding string in other, from position 0 with unlimited length, and self is
    /// returned.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup* AssignGroup(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other)
    {
        AssignSubstring((std.NarrowString*)self, (std.NarrowString*)other, 0u, uint.MaxValue);
        AssignSubstring((std.NarrowString*)((byte*)self + 28), (std.NarrowString*)((byte*)other + 28), 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Compares only the first string (offset 0) of the two groups; the string at offset 28 plays
    /// no part.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GroupNamesEqual(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other)
    {
        sbyte* text;
        uint length = (uint)(*(int*)((byte*)other + 16));
        // Other's capacity at offset 20 decides where its characters are. At 16 or more, offset 0
        // holds a pointer to heap text; below that, the characters sit inline starting at offset
        // 0. The length is read from offset 16.
        if (16u <= (uint)(*(int*)((byte*)other + 20)))
        {
            text = (sbyte*)*(int*)other;
        }
        else
        {
            text = (sbyte*)other;
        }
        // Self's full string, from 0 to its length at offset 16, is compared with other's text;
        // the groups count as equal only when CompareSubstring returns 0.
        return CompareSubstring((std.NarrowString*)self, 0u, (uint)(*(int*)((byte*)self + 16)), text, length) == 0;
    }

    /// <summary>
    /// Copies the list's first word into the result iterator as its starting position.
    /// </summary>
    internal static unsafe std.TagListIterator* TagListBegin(std.TagList* self, std.TagListIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Zeroes begin, end and capacity end, which gives an empty vector that owns no storage.
    /// </summary>
    internal static unsafe std.ParameterVector* InitParameterVector(std.ParameterVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe std.ParameterVectorIterator* ParameterVectorBegin(std.ParameterVector* self, std.ParameterVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.ParameterVectorIterator* ParameterVectorEnd(std.ParameterVector* self, std.ParameterVectorIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Size in parameters is the byte span from begin to end divided by 240.
    /// </summary>
    internal static unsafe uint ParameterVectorSize(std.ParameterVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 240);
    }

    /// <summary>
    /// Returns begin + _Pos * 240. The caller must keep _Pos below ParameterVectorSize, because
    /// nothing here checks it.
    /// </summary>
    internal static unsafe TParameter* ParameterAt(std.ParameterVector* self, uint _Pos)
    {
        return (TParameter*)((int)(_Pos * 240u) + *(int*)self);
    }

    /// <summary>
    /// Appends a copy of *_Val and handles the case where _Val points at an element of this same
    /// vector.
    /// </summary>
    internal static unsafe void PushBackParameter(std.ParameterVector* self, TParameter* _Val)
    {
        void* slot;
        TParameter* target;
        uint last = (uint)(*(int*)((byte*)self + 4));
        int inside;
        // _Val counts as inside when begin <= _Val < end, using unsigned address comparisons.
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        TParameter* place;
        if (inside != 0)
        {
            // The element's index is recorded before any reserve. The source is then rebuilt from
            // the current begin, so it stays correct if ReserveParameterVector moves the storage.
            int index = ((int)_Val - *(int*)self) / 240;
            // Room is reserved only when end has reached capacity end, the third word.
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveParameterVector(self, 1u);
            }
            TParameter* oldTarget;
            TParameter* source = (TParameter*)(index * 240 + *(int*)self);
            target = (TParameter*)*(int*)((byte*)self + 4);
            oldTarget = target;
            bool constructed = false;
            try
            {
                if (target == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructParameter(target, source);
                    constructed = true;
                }
            }
            finally
            {
                // If CopyConstructParameter throws, the end slot is released here, and the end
                // bump below is never reached, so the size stays as it was.
                if (!constructed)
                {
                    delete((void*)oldTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 240;
        }
        else
        {
            // When _Val lies outside the vector, it can be copied directly once space is ensured.
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveParameterVector(self, 1u);
            }
            slot = (void*)*(int*)((byte*)self + 4);
            place = (TParameter*)slot;
            bool constructed = false;
            try
            {
                if (slot == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructParameter((TParameter*)slot, _Val);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 240;
        }
    }

    internal static unsafe std.GroupVector* InitGroupVector(std.GroupVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Same as PushBackParameter but for 56-byte groups, copied with CopyConstructGroup.
    /// </summary>
    internal static unsafe void PushBackGroup(std.GroupVector* self, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* slot;
        TModuleDefinition.TGroup* target;
        uint last = (uint)(*(int*)((byte*)self + 4));
        int inside;
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        TModuleDefinition.TGroup* place;
        if (inside != 0)
        {
            // The index is taken before ReserveGroupVector so the source can be found again from
            // the possibly new begin.
            int index = ((int)_Val - *(int*)self) / 56;
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveGroupVector(self, 1u);
            }
            TModuleDefinition.TGroup* oldTarget;
            TModuleDefinition.TGroup* source = (TModuleDefinition.TGroup*)(index * 56 + *(int*)self);
            target = (TModuleDefinition.TGroup*)*(int*)((byte*)self + 4);
            oldTarget = target;
            bool constructed = false;
            try
            {
                if (target == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructGroup(target, source);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)oldTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 56;
        }
        else
        {
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveGroupVector(self, 1u);
            }
            slot = (TModuleDefinition.TGroup*)*(int*)((byte*)self + 4);
            place = slot;
            bool constructed = false;
            try
            {
                if (slot == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructGroup(slot, _Val);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 56;
        }
    }

    /// <summary>
    /// Begin iterator for the group vector: its first word.
    /// </summary>
    internal static unsafe std.GroupVectorIterator* GroupVectorBegin(std.GroupVector* self, std.GroupVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// End iterator: the second word, one past the last group.
    /// </summary>
    internal static unsafe std.GroupVectorIterator* GroupVectorEnd(std.GroupVector* self, std.GroupVectorIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Group count is the byte span divided by 56; for example, 168 bytes is 3 groups.
    /// </summary>
    internal static unsafe uint GroupVectorSize(std.GroupVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 56);
    }

    /// <summary>
    /// Group at _Pos is begin + _Pos * 56, and no bounds check is made.
    /// </summary>
    internal static unsafe TModuleDefinition.TGroup* GroupAt(std.GroupVector* self, uint _Pos)
    {
        return (TModuleDefinition.TGroup*)((int)(_Pos * 56u) + *(int*)self);
    }

    /// <summary>
    /// Carries out the same steps as PushBackGroup, including the self-reference index handling and
    /// the end bump only after a successful copy.
    /// </summary>
    internal static unsafe void EmplaceBackGroup(std.GroupVector* self, TModuleDefinition.TGroup* _Val)
    {
        void* slot;
        TModuleDefinition.TGroup* target;
        uint last = (uint)(*(int*)((byte*)self + 4));
        int inside;
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        TModuleDefinition.TGroup* place;
        if (inside != 0)
        {
            int index = ((int)_Val - *(int*)self) / 56;
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveGroupVector(self, 1u);
            }
            TModuleDefinition.TGroup* oldTarget;
            TModuleDefinition.TGroup* source = (TModuleDefinition.TGroup*)(index * 56 + *(int*)self);
            target = (TModuleDefinition.TGroup*)*(int*)((byte*)self + 4);
            oldTarget = target;
            bool constructed = false;
            try
            {
                if (target == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructGroup(target, source);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)oldTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 56;
        }
        else
        {
            if ((int)last == *(int*)((byte*)self + 8))
            {
                ReserveGroupVector(self, 1u);
            }
            slot = (void*)*(int*)((byte*)self + 4);
            place = (TModuleDefinition.TGroup*)slot;
            bool constructed = false;
            try
            {
                if (slot == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructGroup((TModuleDefinition.TGroup*)slot, _Val);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 56;
        }
    }

    /// <summary>
    /// Sets the iterator's address to null.
    /// </summary>
    internal static unsafe std.ParameterVectorIterator* InitParameterIterator(std.ParameterVectorIterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The iterator's only word is the parameter's address.
    /// </summary>
    internal static unsafe TParameter* ParameterIteratorValue(std.ParameterVectorIterator* self)
    {
        return (TParameter*)*(int*)self;
    }

    internal static unsafe TParameter* ParameterIteratorPointer(std.ParameterVectorIterator* self)
    {
        return (TParameter*)*(int*)self;
    }

    /// <summary>
    /// Iterators differ exactly when their stored addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParameterIteratorsDiffer(std.ParameterVectorConstIterator* self, std.ParameterVectorConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe TModuleDefinition.TGroup* GroupIteratorValue(std.GroupVectorIterator* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }

    internal static unsafe TModuleDefinition.TGroup* GroupIteratorPointer(std.GroupVectorIterator* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }

    /// <summary>
    /// Compares the single address words of two group iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GroupIteratorsDiffer(std.GroupVectorConstIterator* self, std.GroupVectorConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// A map node's key/value pair starts 16 bytes into the node.
    /// </summary>
    internal static unsafe std.ParameterMapPair* MapNodeValue(std.ParameterMapNode* self)
    {
        return (std.ParameterMapPair*)((byte*)self + 16);
    }

    /// <summary>
    /// The stream counts as open when the word at offset 108 is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFileOpen(std.ifstream* self)
    {
        int open;
        if (*(int*)((byte*)self + 108) == 0)
        {
            open = 0;
        }
        else
        {
            open = 1;
        }
        return open != 0;
    }

    /// <summary>
    /// A list node keeps its tag 8 bytes in, so the iterator's node address plus 8 is the XmlTag.
    /// </summary>
    internal static unsafe XmlTag* TagIteratorValue(std.TagListIterator* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }

    /// <summary>
    /// Two tag-list iterators differ when they refer to different nodes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TagIteratorsDiffer(std.TagListConstIterator* self, std.TagListConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Begin of the string vector, read from its first word.
    /// </summary>
    internal static unsafe std.StringVectorIterator* DataVectorBegin(std.StringVector* self, std.StringVectorIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// End of the string vector, read from its second word.
    /// </summary>
    internal static unsafe std.StringVectorIterator* DataVectorEnd(std.StringVector* self, std.StringVectorIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static unsafe std.TagListConstIterator* TagListBegin(std.TagList* self, std.TagListConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// All of the teardown is delegated to TidyTagList.
    /// </summary>
    internal static unsafe void DestroyTagList(std.TagList* self)
    {
        TidyTagList(self);
    }

    /// <summary>
    /// Frees the block whose address is stored in the value's first word.
    /// </summary>
    internal static unsafe void FreeNodeBuffer(std.TagListValue* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// The next link is the node's first word, so the node's own address also serves as the address
    /// of that link.
    /// </summary>
    internal static unsafe std.TagListNode._Node** NextNodeReference(std.TagListNode._Node* _Pnode)
    {
        return (std.TagListNode._Node**)_Pnode;
    }

    /// <summary>
    /// Returns self without copying anything from other.
    /// </summary>
    internal static unsafe std.TagAllocator* AssignIterator(std.TagAllocator* self, std.TagAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// True when _Ptr lies in the half-open range [begin, end). With begin 1000 and end 1480, both
    /// 1000 and 1240 are inside, while 1480 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParameterVectorContains(std.ParameterVector* self, TParameter* _Ptr)
    {
        int inside;
        if (!((uint)_Ptr >= (uint)(*(int*)((byte*)self + 4))) && !((uint)(*(int*)self) > (uint)_Ptr))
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
    /// Leaves the vector empty by zeroing its three words; the allocator argument is not used.
    /// </summary>
    internal static unsafe std.ParameterVectorValue* InitVector(std.ParameterVectorValue* self, std.ParameterAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe std.ParameterAllocator* InitAllocator(std.ParameterAllocator* self)
    {
        return self;
    }
}
