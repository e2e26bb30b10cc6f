/*
 * Holds the program's entry point, which starts Windows Forms and runs the main form until it
 * closes, and the raw-pointer helpers that the native core uses for its containers. The
 * narrow-string helpers all share one record layout: offset 0 holds either the text inline or a
 * pointer to heap text, offset 16 holds the length and offset 20 holds the capacity, and a
 * capacity of 16 or more means the text is on the heap. Vector helpers read three pointers at
 * offsets 0, 4 and 8: first element, end of the used elements, and end of storage. Tree and list
 * helpers only return the addresses of node fields at fixed offsets. Every destroy or tidy helper
 * resets its container to the empty state, so a second call does nothing harmful.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using std;

internal partial class Module1
{
	/// <summary>
	/// Passes the copy to __ExceptionPtrCopy and returns target, so the call can be used as an
	/// expression.
	/// </summary>
	[SpecialName]
	internal static unsafe _Exception_ptr* CopyExceptionPtr(_Exception_ptr* target, _Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(target, _Rhs);
		return target;
	}

	/// <summary>
	/// Placement form: it allocates nothing and ignores size, returning _Where so that the object
	/// is built in memory the caller already owns.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// _N counts 16-bit characters, and the shift turns it into bytes (5 characters become 10
	/// bytes); memmove allows the two ranges to overlap.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	/// <summary>
	/// Same character-to-byte conversion as wmemmove, so overlapping source and destination ranges
	/// are allowed here as well.
	/// </summary>
	internal static unsafe char* MoveWideChars(char* _First1, char* _First2, uint _Count)
	{
		return (char*)memmove(_First1, _First2, _Count << 1);
	}

	internal static unsafe void AssignWideChar(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	/// <summary>
	/// Compares the bytes as unsigned values, so 0x80 sorts after 0x41 (128 &gt; 65) even though as
	/// sbyte it would be -128. Returns at the first difference; a count of 0 returns 0.
	/// </summary>
	internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		for (uint index = 0; index < _Count; index++)
		{
			byte left = (byte)_First1[index];
			byte right = (byte)_First2[index];
			if (left < right)
			{
				return -1;
			}
			if (left > right)
			{
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Walks to the zero terminator; an empty string skips the loop and gives 0.
	/// </summary>
	internal static unsafe uint CharLength(sbyte* _First)
	{
		sbyte* cursor = _First;
		if (*cursor != 0)
		{
			do
			{
				cursor++;
			}
			while (*cursor != 0);
		}
		// The pointer difference excludes the terminator, so "abc" gives 3.
		return (uint)(int)(cursor - _First);
	}

	/// <summary>
	/// The byte count equals the character count because each narrow character is one byte.
	/// </summary>
	internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe void AdoptIterator(_Iterator_base0* self, void* parent)
	{
	}

	/// <summary>
	/// Copies the first 32-bit field of the parent only when a parent is given; with null the
	/// iterator is left as it was.
	/// </summary>
	internal static unsafe void AdoptTrackedIterator(_Iterator_base12* self, _Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(int*)self = *(int*)_Parent;
		}
	}

	/// <summary>
	/// Returns self unchanged; nothing is read from other.
	/// </summary>
	[SpecialName]
	internal static unsafe EmptyValue* AssignEmptyValue(EmptyValue* self, EmptyValue* other)
	{
		return self;
	}

	/// <summary>
	/// runtime_error, system_error and ios_base.failure share this teardown: each is cast to its
	/// exception base and handed to ExceptionDestroy.
	/// </summary>
	internal static unsafe void DestroyRuntimeError(runtime_error* self)
	{
		ExceptionDestroy((exception*)self);
	}

	/// <summary>
	/// Copies the implementation field into self before passing that same value to FacetIncref, then
	/// returns self.
	/// </summary>
	[SpecialName]
	internal static unsafe locale* CopyLocale(locale* self, locale* _Right)
	{
		int implementation = *(int*)_Right;
		*(int*)self = implementation;
		FacetIncref((std.locale.facet*)implementation);
		return self;
	}

	internal static unsafe void DestroySystemError(system_error* self)
	{
		ExceptionDestroy((exception*)self);
	}

	internal static unsafe void DestroyIosFailure(ios_base.failure* self)
	{
		ExceptionDestroy((exception*)self);
	}

	/// <summary>
	/// The factor is pi/180, so 180 becomes about 3.14159; the input is read through the pointer
	/// and not changed.
	/// </summary>
	internal static unsafe double DegToRad(double* degreeValue)
	{
		return *degreeValue * 0.017453292519943295;
	}

	/// <summary>
	/// Rounds halves upward: 2.5 gives 3, -2.5 gives -2 and -2.6 gives -3.
	/// </summary>
	internal static unsafe double round(double* value)
	{
		double number = *value;
		return Math.Floor(number + 0.5);
	}

	/// <summary>
	/// Forwards the call to EvaluateSimpleFunction with the same object and argument.
	/// </summary>
	internal static unsafe double InvokeSimpleFunction(SimpleFunction* self, double x)
	{
		return EvaluateSimpleFunction(self, x);
	}

	/// <summary>
	/// If the capacity is 16 or more the heap text is freed, then the record is reset to the empty
	/// inline state. Bit 0 of flags decides whether the record's own memory is also released; self
	/// is returned in both cases.
	/// </summary>
	internal static unsafe void* DeleteString(NarrowString* self, uint flags)
	{
		if (*(int*)((byte*)self + 20) >= 16)
		{
			delete(*(void**)self);
		}
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Same flag rule as DeleteString: DestroyModuleDefinition runs first, and only when bit 0 is set is the object
	/// itself freed.
	/// </summary>
	internal static unsafe void* DeleteModuleDefinition(TModuleDefinition* self, uint flags)
	{
		DestroyModuleDefinition(self);
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// DestroyLightMap runs before the optional free selected by bit 0 of flags.
	/// </summary>
	internal static unsafe void* DeleteLightMap(TLightMap2* self, uint flags)
	{
		DestroyLightMap(self);
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Frees the buffer only when the first pointer is set, then zeroes all three pointers so that
	/// a repeated call does nothing.
	/// </summary>
	internal static unsafe void ReleaseSimpleFunctionBuffer(SimpleFunction* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe void DestroyMap(ParameterMap* self)
	{
		TidyParameterTree((ParameterTree*)self);
	}

	/// <summary>
	/// Windows Forms needs the main thread to be a single-threaded apartment.
	/// </summary>
	[STAThread]
	internal static int Main(string[] args)
	{
		// Must run before any control is created, or the first controls keep the classic look.
		Application.EnableVisualStyles();
		// Must be called before the first window exists; false selects GDI-based text drawing for
		// controls.
		Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		// Blocks until the main form closes; only then does main return 0.
		Application.Run(new ValriRio.Form1());
		return 0;
	}

	/// <summary>
	/// Sets the empty inline state first so self is valid before AssignSubstring is called with offset 0 and
	/// count uint.MaxValue on _Right.
	/// </summary>
	[SpecialName]
	internal static unsafe NarrowString* ConstructString(NarrowString* self, NarrowString* _Right)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		AssignSubstring(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	internal static unsafe NarrowString* ConstructString(NarrowString* self)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		return self;
	}

	/// <summary>
	/// Measures _Ptr up to its terminator and passes that explicit count to AssignChars, so the terminator
	/// itself is not counted.
	/// </summary>
	internal static unsafe NarrowString* ConstructString(NarrowString* self, sbyte* _Ptr)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		sbyte* cursor = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				cursor++;
			}
			while (*cursor != 0);
		}
		int count = (int)(cursor - _Ptr);
		AssignChars(self, _Ptr, (uint)count);
		return self;
	}

	/// <summary>
	/// self must be put in the empty state first, because MoveAssignString frees self's buffer
	/// whenever its capacity reads 16 or more, and uninitialised memory could pass that test.
	/// </summary>
	internal static unsafe NarrowString* MoveConstructString(NarrowString* self, NarrowString* _Right)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		MoveAssignString(self, _Right);
		return self;
	}

	/// <summary>
	/// Despite its name this moves: _Right is left empty afterwards, and a heap buffer changes
	/// owner.
	/// </summary>
	internal static unsafe NarrowString* AssignString(NarrowString* self, NarrowString* _Right)
	{
		return MoveAssignString(self, _Right);
	}

	/// <summary>
	/// Resetting after the free means a second destroy finds capacity 15 and frees nothing again.
	/// </summary>
	internal static unsafe void DestroyString(NarrowString* self)
	{
		if (*(int*)((byte*)self + 20) >= 16)
		{
			delete(*(void**)self);
		}
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
	}

	internal static unsafe NarrowString* CopyAssignString(NarrowString* self, NarrowString* _Right)
	{
		return AssignSubstring(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe NarrowString* AssignString(NarrowString* self, sbyte* _Ptr)
	{
		sbyte* cursor = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				cursor++;
			}
			while (*cursor != 0);
		}
		int count = (int)(cursor - _Ptr);
		return AssignChars(self, _Ptr, (uint)count);
	}

	/// <summary>
	/// Size and length read the same field at offset 16.
	/// </summary>
	internal static unsafe uint StringSize(NarrowString* self)
	{
		return (uint)(*(int*)((byte*)self + 16));
	}

	internal static unsafe uint StringLength(NarrowString* self)
	{
		return (uint)(*(int*)((byte*)self + 16));
	}

	internal static unsafe bool StringIsEmpty(NarrowString* self)
	{
		return *(int*)((byte*)self + 16) == 0;
	}

	/// <summary>
	/// Uses _Right's heap pointer when its capacity is 16 or more, otherwise its inline bytes, and
	/// hands CompareSubstring both lengths.
	/// </summary>
	internal static unsafe int CompareString(NarrowString* self, NarrowString* _Right)
	{
		sbyte* text;
		if ((uint)(*(int*)((byte*)_Right + 20)) >= 16u)
		{
			text = (sbyte*)(*(int*)_Right);
		}
		else
		{
			text = (sbyte*)_Right;
		}
		return CompareSubstring(self, 0u, (uint)(*(int*)((byte*)self + 16)), text, (uint)(*(int*)((byte*)_Right + 16)));
	}

	internal static unsafe int CompareString(NarrowString* self, sbyte* _Ptr)
	{
		sbyte* cursor = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				cursor++;
			}
			while (*cursor != 0);
		}
		int length = (int)(cursor - _Ptr);
		return CompareSubstring(self, 0u, (uint)(*(int*)((byte*)self + 16)), _Ptr, (uint)length);
	}

	/// <summary>
	/// Wide records use an inline limit of 7 characters: a capacity of 8 or more means heap text.
	/// The empty state writes a 16-bit zero.
	/// </summary>
	[SpecialName]
	internal static unsafe WideString* CopyConstructWideString(WideString* self, WideString* _Right)
	{
		*(int*)((byte*)self + 20) = 7;
		*(int*)((byte*)self + 16) = 0;
		*(short*)self = 0;
		AssignWideSubstring(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	internal static unsafe void DestroyWideString(WideString* self)
	{
		if (*(int*)((byte*)self + 20) >= 8)
		{
			delete(*(void**)self);
		}
		*(int*)((byte*)self + 20) = 7;
		*(int*)((byte*)self + 16) = 0;
		*(short*)self = 0;
	}

	internal static unsafe uint WideStringSize(WideString* self)
	{
		return (uint)(*(int*)((byte*)self + 16));
	}

	/// <summary>
	/// Three zero pointers describe an empty vector that has no storage.
	/// </summary>
	internal static unsafe StringVector* ConstructStringVector(StringVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// _Val may be an element of this same vector, and growing with ReserveStringVector can move the storage. For
	/// that case the index is saved first: with first at 1000 and _Val at 1056, the index is 2, and
	/// after growth the source is found again at newFirst + 56.
	/// </summary>
	internal static unsafe void PushBackMovedString(StringVector* self, NarrowString* _Val)
	{
		uint oldEnd = (uint)(*(int*)((byte*)self + 4));
		// The test is half-open, [first, last), so a pointer equal to last counts as outside.
		bool isInside = (uint)_Val < oldEnd && (uint)(*(int*)self) <= (uint)_Val;
		if (isInside)
		{
			int index = ((int)_Val - *(int*)self) / 28;
			// The vector is full when last equals the end of storage; ReserveStringVector is asked for one more
			// slot.
			if ((int)oldEnd == *(int*)((byte*)self + 8))
			{
				ReserveStringVector(self, 1u);
			}
			NarrowString* source = (NarrowString*)(index * 28 + *(int*)self);
			NarrowString* slot = (NarrowString*)(*(int*)((byte*)self + 4));
			try
			{
				// The slot is set to the empty state before MoveAssignString, because that method
				// reads the destination's capacity.
				if (slot != null)
				{
					*(int*)((byte*)slot + 20) = 15;
					*(int*)((byte*)slot + 16) = 0;
					*(sbyte*)slot = 0;
					MoveAssignString(slot, source);
				}
			}
			catch
			{
				// The placement delete frees nothing, so this only rethrows; last is not advanced
				// and the size stays the same.
				delete(slot, slot);
				throw;
			}
			*(int*)((byte*)self + 4) += 28;
		}
		else
		{
			if ((int)oldEnd == *(int*)((byte*)self + 8))
			{
				ReserveStringVector(self, 1u);
			}
			NarrowString* slot = (NarrowString*)(*(int*)((byte*)self + 4));
			try
			{
				if (slot != null)
				{
					*(int*)((byte*)slot + 20) = 15;
					*(int*)((byte*)slot + 16) = 0;
					*(sbyte*)slot = 0;
					MoveAssignString(slot, _Val);
				}
			}
			catch
			{
				delete(slot, slot);
				throw;
			}
			*(int*)((byte*)self + 4) += 28;
		}
	}

	internal static unsafe void DestroyStringVector(StringVector* self)
	{
		TidyStringVector(self);
	}

	/// <summary>
	/// Divides the used bytes by the 28-byte stride, so 84 bytes give 3 strings.
	/// </summary>
	internal static unsafe uint StringVectorSize(StringVector* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 28);
	}

	/// <summary>
	/// No range check is made: the caller must keep _Pos below StringVectorSize.
	/// </summary>
	internal static unsafe NarrowString* StringVectorAt(StringVector* self, uint _Pos)
	{
		return (NarrowString*)((int)(_Pos * 28u) + *(int*)self);
	}

	/// <summary>
	/// Same aliasing and growth steps as PushBackMovedString, but the new slot is filled through
	/// AssignSubstring rather than by a move.
	/// </summary>
	internal static unsafe void PushBackString(StringVector* self, NarrowString* _Val)
	{
		uint oldEnd = (uint)(*(int*)((byte*)self + 4));
		bool isInside = (uint)_Val < oldEnd && (uint)(*(int*)self) <= (uint)_Val;
		if (isInside)
		{
			int index = ((int)_Val - *(int*)self) / 28;
			if ((int)oldEnd == *(int*)((byte*)self + 8))
			{
				ReserveStringVector(self, 1u);
			}
			NarrowString* source = (NarrowString*)(index * 28 + *(int*)self);
			NarrowString* slot = (NarrowString*)(*(int*)((byte*)self + 4));
			try
			{
				if (slot != null)
				{
					*(int*)((byte*)slot + 20) = 15;
					*(int*)((byte*)slot + 16) = 0;
					*(sbyte*)slot = 0;
					AssignSubstring(slot, source, 0u, uint.MaxValue);
				}
			}
			catch
			{
				delete(slot, slot);
				throw;
			}
			*(int*)((byte*)self + 4) += 28;
		}
		else
		{
			if ((int)oldEnd == *(int*)((byte*)self + 8))
			{
				ReserveStringVector(self, 1u);
			}
			NarrowString* slot = (NarrowString*)(*(int*)((byte*)self + 4));
			try
			{
				if (slot != null)
				{
					*(int*)((byte*)slot + 20) = 15;
					*(int*)((byte*)slot + 16) = 0;
					*(sbyte*)slot = 0;
					AssignSubstring(slot, _Val, 0u, uint.MaxValue);
				}
			}
			catch
			{
				delete(slot, slot);
				throw;
			}
			*(int*)((byte*)self + 4) += 28;
		}
	}

	internal static unsafe void DestroyParameterVector(ParameterVector* self)
	{
		TidyParameterVector(self);
	}

	internal static unsafe void DestroyGroupVector(GroupVector* self)
	{
		TidyGroupVector(self);
	}

	/// <summary>
	/// Each element is torn down by DestroyNestedRange before the block is freed, then all three
	/// pointers are zeroed.
	/// </summary>
	internal static unsafe void DestroyNestedVector(ColumnVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			DestroyNestedRange(self, (DoubleVector*)(*(int*)self), (DoubleVector*)(*(int*)((byte*)self + 4)));
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// The elements need no teardown, so only the block is freed.
	/// </summary>
	internal static unsafe void DestroyPlainVector(PointVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// The end position is the head node pointer kept at offset 0; the element count sits at offset
	/// 4.
	/// </summary>
	internal static unsafe StringListIterator* ListEnd(StringList* self, StringListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe uint ListSize(StringList* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	internal static unsafe bool ListIsEmpty(StringList* self)
	{
		return *(int*)((byte*)self + 4) == 0;
	}

	/// <summary>
	/// The value starts 8 bytes into a node, after the next link at 0 and the previous link at 4.
	/// </summary>
	internal static unsafe NarrowString* ListIteratorValue(StringListIterator* self)
	{
		return (NarrowString*)(*(int*)self + 8);
	}

	internal static unsafe bool ListConstIteratorsDiffer(StringListConstIterator* self, StringListConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Passes _Roff and _Count through to AssignSubstring; _Al is never used.
	/// </summary>
	internal static unsafe NarrowString* ConstructString(NarrowString* self, NarrowString* _Right, uint _Roff, uint _Count, CharAllocator* _Al)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		AssignSubstring(self, _Right, _Roff, _Count);
		return self;
	}

	/// <summary>
	/// Self-assignment is skipped because resetting self would also wipe the source. Otherwise
	/// self's heap text is freed, the contents are taken over, and _Right is reset to the empty
	/// inline state.
	/// </summary>
	internal static unsafe NarrowString* MoveAssignString(NarrowString* self, NarrowString* _Right)
	{
		if (self != _Right)
		{
			if (*(int*)((byte*)self + 20) >= 16)
			{
				delete(*(void**)self);
			}
			*(int*)((byte*)self + 20) = 15;
			*(int*)((byte*)self + 16) = 0;
			*(sbyte*)self = 0;
			// Short text is copied with length + 1 bytes so the terminator comes along ("hi" takes
			// 3 bytes); heap text is taken by moving the pointer and clearing _Right's copy of it.
			if (*(int*)((byte*)_Right + 20) < 16)
			{
				memmove(self, _Right, (uint)(*(int*)((byte*)_Right + 16) + 1));
			}
			else
			{
				*(int*)self = *(int*)_Right;
				*(int*)_Right = 0;
			}
			*(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
			*(int*)((byte*)self + 20) = *(int*)((byte*)_Right + 20);
			*(int*)((byte*)_Right + 20) = 15;
			*(int*)((byte*)_Right + 16) = 0;
			*(sbyte*)_Right = 0;
		}
		return self;
	}

	/// <summary>
	/// Appends through AppendSubstring with offset 0 and count uint.MaxValue, the same arguments AppendString
	/// uses.
	/// </summary>
	internal static unsafe NarrowString* AppendAssignString(NarrowString* self, NarrowString* _Right)
	{
		return AppendSubstring(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe NarrowString* AssignStringCopy(NarrowString* self, NarrowString* _Right)
	{
		return AssignSubstring(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe NarrowString* AssignCString(NarrowString* self, sbyte* _Ptr)
	{
		sbyte* cursor = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				cursor++;
			}
			while (*cursor != 0);
		}
		int count = (int)(cursor - _Ptr);
		return AssignChars(self, _Ptr, (uint)count);
	}

	/// <summary>
	/// The allocator helpers below keep no state: they return what they were given and do nothing
	/// else.
	/// </summary>
	internal static unsafe CharAllocator* GetStringAllocator(NarrowString* self, CharAllocator* result)
	{
		return result;
	}

	internal static unsafe StringValue* ConstructStringValue(StringValue* self, CharAllocator* _Al)
	{
		return self;
	}

	internal static unsafe void DestroyStringValue(StringValue* self)
	{
	}

	internal static unsafe CharAllocator* ConstructCharAllocator(CharAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe CharAllocator* ConstructCharAllocator(CharAllocator* self, CharAllocator* other)
	{
		return self;
	}

	internal static unsafe WideStringValue* ConstructWideStringValue(WideStringValue* self, WideCharAllocator* _Al)
	{
		return self;
	}

	internal static unsafe void DestroyWideStringValue(WideStringValue* self)
	{
	}

	[SpecialName]
	internal static unsafe WideCharAllocator* CopyWideCharAllocator(WideCharAllocator* self, WideCharAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Half-open test [first, last): true only for an address inside the used elements.
	/// </summary>
	internal static unsafe bool StringVectorContains(StringVector* self, NarrowString* _Ptr)
	{
		if ((uint)_Ptr < (uint)(*(int*)((byte*)self + 4)) && (uint)(*(int*)self) <= (uint)_Ptr)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Each used string gets the DestroyString reset, then the block is freed and the pointers are
	/// zeroed; if first equals last, the loop is skipped.
	/// </summary>
	internal static unsafe void TidyStringVector(StringVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			NarrowString* first = (NarrowString*)(*(int*)self);
			NarrowString* last = (NarrowString*)(*(int*)((byte*)self + 4));
			if (first != last)
			{
				NarrowString* current = first;
				do
				{
					if (*(int*)((byte*)current + 20) >= 16)
					{
						delete(*(void**)current);
					}
					*(int*)((byte*)current + 20) = 15;
					*(int*)((byte*)current + 16) = 0;
					*(sbyte*)current = 0;
					current = (NarrowString*)((byte*)current + 28);
				}
				while (current != last);
			}
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// Does nothing; no iterators are tracked here.
	/// </summary>
	internal static unsafe void OrphanStringRange(StringVector* self, NarrowString* first, NarrowString* last)
	{
	}

	internal static unsafe StringVectorValue* ConstructStringVectorValue(StringVectorValue* self, StringAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe void DestroyStringVectorValue(StringVectorValue* self)
	{
	}

	internal static unsafe StringAllocator* ConstructStringAllocator(StringAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe StringAllocator* ConstructStringAllocator(StringAllocator* self, StringAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Frees the block whose pointer is stored at offset 4.
	/// </summary>
	internal static unsafe void FreeTreeHead(ParameterTreeValue* self)
	{
		delete(*(void**)((byte*)self + 4));
	}

	/// <summary>
	/// Steps through the elements at a 240-byte stride, handing each to DestroyParameter before the block is
	/// freed.
	/// </summary>
	internal static unsafe void TidyParameterVector(ParameterVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			TParameter* first = (TParameter*)(*(int*)self);
			TParameter* last = (TParameter*)(*(int*)((byte*)self + 4));
			if (first != last)
			{
				TParameter* current = first;
				do
				{
					DestroyParameter(current);
					current = (TParameter*)((byte*)current + 240);
				}
				while (current != last);
			}
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe void DestroyParameterVectorValue(ParameterVectorValue* self)
	{
	}

	/// <summary>
	/// Group elements take 56 bytes each, and each one is passed to DestroyGroup before the block is freed.
	/// </summary>
	internal static unsafe void TidyGroupVector(GroupVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			TModuleDefinition.TGroup* first = (TModuleDefinition.TGroup*)(*(int*)self);
			TModuleDefinition.TGroup* last = (TModuleDefinition.TGroup*)(*(int*)((byte*)self + 4));
			if (first != last)
			{
				TModuleDefinition.TGroup* current = first;
				do
				{
					DestroyGroup(current);
					current = (TModuleDefinition.TGroup*)((byte*)current + 56);
				}
				while (current != last);
			}
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe void DestroyGroupVectorValue(GroupVectorValue* self)
	{
	}

	internal static unsafe void TidyNestedVector(ColumnVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			DestroyNestedRange(self, (DoubleVector*)(*(int*)self), (DoubleVector*)(*(int*)((byte*)self + 4)));
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe void DestroyNestedVectorValue(ColumnVectorValue* self)
	{
	}

	internal static unsafe void TidyPlainVector(PointVector* self)
	{
		if (*(void**)self != null)
		{
			ContainerOrphanAll((_Container_base0*)self);
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe void DestroyPlainVectorValue(PointVectorValue* self)
	{
	}

	/// <summary>
	/// Teardown is left entirely to TidyStringList.
	/// </summary>
	internal static unsafe void DestroyList(StringList* self)
	{
		TidyStringList(self);
	}

	internal static unsafe void FreeListHead(StringListValue* self)
	{
		delete(*(void**)self);
	}

	/// <summary>
	/// The next link sits at offset 0, so the node's own address is also the address of that field.
	/// </summary>
	internal static unsafe StringListNode._Node** ListNextNode(StringListNode._Node* _Pnode)
	{
		return (StringListNode._Node**)_Pnode;
	}

	internal static unsafe StringListIterator* ConstructListIterator(StringListIterator* result, StringListNode._Node* _Pnode, StringListValue* _Plist)
	{
		*(void**)result = _Pnode;
		return result;
	}

	internal static unsafe NarrowString* ListConstIteratorValue(StringListConstIterator* self)
	{
		return (NarrowString*)(*(int*)self + 8);
	}

	internal static unsafe bool ListConstIteratorsEqual(StringListConstIterator* self, StringListConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static unsafe NarrowString* AppendString(NarrowString* self, NarrowString* _Right)
	{
		return AppendSubstring(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe void DeallocateChars(CharAllocator* self, sbyte* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Stores the new length, then writes a 16-bit terminator at byte newsize*2 of the inline or
	/// heap buffer (length 3 puts it at byte 6).
	/// </summary>
	internal static unsafe void SetWideStringEnd(WideString* self, uint _Newsize)
	{
		*(int*)((byte*)self + 16) = (int)_Newsize;
		char* buffer;
		if (*(int*)((byte*)self + 20) >= 8)
		{
			buffer = (char*)(*(int*)self);
		}
		else
		{
			buffer = (char*)self;
		}
		*(short*)((byte*)buffer + (int)(_Newsize * 2u)) = 0;
	}

	internal static unsafe void DeallocateWideChars(WideCharAllocator* self, char* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Capacity is measured to the end of storage, not to last, so it is never below the size.
	/// </summary>
	internal static unsafe uint StringVectorCapacity(StringVector* self)
	{
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 28);
	}

	/// <summary>
	/// Fixed element limit, the same value StringVectorGrowTo and StringAllocatorMaxSize use.
	/// </summary>
	internal static unsafe uint StringVectorMaxSize(StringVector* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// Resets each string in [_First, _Last); offset 20 - 4 is the length field at 16. The vector's
	/// block is not freed.
	/// </summary>
	internal static unsafe void DestroyStringRange(StringVector* self, NarrowString* _First, NarrowString* _Last)
	{
		NarrowString* current = _First;
		if (_First != _Last)
		{
			do
			{
				if (*(int*)((byte*)current + 20) >= 16)
				{
					delete(*(void**)current);
				}
				*(int*)((byte*)current + 20) = 15;
				*(int*)((byte*)current + 20 - 4) = 0;
				*(sbyte*)current = 0;
				current = (NarrowString*)((byte*)current + 28);
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Grows by half the current capacity unless the caller needs more: capacity 10 gives 15, and a
	/// request for 20 returns 20.
	/// </summary>
	internal static unsafe uint StringVectorGrowTo(StringVector* self, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 28);
		uint half = capacity / 2;
		uint grown;
		// If adding half would pass the limit, grown becomes 0, so the requested _Count is
		// returned.
		if (153391689u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		if (grown < _Count)
		{
			result = _Count;
		}
		return result;
	}

	internal static unsafe void DeallocateStrings(StringAllocator* self, NarrowString* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// End position is the head node pointer kept at offset 4.
	/// </summary>
	internal static unsafe ParameterTreeIterator* TreeEnd(ParameterTree* self, ParameterTreeIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe void DeallocateTreeNode(ParameterTreeNodeAllocator* self, ParameterTreeNode._Node* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Calls DestroyParameter on every 240-byte element of the range but frees no memory.
	/// </summary>
	internal static unsafe void DestroyParameterRange(ParameterVector* self, TParameter* _First, TParameter* _Last)
	{
		TParameter* current = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyParameter(current);
				current = (TParameter*)((byte*)current + 240);
			}
			while (current != _Last);
		}
	}

	internal static unsafe void DeallocateParameters(ParameterAllocator* self, TParameter* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void DestroyGroupRange(GroupVector* self, TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last)
	{
		TModuleDefinition.TGroup* current = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyGroup(current);
				current = (TModuleDefinition.TGroup*)((byte*)current + 56);
			}
			while (current != _Last);
		}
	}

	internal static unsafe void DeallocateGroups(GroupAllocator* self, TModuleDefinition.TGroup* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Each 16-byte element holds three pointers; its buffer is freed when the first pointer is
	/// set, then all three are zeroed.
	/// </summary>
	internal static unsafe void DestroyNestedRange(ColumnVector* self, DoubleVector* _First, DoubleVector* _Last)
	{
		DoubleVector* current = _First;
		if (_First != _Last)
		{
			do
			{
				if (*(void**)current != null)
				{
					ContainerOrphanAll((_Container_base0*)current);
					delete(*(void**)current);
				}
				*(int*)current = 0;
				*(int*)((byte*)current + 8 - 4) = 0;
				*(int*)((byte*)current + 8) = 0;
				current = (DoubleVector*)((byte*)current + 16);
			}
			while (current != _Last);
		}
	}

	internal static unsafe void DeallocateNestedVectors(DoubleVectorAllocator* self, DoubleVector* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Does nothing: these elements need no teardown.
	/// </summary>
	internal static unsafe void DestroyPlainRange(PointVector* self, Point* _First, Point* _Last)
	{
	}

	internal static unsafe void DeallocatePlainItems(PointAllocator* self, Point* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// The previous link is at offset 4, just after next.
	/// </summary>
	internal static unsafe StringListNode._Node** ListPreviousNode(StringListNode._Node* _Pnode)
	{
		return (StringListNode._Node**)((byte*)_Pnode + 4);
	}

	internal static unsafe NarrowString* ListNodeValue(StringListNode._Node* _Pnode)
	{
		return (NarrowString*)((byte*)_Pnode + 8);
	}

	internal static unsafe void DeallocateListNode(StringListNodeAllocator* self, StringListNode._Node* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe StringListConstIterator* ConstructListConstIterator(StringListConstIterator* result, StringListNode._Node* _Pnode, StringListValue* _Plist)
	{
		*(void**)result = _Pnode;
		return result;
	}

	internal static unsafe StringListNode._Node* ListIteratorNode(StringListUncheckedConstIterator* self)
	{
		return (StringListNode._Node*)(*(int*)self);
	}

	internal static unsafe uint StringMaxSize(NarrowString* self)
	{
		return 4294967294u;
	}

	/// <summary>
	/// Null gives false. Otherwise true only for an address in [text, text + length), so the
	/// terminator's own position counts as outside.
	/// </summary>
	internal static unsafe bool StringContainsPointer(NarrowString* self, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			sbyte* start;
			if ((uint)(*(int*)((byte*)self + 20)) >= 16u)
			{
				start = (sbyte*)(*(int*)self);
			}
			else
			{
				start = (sbyte*)self;
			}
			if (!(_Ptr < start))
			{
				sbyte* text;
				if ((uint)(*(int*)((byte*)self + 20)) >= 16u)
				{
					text = (sbyte*)(*(int*)self);
				}
				else
				{
					text = (sbyte*)self;
				}
				if (text + *(int*)((byte*)self + 16) > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal static unsafe uint WideStringMaxSize(WideString* self)
	{
		return 2147483646u;
	}

	/// <summary>
	/// Passes the count to AllocateStringArray with a second argument of 0.
	/// </summary>
	internal static unsafe NarrowString* AllocateStrings(StringAllocator* self, uint _Count)
	{
		return AllocateStringArray(_Count, 0);
	}

	internal static unsafe uint StringAllocatorMaxSize(StringAllocator* self)
	{
		return 153391689u;
	}

	/// <summary>
	/// The head node, whose pointer is kept at offset 4, stores leftmost in its left slot, root in
	/// its parent slot and rightmost in its right slot.
	/// </summary>
	internal static unsafe ParameterTreeNode._Node** TreeLeftmost(ParameterTree* self)
	{
		return (ParameterTreeNode._Node**)(*(int*)((byte*)self + 4));
	}

	internal static unsafe StringListUncheckedConstIterator* ConstructListNodeIterator(StringListUncheckedConstIterator* result, StringListNode._Node* _Pnode, StringListValue* _Plist)
	{
		*(void**)result = _Pnode;
		return result;
	}

	internal static unsafe ParameterTreeIterator* ConstructTreeIterator(ParameterTreeIterator* result, ParameterTreeNode._Node* _Pnode, ParameterTreeValue* _Plist)
	{
		*(void**)result = _Pnode;
		return result;
	}

	internal static unsafe bool TreeIteratorsEqual(ParameterTreeConstIterator* self, ParameterTreeConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static unsafe bool TreeIteratorsDiffer(ParameterTreeConstIterator* self, ParameterTreeConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe uint CharAllocatorMaxSize(CharAllocator* self)
	{
		return uint.MaxValue;
	}

	internal static unsafe char* AllocateWideChars(WideCharAllocator* self, uint _Count)
	{
		return AllocateWideCharArray(_Count, 0);
	}

	internal static unsafe uint WideCharAllocatorMaxSize(WideCharAllocator* self)
	{
		return 2147483647u;
	}

	internal static unsafe ParameterTreeNode._Node** TreeRightmost(ParameterTree* self)
	{
		return (ParameterTreeNode._Node**)(*(int*)((byte*)self + 4) + 8);
	}

	internal static unsafe ParameterTreeNode._Node** TreeRoot(ParameterTree* self)
	{
		return (ParameterTreeNode._Node**)(*(int*)((byte*)self + 4) + 4);
	}

	/// <summary>
	/// A node holds left, parent and right at 0, 4 and 8 and the value from offset 16; the colour
	/// byte is at 288 and the nil flag at 289.
	/// </summary>
	internal static unsafe sbyte* TreeNodeColor(ParameterTreeNode._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 288);
	}

	internal static unsafe sbyte* TreeNodeIsNil(ParameterTreeNode._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 289);
	}

	internal static unsafe ParameterTreeNode._Node** TreeNodeLeft(ParameterTreeNode._Node* _Pnode)
	{
		return (ParameterTreeNode._Node**)_Pnode;
	}

	internal static unsafe ParameterTreeNode._Node** TreeNodeParent(ParameterTreeNode._Node* _Pnode)
	{
		return (ParameterTreeNode._Node**)((byte*)_Pnode + 4);
	}

	internal static unsafe ParameterTreeNode._Node** TreeNodeRight(ParameterTreeNode._Node* _Pnode)
	{
		return (ParameterTreeNode._Node**)((byte*)_Pnode + 8);
	}

	internal static unsafe ParameterTreePair* TreeNodeValue(ParameterTreeNode._Node* _Pnode)
	{
		return (ParameterTreePair*)((byte*)_Pnode + 16);
	}

	internal static unsafe ParameterTreeConstIterator* ConstructTreeConstIterator(ParameterTreeConstIterator* result, ParameterTreeNode._Node* _Pnode, ParameterTreeValue* _Plist)
	{
		*(void**)result = _Pnode;
		return result;
	}

	/// <summary>
	/// Setup is left to InitIterator, then self is returned.
	/// </summary>
	internal static unsafe ParameterTreeConstIterator* ConstructTreeIteratorDefault(ParameterTreeConstIterator* self)
	{
		InitIterator((ParameterTreeUncheckedConstIterator*)self);
		return self;
	}
}
