using System;
using System.Runtime.InteropServices;

using System.Xml.Serialization; 

internal partial class Module1
{
    // Helper functions for iterator operations.
    internal static unsafe std.jj* AddOffsetJj(std.jj* self, int _Off)
    {
        *(int*)self += (_Off << 2);
        return self;
    }
    internal static unsafe std.jb* DereferenceJn(std.jn* self)
    {
        return (std.jb*)(*(int*)self);
    }
    internal static unsafe std.jn* IncrementJn(std.jn* self)
    {
        *(int*)self += 8;
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualIy(std.iy* self, std.iy* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? '\x0001' : '\0') == '\0';
    }
    internal static unsafe uint MaxSizeJd(std.jd* self)
    {
        return 0x3fffffff;
    }
    internal static unsafe std.ix* AddOffsetIx(std.ix* self, int _Off)
    {
        *(int*)self += (_Off << 2);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualIx(std.ix* self, std.ix* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? '\x0001' : '\0') != '\0';
    }
    internal static unsafe std.jn* ConstructJn(std.jn* self, std.jb* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.jb* DereferenceIy(std.iy* self)
    {
        return (std.jb*)(*(int*)self);
    }
    internal static unsafe std.iy* IncrementIy(std.iy* self)
    {
        *(int*)self += 8;
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualIy(std.iy* self, std.iy* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? '\x0001' : '\0') != '\0';
    }
    internal static unsafe void DestroyIx(std.ix* self, std.ix* other)
    {
    }
    internal static unsafe std.iy* ConstructIy(std.iy* self, std.jb* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe void DestroyIy(std.iy* self, std.iy* other)
    {
    }
    internal static unsafe std.jb* InitPair(std.jb* self, int* _Val1, uint* _Val2)
    {
        *(int*)self = *_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe void** UninitializedCopyIx(std.iz* self, std.ix _First, std.ix _Last, void** _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIxRange(_First, _Last, _Ptr, (std.jd*)((uint)self + 12), category);
    }
    internal static unsafe void** ForwardPointerValue(void** _Val)
    {
        return _Val;
    }
    internal static unsafe void ConstructPointer(std.jd* _Alval, void** _Pdest, void** _Src)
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
    internal static unsafe void ConstructPointerCopy(std.jd* _Alval, void** _Pdest, void** _Src)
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
    internal static unsafe std.ja* ForwardJa(std.ja* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.jb* ForwardPairValue(std.jb* _Val)
    {
        return _Val;
    }
    internal static unsafe std.jb* ForwardPairArgument(std.jb* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructPair(std.jf* _Alval, std.jb* _Pdest, std.jb* _Src)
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
    internal static unsafe std.jb* MovePairsInto(std.ja* self, std.jb* _First, std.jb* _Last, std.jb* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMovePairs(_First, _Last, _Ptr, (std.jf*)((uint)self + 12), 0, category);
    }
    internal static unsafe int* ForwardIntValue(int* _Val)
    {
        return _Val;
    }
    internal static unsafe int* MoveIntArgument(int* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructInt(std.jh* _Alval, int* _Pdest, int* _Src)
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
    internal static unsafe int* MoveIntsInto(std.jc* self, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (int*)((uint)memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void** CopyPointers(void** _First, void** _Last, void** _Dest)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (void**)(byteCount + (uint)_Dest);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsNotEqual(std.jf* _Left, std.jf* _Right)
    {
        return false;
    }
    internal static unsafe void DestroyPairRange(std.jb* _First, std.jb* _Last, std.jf* _Al)
    {
    }
    internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.jh* _Al)
    {
    }
    internal static unsafe void** MovePointersInto(std.iz* self, void** _First, void** _Last, void** _Ptr)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPointerRange(void** _First, void** _Last, std.jd* _Al)
    {
    }

    internal static unsafe std.jb* CopyPairs(std.jb* _First, std.jb* _Last, std.jb* _Dest)
    {
        std.jb* target = _Dest;
        std.jb* source = _First;
        if (_First != _Last)
        {
            int distance = (int)((uint)_First - (uint)_Dest);
            do
            {
                *(int*)target = *(int*)source;
                *(int*)((uint)target + 4) = *(int*)((uint)target + distance + 4);
                target = (std.jb*)((uint)target + 8);
                source = (std.jb*)((uint)source + 8);
            }
            while (source != _Last);
        }
        return target;
    }
    internal static unsafe void AllocatorConstructPointer(std.jd* self, void** _Ptr, void** _Val)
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
    internal static unsafe void AllocatorConstructPair(std.jf* self, std.jb* _Ptr, std.jb* _Val)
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
    internal static unsafe void AllocatorConstructInt(std.jh* self, int* _Ptr, int* _Val)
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
    internal static unsafe std.jo* InitJoPair(std.jo* self, int* _Val1, uint* _Val2)
    {
        *(int*)self = *_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe void** UninitializedCopyIxRange(std.ix _First, std.ix _Last, void** _Dest, std.jd* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIxRange(_First, _Last, _Dest, _Al, category);
    }
    internal static unsafe void** NullPointerOf(void** self)
    {
        return null;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarCategoryPointers(void** first, void** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void** ForwardPointerArgument(void** _Arg)
    {
        return _Arg;
    }
    internal static unsafe void AllocatorConstructPointerCopy(std.jd* self, void** _Ptr, void** _Val)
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
    internal static unsafe std.jb* UninitializedMovePairs(std.jb* _First, std.jb* _Last, std.jb* _Dest, std.jf* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMovePairs(_First, _Last, _Dest, _Al, 0, category);
    }
    internal static unsafe int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.jh* _Al)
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
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.jf* self, std.jf* other)
    {
        return true;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarCategoryPairs(std.jb* first, std.jb* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyPairRange(std.jb* _First, std.jb* _Last, std.jf* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarCategoryInts(int* first, int* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.jh* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }
    internal static unsafe void** UninitializedMovePointers(void** _First, void** _Last, void** _Dest, std.jd* _Al)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPointerRange(void** _First, void** _Last, std.jd* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }
    internal static unsafe std.jb* CopyPairs(std.jb* _First, std.jb* _Last, std.jb* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_Dest = *(int*)_First;
                *(int*)((uint)_Dest + 4) = *(int*)((uint)_First + 4);
                _Dest = (std.jb*)((uint)_Dest + 8);
                _First = (std.jb*)((uint)_First + 8);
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
    internal static unsafe std.jb* AssignPair(std.jb* self, std.jb* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((uint)self + 4) = *(int*)((uint)_Right + 4);
        return self;
    }
    internal static unsafe std.jb* CopyAssignPair(std.jb* self, std.jb* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((uint)self + 4) = *(int*)((uint)_Right + 4);
        return self;
    }
    internal static unsafe std.jo* InitJoPair(std.jo* self, uint* _Val1, uint* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((uint)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarCategoryIx(std.ix* self, void*** value)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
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
    internal static unsafe std.jb* NullPairOf(std.jb* self)
    {
        return null;
    }
    internal static unsafe int* NullIntOf(int* self)
    {
        return null;
    }
    internal static unsafe int* CopyIntsScalar(int* _First, int* _Last, int* _Dest, std.jh* __unnamed003, int* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (int*)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe void DestroyPairElement(std.jf* _Alval, std.jb* _Pdest)
    {
    }
    internal static unsafe void** CopyPointersScalar(void** _First, void** _Last, void** _Dest, std.jd* __unnamed003, void** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint byteCount = (uint)(((int)((uint)_Last - (uint)_First) >> 2) * 4);
        return (void**)((uint)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }
    internal static unsafe std.jb* PassPair(std.jb* _Arg)
    {
        return _Arg;
    }
    internal static unsafe uint* PassUInt(uint* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void AllocatorDestroyPair(std.jf* self, std.jb* _Ptr)
    {
    }
    internal static unsafe void** DereferenceIx(std.ix* self)
    {
        return (void**)(*(int*)self);
    }
    internal static unsafe std.ix* IncrementIx(std.ix* self)
    {
        *(int*)self += 4;
        return self;
    }
    internal static unsafe void DestroyPointerElement(std.jd* _Alval, void** _Pdest)
    {
    }
    internal static unsafe void DestroyPair(std.jb* _Ptr)
    {
    }
    internal static unsafe void AllocatorDestroyPointer(std.jd* self, void** _Ptr)
    {
    }
    internal static unsafe void DestroyPointer(void** _Ptr)
    {
    }
    internal static unsafe SyncLockObject* InitSyncLock(SyncLockObject* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }
    internal static unsafe void DeleteSyncLock(SyncLockObject* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    internal static unsafe void EnterSyncLock(SyncLockObject* self)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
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
        return (byte)entered != 0;
    }
    internal static unsafe void LeaveSyncLock(SyncLockObject* self)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }
    internal static unsafe sbyte MetaToChar(int* _Meta)
    {
        return unchecked((sbyte)(*_Meta));
    }
    internal static unsafe int CharToInt(sbyte* _Ch)
    {
        return unchecked((byte)(*_Ch));
    }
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
        int columnCount = (int)System.Math.Floor(newWidth / stepX + 0.5);
        *(int*)((uint)self + 40) = columnCount;
        *(int*)((uint)self + 44) = (int)System.Math.Floor(newHeight / stepY + 0.5);
        columns = (TLightMap2*)((uint)self + 48);
        ResizeNestedVector((std.df*)columns, (uint)(columnCount + 1));
        column = 0;
        if (0 <= *(int*)((uint)self + 40))
        {
            rowOffset = 0;
            do
            {
                ResizeDoubleVector((std.em*)(rowOffset + *(int*)columns), (uint)(*(int*)((uint)self + 44) + 1), 0.0);
                column = column + 1;
                rowOffset = rowOffset + 16;
            }
            while (column <= *(int*)((uint)self + 40));
        }
        *(double*)((uint)self + 16) = stepX;
        *(double*)((uint)self + 24) = stepY;
        *(double*)self = newWidth;
        *(double*)((uint)self + 8) = newHeight;
    }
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
    internal static unsafe double GetLightMapLevel(TLightMap2* self)
    {
        return *(double*)((uint)self + 32);
    }
    internal static unsafe void SetLightMapLevel(TLightMap2* self, double value)
    {
        *(double*)((uint)self + 32) = value;
    }
    internal static unsafe double H30(double* t)
    {
        double squared = *t * *t;
        return *t * 2.0 * squared - squared * 3.0 + 1.0;
    }
    internal static unsafe double H33(double* t)
    {
        double squared = *t * *t;
        return squared * 3.0 - *t * 2.0 * squared;
    }
    internal static unsafe double Hermite(double* v0, double* v1, double t)
    {
        double squared = t * t;
        double twice = t * 2.0;
        return (twice * squared - squared * 3.0 + 1.0) * *v0 + (squared * 3.0 - twice * squared) * *v1;
    }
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
    internal static unsafe LoadFromFileDataType* InitLoadFromFileData(LoadFromFileDataType* self, double X, double Y, double Val)
    {
        *(double*)self = X;
        *(double*)((uint)self + 8) = Y;
        *(double*)((uint)self + 16) = Val;
        return self;
    }
    internal static unsafe void* DestroyHandleList(MultiThreading.HandleList* self, uint flags)
    {
        ReleaseHandleList(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe SimpleFunction* InitSimpleFunction(SimpleFunction* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe void ReleaseSimpleFunction(SimpleFunction* self)
    {
        TidyPointVector((std.dg*)self);
    }
    internal static unsafe std.df* InitDfVector(std.df* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe std.kd* DfBegin(std.df* self, std.kd* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.kd* DfEnd(std.df* self, std.kd* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    internal static unsafe uint DfSize(std.df* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 4);
    }
    internal static unsafe std.em* DfAt(std.df* self, uint _Pos)
    {
        return (std.em*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.em* DfAtConst(std.df* self, uint _Pos)
    {
        return (std.em*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.ad* DbAt(std.db* self, uint _Pos)
    {
        return (std.ad*)((int)(_Pos * 28) + *(int*)self);
    }
    internal static unsafe std.dg* InitDgVector(std.dg* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe void DgPushBack(std.dg* self, std.ep* _Val)
    {
        uint last = (uint)(*(int*)((uint)self + 4));
        int inside;
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        if ((byte)inside != 0)
        {
            int index = ((int)((uint)_Val - *(int*)self) >> 4);
            if (last == (uint)(*(int*)((uint)self + 8)))
            {
                ReservePointVector(self, 1);
            }
            std.ep* source = (std.ep*)(index * 16 + *(int*)self);
            std.ep* slot = (std.ep*)(*(int*)((uint)self + 4));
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
            if (last == (uint)(*(int*)((uint)self + 8)))
            {
                ReservePointVector(self, 1);
            }
            std.ep* slot = (std.ep*)(*(int*)((uint)self + 4));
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
    internal static unsafe std.kh* DgBegin(std.dg* self, std.kh* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe uint DgSize(std.dg* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DgEmpty(std.dg* self)
    {
        return (byte)((*(int*)self == *(int*)((uint)self + 4)) ? '\x0001' : '\0') != '\0';
    }
    internal static unsafe std.ep* DgAt(std.dg* self, uint _Pos)
    {
        return (std.ep*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.ep* DgAtConst(std.dg* self, uint _Pos)
    {
        return (std.ep*)((int)(_Pos * 16) + *(int*)self);
    }
    internal static unsafe std.ki* EmBegin(std.em* self, std.ki* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.ki* EmEnd(std.em* self, std.ki* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    internal static unsafe double* EmAt(std.em* self, uint _Pos)
    {
        return (double*)((int)(_Pos * 8) + *(int*)self);
    }
    internal static unsafe double* EmAtConst(std.em* self, uint _Pos)
    {
        return (double*)((int)(_Pos * 8) + *(int*)self);
    }
    internal static unsafe std.kj* InitKjVector(std.kj* self)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe void KjTidy(std.kj* self)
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
    internal static unsafe uint KjSize(std.kj* self)
    {
        return (uint)(((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) / 24));
    }
    internal static unsafe LoadFromFileDataType* KjAt(std.kj* self, uint _Pos)
    {
        return (LoadFromFileDataType*)((int)(_Pos * 24) + *(int*)self);
    }
    internal static unsafe double* DereferenceKi(std.ki* self)
    {
        return (double*)(*(int*)self);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualKg(std.kg* self, std.kg* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? '\x0001' : '\0') == '\0';
    }
    internal static unsafe std.ep* DereferenceKh(std.kh* self)
    {
        return (std.ep*)(*(int*)self);
    }
    internal static unsafe std.kh* AddOffsetKh(std.kh* self, int _Off)
    {
        *(int*)self += _Off * 16;
        return self;
    }
    internal static unsafe std.ad* AppendChar(std.ad* self, sbyte _Ch)
    {
        return AppendRepeatedChar(self, 1, _Ch);
    }
    internal static unsafe uint DfCapacity(std.df* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 8) - *(int*)self)) >> 4);
    }
    internal static unsafe uint DfMaxSize(std.df* self)
    {
        return 0xfffffff;
    }
    internal static unsafe void DfSwap(std.df* self, std.df* _Right)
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
    internal static unsafe std.eb* InitEbVector(std.eb* self, std.en* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe std.en* InitEnAllocator(std.en* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.en* InitEnAllocator(std.en* self, std.en* other)
    {
        return self;
    }
    internal static unsafe std.em* EnAllocate(std.en* self, uint _Count)
    {
        return AllocateDoubleVectorArray(_Count, 0);
    }
    internal static unsafe std.kh* DgEnd(std.dg* self, std.kh* result)
    {
        *(int*)result = *(int*)((uint)self + 4);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DgInside(std.dg* self, std.ep* _Ptr)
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
        return (byte)inside != 0;
    }
    internal static unsafe void DgOrphanRange(std.dg* self, std.ep* first, std.ep* last)
    {
    }
    internal static unsafe std.ec* InitEcVector(std.ec* self, std.eq* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe std.eq* InitEqAllocator(std.eq* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.eq* InitEqAllocator(std.eq* self, std.eq* other)
    {
        return self;
    }
    internal static unsafe uint EmSize(std.em* self)
    {
        return (uint)((int)((uint)(*(int*)((uint)self + 4) - *(int*)self)) >> 3);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KjInside(std.kj* self, LoadFromFileDataType* _Ptr)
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
        return (byte)inside != 0;
    }
    internal static unsafe void KjClear(std.kj* self)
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
    internal static unsafe void KjOrphanRange(std.kj* self, LoadFromFileDataType* first, LoadFromFileDataType* last)
    {
    }
    internal static unsafe std.km* InitKmVector(std.km* self, std.kk* _Al)
    {
        *(int*)self = 0;
        *(int*)((uint)self + 4) = 0;
        *(int*)((uint)self + 8) = 0;
        return self;
    }
    internal static unsafe void DestroyKmVector(std.km* self)
    {
    }
    internal static unsafe std.kk* InitKkAllocator(std.kk* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.kk* InitKkAllocator(std.kk* self, std.kk* other)
    {
        return self;
    }
    internal static unsafe std.kd* ConstructKd(std.kd* self, std.em* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.ki* ConstructKi(std.ki* self, double* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
}
