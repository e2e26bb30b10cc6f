#pragma warning disable 109
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using std;

internal partial class Module1
{
    internal static unsafe std.kn* ConstructPoint(std.kn* self, double* _Val1, double* _Val2)
    {
        *(double*)self = *_Val1;
        *(double*)((byte*)self + 8) = *_Val2;
        return self;
    }

    internal static unsafe std.fb* InitDoubleAllocator(std.fb* self)
    {
        return self;
    }

    internal static unsafe std.kh* RetreatIterator(std.kh* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -16;
        return self;
    }

    internal static unsafe void InsertRange(std.df* self, std.kf _Where, std.kd _First, std.kd _Last)
    {
        std.forward_iterator_tag category;
        category = new std.forward_iterator_tag();
        InsertRange(self, _Where, _First, _Last, category);
    }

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

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.kf* self, std.em** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    internal static unsafe std.em* UncheckedVector(std.em* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ep* UncheckedPoint(std.ep* _Arg)
    {
        return _Arg;
    }

    internal static unsafe double* CopyDoubles(double* _First, double* _Last, double* _Dest, std.fb* alloc, double* valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)((((byte*)_Last - (byte*)_First) >> 3) * 8);
        return (double*)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe std.ep* NullPoint(std.ep* self)
    {
        return null;
    }

    internal static unsafe LoadFromFileDataType* NullLoadData(LoadFromFileDataType* self)
    {
        return null;
    }

    internal static unsafe void DestroyLoadData(std.kk* _Alval, LoadFromFileDataType* _Pdest)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoubleAllocatorsEqual(std.fb* self, std.fb* other)
    {
        return true;
    }

    internal static unsafe double* UncheckedDouble(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocatorDestroyLoadData(std.kk* self, LoadFromFileDataType* _Ptr)
    {
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* self, std.kh* other)
    {
        return self;
    }

    internal static unsafe void RotatePointsByTag(std.ep* _First, std.ep* _Mid, std.ep* _Last, std.random_access_iterator_tag category)
    {
        RotatePointsCore(_First, _Mid, _Last, null, null);
    }

    internal static unsafe void AdvanceIterator(std.kh* _Where, int _Off)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    internal static unsafe void ConstructVector(std.en* _Alval, std.em* _Pdest, std.em* _Src)
    {
        std.em* target;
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

    internal static unsafe void AllocatorConstructVector(std.en* self, std.em* _Ptr, std.em* _Val)
    {
        std.em* target;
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

    internal static unsafe std.ep* IteratorPointer(std.kh* self)
    {
        return (std.ep*)*(int*)self;
    }

    internal static unsafe std.em* UninitializedCopyVectors(std.df* self, std.kd _First, std.kd _Last, std.em* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category;
        std.kd last = _Last;
        std.kd first = _First;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyVectorsWith(first, last, _Ptr, (std.en*)((byte*)self + 12), category);
    }

    internal static unsafe std.em* RotateVectors(std.em* _First, std.em* _Mid, std.em* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            RotateVectorsCore(_First, _Mid, _Last, null, null);
            _First = (std.em*)((((byte*)_Last - (byte*)_Mid) >> 4) * 16 + (byte*)_First);
        }
        return _First;
    }

    internal static unsafe int* PointDistanceType(std.ep* self)
    {
        return null;
    }

    internal static unsafe void RotatePointsCore(std.ep* _First, std.ep* _Mid, std.ep* _Last, int* distanceType, std.ep* valueType)
    {
        std.ep* next;
        int factor;
        std.ep* hole;
        std.ep* start;
        int shift = (int)(((byte*)_Mid - (byte*)_First) >> 4);
        std.ep* following;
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
            start = (std.ep*)(factor * 16 + (byte*)_First);
            do
            {
                hole = start;
                std.ep* cycleStart;
                if ((byte*)start + (int)offset == (byte*)_Last)
                {
                    cycleStart = _First;
                }
                else
                {
                    cycleStart = (std.ep*)((byte*)start + (int)offset);
                }
                next = cycleStart;
                do
                {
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
                    remaining = (int)(((byte*)_Last - (byte*)next) >> 4);
                    if (shift < remaining)
                    {
                        following = (std.ep*)((byte*)next + (int)offset);
                    }
                    else
                    {
                        following = (std.ep*)((shift - remaining) * 16 + (byte*)_First);
                    }
                    next = following;
                }
                while (following != start);
                factor = factor - 1;
                start = (std.ep*)((byte*)start - 16);
            }
            while (factor > 0);
        }
    }

    internal static unsafe void AdvanceIterator(std.kh* _Where, int _Off, std.random_access_iterator_tag category)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    internal static unsafe std.em* ForwardVector(std.em* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructVectorAt(std.em* _Ptr, std.em* _Val)
    {
        std.em* target;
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

    internal static unsafe int IteratorDistance(std.kh* self, std.ke* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    internal static unsafe std.kg* VectorBegin(std.em* self, std.kg* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.kg* VectorEnd(std.em* self, std.kg* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static unsafe int IteratorDistance(std.ke* self, std.ke* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    internal static unsafe std.em* UninitializedCopyVectorsWith(std.kd _First, std.kd _Last, std.em* _Dest, std.en* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyVectorsWith(_First, _Last, _Dest, _Al, category);
    }

    internal static unsafe std.em* MoveVector(std.em* _Src)
    {
        return _Src;
    }

    internal static unsafe std.random_access_iterator_tag* VectorPointerCategory(std.random_access_iterator_tag* self, std.em** other)
    {
        return self;
    }

    internal static unsafe void RotateVectorsByTag(std.em* _First, std.em* _Mid, std.em* _Last, std.random_access_iterator_tag category)
    {
        RotateVectorsCore(_First, _Mid, _Last, null, null);
    }

    internal static unsafe int VectorDistance(std.em* _First, std.em* _Last)
    {
        return (int)(((byte*)_Last - (byte*)_First) >> 4);
    }

    internal static unsafe void AdvanceVectorPointer(std.em** _Where, int _Off)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    internal static unsafe void SwapPoints(std.ep* _Left, std.ep* _Right)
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

    internal static unsafe double* UninitializedCopyDoubles(std.em* self, std.kg _First, std.kg _Last, double* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category;
        std.kg last = _Last;
        std.kg first = _First;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyDoublesWith(first, last, _Ptr, (std.fb*)((byte*)self + 12), category);
    }

    internal static unsafe int IteratorDistance(std.kd* self, std.kf* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    internal static unsafe int IteratorDistance(std.kf* self, std.kf* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 4;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.kd* self, std.em** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    internal static unsafe int* VectorDistanceType(std.em* self)
    {
        return null;
    }

    internal static unsafe void RotateVectorsCore(std.em* _First, std.em* _Mid, std.em* _Last, int* distanceType, std.em* valueType)
    {
        std.em* next;
        std.em* hole;
        int factor;
        std.em* start;
        int shift = (int)(((byte*)_Mid - (byte*)_First) >> 4);
        std.em* following;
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
            start = (std.em*)(factor * 16 + (byte*)_First);
            do
            {
                hole = start;
                std.em* cycleStart;
                if ((byte*)start + (int)offset == (byte*)_Last)
                {
                    cycleStart = _First;
                }
                else
                {
                    cycleStart = (std.em*)((byte*)start + (int)offset);
                }
                next = cycleStart;
                do
                {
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
                    remaining = (int)(((byte*)_Last - (byte*)next) >> 4);
                    if (shift < remaining)
                    {
                        following = (std.em*)((byte*)next + (int)offset);
                    }
                    else
                    {
                        following = (std.em*)((shift - remaining) * 16 + (byte*)_First);
                    }
                    next = following;
                }
                while (following != start);
                factor = factor - 1;
                start = (std.em*)((byte*)start - 16);
            }
            while (factor > 0);
        }
    }

    internal static unsafe void AddVectorDistance(std.em* _First, std.em* _Last, int* _Off, std.random_access_iterator_tag category)
    {
        *_Off = (int)(*_Off + (((byte*)_Last - (byte*)_First) >> 4));
    }

    internal static unsafe void AdvanceVectorPointer(std.em** _Where, int _Off, std.random_access_iterator_tag category)
    {
        *(int*)_Where = *(int*)_Where + _Off * 16;
    }

    internal static unsafe void IterSwapPoints(std.ep* _Left, std.ep* _Right)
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

    internal static unsafe double* UninitializedCopyDoublesWith(std.kg _First, std.kg _Last, double* _Dest, std.fb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category;
        category = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyDoublesWith(_First, _Last, _Dest, _Al, category);
    }

    internal static unsafe void SwapPointWith(std.ep* self, std.ep* _Right)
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

    internal static unsafe void MoveConstructVector(std.en* _Alval, std.em* _Pdest, std.em* _Src)
    {
        std.em* target = _Pdest;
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

    internal static unsafe void SwapVectors(std.em* _Left, std.em* _Right)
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

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.kg* self, double** other)
    {
        std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
        return category;
    }

    internal static unsafe void SwapDoubles(double* _Left, double* _Right)
    {
        double saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.em* RewrapVector(std.em* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocatorMoveConstructVector(std.en* self, std.em* _Ptr, std.em* _Val)
    {
        std.em* target = _Ptr;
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

    internal static unsafe void IterSwapVectors(std.em* _Left, std.em* _Right)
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

    internal static unsafe void ConstructDouble(std.fb* _Alval, double* _Pdest, double* _Src)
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

    internal static unsafe void DestroyDouble(std.fb* _Alval, double* _Pdest)
    {
    }

    internal static unsafe void IterSwapDoubles(double* _Left, double* _Right)
    {
        double saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe void SwapVectorWith(std.em* self, std.em* _Right)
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

    internal static unsafe void AllocatorConstructDouble(std.fb* self, double* _Ptr, double* _Val)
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

    internal static unsafe void AllocatorDestroyDouble(std.fb* self, double* _Ptr)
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

    internal static unsafe void SwapDoublePointers(double** _Left, double** _Right)
    {
        double* saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.em* AddressOfVector(std.em* _Arg)
    {
        return _Arg;
    }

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

    internal static unsafe TModuleDefinitionSingleton* InitModuleDefinitionSingleton(TModuleDefinitionSingleton* self)
    {
        return self;
    }

    internal static unsafe TModuleDefinition* GetModuleDefinition()
    {
        if (afk == null)
        {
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
                if (!constructed)
                {
                    delete((void*)memory);
                }
            }
            afk = instance;
        }
        return afk;
    }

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

    internal static unsafe int GetGroupCount(TModuleDefinition* self)
    {
        return (*(int*)((byte*)self + 32 + 4) - *(int*)((byte*)self + 32)) / 56;
    }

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

    internal static unsafe TModuleDefinition.TGroup* AssignGroup(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other)
    {
        AssignSubstring((std.ad*)self, (std.ad*)other, 0u, uint.MaxValue);
        AssignSubstring((std.ad*)((byte*)self + 28), (std.ad*)((byte*)other + 28), 0u, uint.MaxValue);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GroupNamesEqual(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other)
    {
        sbyte* text;
        uint length = (uint)(*(int*)((byte*)other + 16));
        if (16u <= (uint)(*(int*)((byte*)other + 20)))
        {
            text = (sbyte*)*(int*)other;
        }
        else
        {
            text = (sbyte*)other;
        }
        return CompareSubstring((std.ad*)self, 0u, (uint)(*(int*)((byte*)self + 16)), text, length) == 0;
    }

    internal static unsafe std.lc* TagListBegin(std.lb* self, std.lc* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.dd* InitParameterVector(std.dd* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe std.ld* ParameterVectorBegin(std.dd* self, std.ld* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.ld* ParameterVectorEnd(std.dd* self, std.ld* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static unsafe uint ParameterVectorSize(std.dd* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 240);
    }

    internal static unsafe TParameter* ParameterAt(std.dd* self, uint _Pos)
    {
        return (TParameter*)((int)(_Pos * 240u) + *(int*)self);
    }

    internal static unsafe void PushBackParameter(std.dd* self, TParameter* _Val)
    {
        void* slot;
        TParameter* target;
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
        TParameter* place;
        if ((byte)inside != 0)
        {
            int index = ((int)_Val - *(int*)self) / 240;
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
                if (!constructed)
                {
                    delete((void*)oldTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 240;
        }
        else
        {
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

    internal static unsafe std.de* InitGroupVector(std.de* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void PushBackGroup(std.de* self, TModuleDefinition.TGroup* _Val)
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
        if ((byte)inside != 0)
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

    internal static unsafe std.le* GroupVectorBegin(std.de* self, std.le* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.le* GroupVectorEnd(std.de* self, std.le* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static unsafe uint GroupVectorSize(std.de* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 56);
    }

    internal static unsafe TModuleDefinition.TGroup* GroupAt(std.de* self, uint _Pos)
    {
        return (TModuleDefinition.TGroup*)((int)(_Pos * 56u) + *(int*)self);
    }

    internal static unsafe void EmplaceBackGroup(std.de* self, TModuleDefinition.TGroup* _Val)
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
        if ((byte)inside != 0)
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

    internal static unsafe std.ld* InitParameterIterator(std.ld* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe TParameter* ParameterIteratorValue(std.ld* self)
    {
        return (TParameter*)*(int*)self;
    }

    internal static unsafe TParameter* ParameterIteratorPointer(std.ld* self)
    {
        return (TParameter*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParameterIteratorsDiffer(std.kz* self, std.kz* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe TModuleDefinition.TGroup* GroupIteratorValue(std.le* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }

    internal static unsafe TModuleDefinition.TGroup* GroupIteratorPointer(std.le* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GroupIteratorsDiffer(std.la* self, std.la* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe std.hm* MapNodeValue(std.hj* self)
    {
        return (std.hm*)((byte*)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFileOpen(std.io* self)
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
        return (byte)open != 0;
    }

    internal static unsafe XmlTag* TagIteratorValue(std.lc* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TagIteratorsDiffer(std.ky* self, std.ky* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe std.li* DataVectorBegin(std.db* self, std.li* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.li* DataVectorEnd(std.db* self, std.li* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static unsafe std.ky* TagListBegin(std.lb* self, std.ky* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe void DestroyTagList(std.lb* self)
    {
        TidyTagList(self);
    }

    internal static unsafe void FreeNodeBuffer(std.lj* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.lk._Node** NextNodeReference(std.lk._Node* _Pnode)
    {
        return (std.lk._Node**)_Pnode;
    }

    internal static unsafe std.lf* AssignIterator(std.lf* self, std.lf* other)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParameterVectorContains(std.dd* self, TParameter* _Ptr)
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
        return (byte)inside != 0;
    }

    internal static unsafe std.dz* InitVector(std.dz* self, std.ei* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe std.ei* InitAllocator(std.ei* self)
    {
        return self;
    }
}
