/*
 * Low-level helpers over fixed 32-bit memory layouts: fill and overlapping-move routines for
 * arrays of 4-byte pointers and ints, iterator and range helpers for vectors of 28-byte string
 * cells, int-buffer allocation and assignment, dispose helpers for graphics, texture and
 * simulation objects, controller parameter math, and Windows Forms message boxes. Vectors are read
 * by offset: the word at +0 is copied into iterators as their container word, and +12, +16 and +20
 * hold the first, last and end-of-storage pointers, as ReserveSlotBuffer sets them. Iterators pair
 * that container word with a pointer word at +4, and the range helpers call
 * _invalid_parameter_noinfo when bounds or containers don't match. Dispose helpers release an
 * object's contents first and delete the object itself only when bit 0 of flags is set.
 */
using System;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Fills _Count consecutive 4-byte slots starting at _First with the 32-bit value read from
	/// _Val; the iterator tags are not read and only select this overload. A count of 0 writes
	/// nothing because the if guards the do-while. Example: _Count 3 writes the slots at _First,
	/// _First + 4 and _First + 8.
	/// </summary>
	internal static unsafe void CopyGroupsForward(SPACE_GROUPE** _First, uint _Count, SPACE_GROUPE** _Val, std.random_access_iterator_tag category, std._Range_checked_iterator_tag checkedTag)
	{
		SPACE_GROUPE** current;
		uint remaining = _Count;
		current = _First;
		if (0U < _Count)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				// The step is a fixed 4 bytes, so each slot is handled as a 32-bit pointer
				// whatever the declared element type.
				current = (SPACE_GROUPE**)((byte*)current + 4);
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Returns tag unchanged; the iterator argument is not read.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* UnwrapTagPointer(std.random_access_iterator_tag* tag, std.basic_string*** iterator)
	{
		return tag;
	}

	/// <summary>
	/// The same 4-byte fill as CopyGroupsForward over slots holding string-cell pointers; every
	/// slot receives the same pointer value, not a copy of the cell it points to.
	/// </summary>
	internal static unsafe void CopyCellsForward(std.basic_string** _First, uint _Count, std.basic_string** _Val, std.random_access_iterator_tag category, std._Range_checked_iterator_tag checkedTag)
	{
		std.basic_string** current;
		uint remaining = _Count;
		current = _First;
		if (0U < _Count)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = (std.basic_string**)((byte*)current + 4);
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Returns tag unchanged; the goal iterator argument is not read.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* UnwrapGoalTagPointer(std.random_access_iterator_tag* tag, GOAL_AREA*** iterator)
	{
		return tag;
	}

	/// <summary>
	/// Fills _Count goal-pointer slots with the value at _Val, 4 bytes at a time; a zero count
	/// leaves memory untouched.
	/// </summary>
	internal static unsafe void CopyGoalsForward(GOAL_AREA** _First, uint _Count, GOAL_AREA** _Val, std.random_access_iterator_tag category, std._Range_checked_iterator_tag checkedTag)
	{
		GOAL_AREA** current;
		uint remaining = _Count;
		current = _First;
		if (0U < _Count)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = (GOAL_AREA**)((byte*)current + 4);
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Moves the 4-byte entries in [_First, _Last) to _Dest with memmove_s, so source and
	/// destination may overlap, and returns the address just past the last written entry. Example:
	/// _Last 12 bytes after _First gives count 3, byteCount 12 and a result of _Dest + 12. The
	/// allocator argument is not read.
	/// </summary>
	internal static unsafe POLY_FRAME** MoveFramesForward(POLY_FRAME** _First, POLY_FRAME** _Last, POLY_FRAME** _Dest, std.FrameAllocator* _Al)
	{
		int byteCount;
		// Shifting the byte distance right by 2 turns it into an entry count, dropping any
		// remainder smaller than one entry.
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		// For an empty range the result is _Dest itself and memmove_s is not called.
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (POLY_FRAME**)end;
	}

	/// <summary>
	/// The same overlapping move as MoveFramesForward, for file-pointer entries.
	/// </summary>
	internal static unsafe POLY_FILE** MoveFilesForward(POLY_FILE** _First, POLY_FILE** _Last, POLY_FILE** _Dest, std.FileAllocator* _Al)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (POLY_FILE**)end;
	}

	/// <summary>
	/// The same overlapping move as MoveFramesForward, for group-pointer entries.
	/// </summary>
	internal static unsafe SPACE_GROUPE** MoveGroupsForward(SPACE_GROUPE** _First, SPACE_GROUPE** _Last, SPACE_GROUPE** _Dest, std.GroupAllocator* _Al)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (SPACE_GROUPE**)end;
	}

	/// <summary>
	/// The same overlapping move as MoveFramesForward, for goal-pointer entries.
	/// </summary>
	internal static unsafe GOAL_AREA** MoveGoalsForward(GOAL_AREA** _First, GOAL_AREA** _Last, GOAL_AREA** _Dest, std.GoalAllocator* _Al)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (GOAL_AREA**)end;
	}

	/// <summary>
	/// Writes the int at _Val into _Count consecutive ints, advancing _First itself; _First is a
	/// by-value parameter, so the caller's pointer does not move.
	/// </summary>
	internal static unsafe void CopyIntsForwardChecked(int* _First, uint _Count, int* _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*_First = *_Val;
				_Count -= 1U;
				_First = (int*)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// 4-byte fill for frame-pointer slots, with the same zero-count guard as
	/// CopyIntsForwardChecked.
	/// </summary>
	internal static unsafe void CopyFramesChecked(POLY_FRAME** _First, uint _Count, POLY_FRAME** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = (POLY_FRAME**)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// 4-byte fill for file-pointer slots.
	/// </summary>
	internal static unsafe void CopyFilesChecked(POLY_FILE** _First, uint _Count, POLY_FILE** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = (POLY_FILE**)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// 4-byte fill for group-pointer slots; the body matches CopyGroupsForward except that _First
	/// itself is advanced.
	/// </summary>
	internal static unsafe void CopyGroupsForwardChecked(SPACE_GROUPE** _First, uint _Count, SPACE_GROUPE** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = (SPACE_GROUPE**)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// 4-byte fill for string-cell-pointer slots.
	/// </summary>
	internal static unsafe void CopyCellsForwardChecked(std.basic_string** _First, uint _Count, std.basic_string** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = (std.basic_string**)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// 4-byte fill for goal-pointer slots.
	/// </summary>
	internal static unsafe void CopyGoalsForwardChecked(GOAL_AREA** _First, uint _Count, GOAL_AREA** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = (GOAL_AREA**)((byte*)_First + 4);
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// Has the same body as MoveFramesForward; the allocator and the two tags only select the
	/// overload.
	/// </summary>
	internal static unsafe POLY_FRAME** MoveFramesChecked(POLY_FRAME** _First, POLY_FRAME** _Last, POLY_FRAME** _Dest, std.FrameAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (POLY_FRAME**)end;
	}

	/// <summary>
	/// Has the same body as MoveFilesForward; the extra arguments are not read.
	/// </summary>
	internal static unsafe POLY_FILE** MoveFilesChecked(POLY_FILE** _First, POLY_FILE** _Last, POLY_FILE** _Dest, std.FileAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (POLY_FILE**)end;
	}

	/// <summary>
	/// Has the same body as MoveGroupsForward; the extra arguments are not read.
	/// </summary>
	internal static unsafe SPACE_GROUPE** MoveGroupsChecked(SPACE_GROUPE** _First, SPACE_GROUPE** _Last, SPACE_GROUPE** _Dest, std.GroupAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (SPACE_GROUPE**)end;
	}

	/// <summary>
	/// Has the same body as MoveGoalsForward; the extra arguments are not read.
	/// </summary>
	internal static unsafe GOAL_AREA** MoveGoalsChecked(GOAL_AREA** _First, GOAL_AREA** _Last, GOAL_AREA** _Dest, std.GoalAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (GOAL_AREA**)end;
	}

	/// <summary>
	/// Sets the iterator's container word to 0, which IteratorIsValid then reports as false.
	/// </summary>
	internal static unsafe std._Iterator_base_aux* ResetIteratorBase(std._Iterator_base_aux* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	/// <summary>
	/// Copies the container's first word into the iterator, so afterwards IteratorsEqual matches it
	/// with any other iterator holding that word.
	/// </summary>
	internal static unsafe void AssignIteratorBase(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont)
	{
		*(int*)iterator = *(int*)_Pcont;
	}

	/// <summary>
	/// Stores the container's address in the first word of aux; GetAuxContainer reads it back.
	/// </summary>
	internal static unsafe std._Aux_cont* InitAuxContainer(std._Aux_cont* aux, std._Container_base_aux* _Pcont)
	{
		*(int*)aux = (int)_Pcont;
		return aux;
	}

	/// <summary>
	/// An empty two-argument delete paired with AllocateAt, which allocates nothing.
	/// AllocateIntProxy and AllocateSlotProxy call it on their cleanup path.
	/// </summary>
	internal static unsafe void delete(void* _Ptr, void* place)
	{
	}

	/// <summary>
	/// Placement-style allocation: returns _Where as is, and size is ignored.
	/// </summary>
	internal static unsafe void* AllocateAt(uint size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe std._Container_base_aux* GetContainerBase(std._Container_base_aux* container)
	{
		return container;
	}

	/// <summary>
	/// Compares only the first words, that is, the container words.
	/// </summary>
	internal static unsafe bool IteratorsEqual(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other)
	{
		return *(int*)iterator == *(int*)_Other;
	}

	internal static unsafe std._Container_base_aux* GetAuxContainer(std._Aux_cont* aux)
	{
		return (std._Container_base_aux*)(*(int*)aux);
	}

	/// <summary>
	/// True only when the first word is nonzero.
	/// </summary>
	internal static unsafe bool IteratorIsValid(std._Iterator_base_aux* iterator)
	{
		bool result;
		if (*(int*)iterator == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Has no body, so nothing is released.
	/// </summary>
	internal static unsafe void DestroyContainerBase(std._Container_base_aux* container)
	{
	}

	/// <summary>
	/// Shows a modal OK box with the stop-sign icon and blocks until it is closed; each message
	/// helper uses its own fixed caption.
	/// </summary>
	internal static void MsgError(string msg)
	{
		MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// Modal OK box with the exclamation icon.
	/// </summary>
	internal static void MsgWarning(string msg)
	{
		MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// Modal OK box with the information icon.
	/// </summary>
	internal static void MsgInfo(string msg)
	{
		MessageBox.Show(msg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Only the Yes and No buttons are offered, and the caller branches on the returned
	/// DialogResult.
	/// </summary>
	internal static DialogResult MsgYesNo(string msg)
	{
		return MessageBox.Show(msg, "選択", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	}

	/// <summary>
	/// The color is set before the text because assigning SelectedText inserts at the current
	/// selection with the current SelectionColor; reversing the two lines would give the new text
	/// the previous color.
	/// </summary>
	internal static void RichMessage(System.Windows.Forms.RichTextBox rtext, System.Drawing.Color col, string msg)
	{
		rtext.SelectionColor = col;
		rtext.SelectedText = msg;
	}

	/// <summary>
	/// Builds a begin iterator in range: word 0 gets the vector's container word and word 4 the
	/// first pointer at +12. A first pointer past the last pointer at +16 goes to
	/// _invalid_parameter_noinfo before either field is written.
	/// </summary>
	internal static unsafe std.StringIterator* GetVectorBegin(std.StringVector* vector, std.StringIterator* range)
	{
		std.basic_string* first = (std.basic_string*)(*(int*)((byte*)vector + 12));
		*(int*)range = 0;
		if (!(first <= (std.basic_string*)(*(int*)((byte*)vector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)vector;
		*(int*)((byte*)range + 4) = (int)first;
		return range;
	}

	/// <summary>
	/// End iterator: the same steps as GetVectorBegin, except that word 4 gets the last pointer at
	/// +16.
	/// </summary>
	internal static unsafe std.StringIterator* GetVectorEnd(std.StringVector* vector, std.StringIterator* range)
	{
		std.basic_string* last = (std.basic_string*)(*(int*)((byte*)vector + 16));
		*(int*)range = 0;
		if (!((std.basic_string*)(*(int*)((byte*)vector + 12)) <= last))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)vector;
		*(int*)((byte*)range + 4) = (int)last;
		return range;
	}

	/// <summary>
	/// Wraps _Ptr as an iterator of _Pvector after checking that the vector is non-null and first
	/// &lt;= _Ptr &lt;= last; _Ptr equal to last is allowed and gives an end iterator.
	/// </summary>
	internal static unsafe std.StringIterator* MakeVectorRange(std.StringIterator* range, std.basic_string* _Ptr, std._Container_base_aux* _Pvector)
	{
		*(int*)range = 0;
		if (_Pvector == null || (std.basic_string*)(*(int*)((byte*)_Pvector + 12)) > _Ptr || !(_Ptr <= (std.basic_string*)(*(int*)((byte*)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)_Pvector;
		*(int*)((byte*)range + 4) = (int)_Ptr;
		return range;
	}

	/// <summary>
	/// Passes the offset to AdvanceCellIterator through a cast to the const iterator type, which
	/// has the same two-word layout, and returns the same iterator.
	/// </summary>
	internal static unsafe std.StringIterator* AdvanceIterator(std.StringIterator* iterator, int _Off)
	{
		AdvanceCellIterator((std.StringConstIterator*)(void*)iterator, _Off);
		return iterator;
	}

	/// <summary>
	/// Both iterators must belong to the same nonzero container, or _invalid_parameter_noinfo is
	/// called; equality then compares only the pointer words at +4.
	/// </summary>
	internal static unsafe bool RangesEqual(std.StringConstIterator* range, std.StringConstIterator* _Right)
	{
		uint container = (uint)(*(int*)range);
		bool hasContainer;
		if (container == 0U)
		{
			hasContainer = false;
		}
		else
		{
			hasContainer = true;
		}
		if (!hasContainer || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)range + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// The same checks and layout as MakeVectorRange, written into a const iterator.
	/// </summary>
	internal static unsafe std.StringConstIterator* MakeCheckedRange(std.StringConstIterator* range, std.basic_string* _Ptr, std._Container_base_aux* _Pvector)
	{
		*(int*)range = 0;
		if (_Pvector == null || (std.basic_string*)(*(int*)((byte*)_Pvector + 12)) > _Ptr || !(_Ptr <= (std.basic_string*)(*(int*)((byte*)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)_Pvector;
		*(int*)((byte*)range + 4) = (int)_Ptr;
		return range;
	}

	/// <summary>
	/// Has the same body as RangesEqual.
	/// </summary>
	internal static unsafe bool RangesEqualChecked(std.StringConstIterator* range, std.StringConstIterator* _Right)
	{
		uint container = (uint)(*(int*)range);
		bool hasContainer;
		if (container == 0U)
		{
			hasContainer = false;
		}
		else
		{
			hasContainer = true;
		}
		if (!hasContainer || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)range + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Assigns each 28-byte cell of [_First, _Last) to the matching cell at _Dest through
	/// AssignString, front to back, and returns _Dest moved forward by the same number of cells.
	/// Example: an 84-byte range is 3 cells, so the result is _Dest + 84.
	/// </summary>
	internal static unsafe std.basic_string* CopyCellRange(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest)
	{
		std.basic_string* result = (std.basic_string*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		std.basic_string* current = _First;
		if (_First != _Last)
		{
			// A constant byte offset maps each source cell to its destination, so only one pointer
			// walks the range.
			long offset = (byte*)_Dest - (byte*)_First;
			do
			{
				AssignString((std.basic_string*)((byte*)current + offset), current);
				current = (std.basic_string*)((byte*)current + 28);
			}
			while (current != _Last);
		}
		return result;
	}

	/// <summary>
	/// Reads the slot and returns the cell pointer stored in it.
	/// </summary>
	internal static unsafe std.basic_string* GetCellAt(std.basic_string** _It)
	{
		return (std.basic_string*)(*(int*)_It);
	}

	/// <summary>
	/// Returns tag unchanged; neither iterator is read.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* UnwrapCellTag(std.random_access_iterator_tag* tag, std.basic_string** first, std.basic_string** last)
	{
		return tag;
	}

	/// <summary>
	/// Has the same body as CopyCellRange, so it runs front to back; when the destination starts
	/// inside the source, MoveCellRangeBackward is the variant that reads every source cell before
	/// overwriting it.
	/// </summary>
	internal static unsafe std.basic_string* CopyCellRangeChecked(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.random_access_iterator_tag category, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		std.basic_string* result = (std.basic_string*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		std.basic_string* current = _First;
		if (_First != _Last)
		{
			long offset = (byte*)_Dest - (byte*)_First;
			do
			{
				AssignString((std.basic_string*)((byte*)current + offset), current);
				current = (std.basic_string*)((byte*)current + 28);
			}
			while (current != _Last);
		}
		return result;
	}

	/// <summary>
	/// Has the same body as GetCellAt; the tag is not read.
	/// </summary>
	internal static unsafe std.basic_string* GetCellAtChecked(std.basic_string** _It, std._Unchanged_checked_iterator_base_type_tag baseTag)
	{
		return (std.basic_string*)(*(int*)_It);
	}

	/// <summary>
	/// Walks _Dest and _First together and returns where _Dest stopped, one cell past the last
	/// write; an empty range returns _Dest unchanged.
	/// </summary>
	internal static unsafe std.basic_string* CopyCellRangeFast(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.forward_iterator_tag category, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		if (_First != _Last)
		{
			do
			{
				AssignString(_Dest, _First);
				_Dest = (std.basic_string*)((byte*)_Dest + 28);
				_First = (std.basic_string*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Frees only the string held at +12 of the set-up object.
	/// </summary>
	internal static unsafe void ResetSetUp(OpenGLSetUp* setUp)
	{
		FreeString((std.basic_string*)((byte*)setUp + 12));
	}

	/// <summary>
	/// Zeroes the header word, the fields at +20, +24 and +28, and the byte at +32, so
	/// FreeTextureData finds null pointers and frees nothing for a texture that was never filled.
	/// </summary>
	internal static unsafe TEXTURE_RAW_DATA* InitTextureData(TEXTURE_RAW_DATA* texture)
	{
		*(int*)texture = 0;
		*(int*)((byte*)texture + 24) = 0;
		*(int*)((byte*)texture + 20) = 0;
		*(sbyte*)((byte*)texture + 32) = 0;
		*(int*)((byte*)texture + 28) = 0;
		return texture;
	}

	/// <summary>
	/// Frees the blocks at +24 and +28 and nulls each pointer, so a second call finds zeros and
	/// frees nothing again.
	/// </summary>
	internal static unsafe void FreeTextureData(TEXTURE_RAW_DATA* texture)
	{
		uint pixels = (uint)(*(int*)((byte*)texture + 24));
		if (pixels != 0U)
		{
			free((void*)pixels);
			*(int*)((byte*)texture + 24) = 0;
		}
		uint extra = (uint)(*(int*)((byte*)texture + 28));
		if (extra != 0U)
		{
			free((void*)extra);
			*(int*)((byte*)texture + 28) = 0;
		}
	}

	internal static unsafe void DisposeScreenShot(GL_ScreenShot* screenShot)
	{
		// A value of -1 at +80 skips StopScreenShot; ReleaseScreenShot always runs.
		if (*(int*)((byte*)screenShot + 80) != -1)
		{
			StopScreenShot(screenShot);
		}
		ReleaseScreenShot(screenShot);
	}

	/// <summary>
	/// Deletes the 256 consecutive display-list names starting at the base name stored at +4.
	/// </summary>
	internal static unsafe void DeleteTextLists(MyGL2DTEXT* text)
	{
		glDeleteLists((uint)(*(int*)((byte*)text + 4)), 256);
	}

	/// <summary>
	/// Constructor-style wrapper: BuildSimulation fills the memory at simulation, and the same
	/// pointer is returned.
	/// </summary>
	internal static unsafe ODE_SIM* InitOdeSimulation(ODE_SIM* simulation, char* exe_dir, int mode)
	{
		BuildSimulation(simulation, exe_dir, mode);
		return simulation;
	}

	/// <summary>
	/// Destructor-style helper: ReleaseSimMode tears down the contents, then bit 0 of flags decides
	/// whether the object's own memory is deleted as well. Example: flags 1 releases and deletes,
	/// while flags 0 only releases; the pointer is returned in both cases.
	/// </summary>
	internal static unsafe void* DisposeSimMode(SIM_MODE* simMode, uint flags)
	{
		ReleaseSimMode(simMode);
		if ((flags & 1U) != 0U)
		{
			delete(simMode);
		}
		return simMode;
	}

	/// <summary>
	/// The same release-then-optional-delete pattern, using ReleaseDrawStack.
	/// </summary>
	internal static unsafe void* DisposeDrawStack(OpenGL_DRAW_STACK* drawStack, uint flags)
	{
		ReleaseDrawStack(drawStack);
		if ((flags & 1U) != 0U)
		{
			delete(drawStack);
		}
		return drawStack;
	}

	/// <summary>
	/// Deletes the 256 display lists as DeleteTextLists does, then deletes the object when bit 0 of
	/// flags is set.
	/// </summary>
	internal static unsafe void* DisposeTextOverlay(MyGL2DTEXT* text, uint flags)
	{
		glDeleteLists((uint)(*(int*)((byte*)text + 4)), 256);
		if ((flags & 1U) != 0U)
		{
			delete(text);
		}
		return text;
	}

	/// <summary>
	/// Runs DisposeScreenShot's stop-and-release sequence, then deletes the object when bit 0 of
	/// flags is set.
	/// </summary>
	internal static unsafe void* DisposeScreenShotAndFree(GL_ScreenShot* screenShot, uint flags)
	{
		if (*(int*)((byte*)screenShot + 80) != -1)
		{
			StopScreenShot(screenShot);
		}
		ReleaseScreenShot(screenShot);
		if ((flags & 1U) != 0U)
		{
			delete(screenShot);
		}
		return screenShot;
	}

	/// <summary>
	/// Frees the string at +12 as ResetSetUp does, then deletes the set-up object when bit 0 is
	/// set.
	/// </summary>
	internal static unsafe void* DisposeSetUp(OpenGLSetUp* setUp, uint flags)
	{
		FreeString((std.basic_string*)((byte*)setUp + 12));
		if ((flags & 1U) != 0U)
		{
			delete(setUp);
		}
		return setUp;
	}

	/// <summary>
	/// Performs the same frees and nulling as FreeTextureData before the optional delete on bit 0.
	/// </summary>
	internal static unsafe void* DisposeTextureData(TEXTURE_RAW_DATA* texture, uint flags)
	{
		uint pixels = (uint)(*(int*)((byte*)texture + 24));
		if (pixels != 0U)
		{
			free((void*)pixels);
			*(int*)((byte*)texture + 24) = 0;
		}
		uint extra = (uint)(*(int*)((byte*)texture + 28));
		if (extra != 0U)
		{
			free((void*)extra);
			*(int*)((byte*)texture + 28) = 0;
		}
		if ((flags & 1U) != 0U)
		{
			delete(texture);
		}
		return texture;
	}

	/// <summary>
	/// Runs FreeSimulation, then deletes the object when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DisposeOdeSimulation(ODE_SIM* simulation, uint flags)
	{
		FreeSimulation(simulation);
		if ((flags & 1U) != 0U)
		{
			delete(simulation);
		}
		return simulation;
	}

	/// <summary>
	/// Deletes the block whose address is stored in the holder's first word; the holder itself is
	/// left unchanged.
	/// </summary>
	internal static unsafe void ReleaseVectorPointer(std.VectorProxyHolder* holder)
	{
		delete((void*)(*(int*)holder));
	}

	/// <summary>
	/// Deletes the data block at +12 if there is one, then zeroes first, last and end, so the
	/// buffer reads as empty with no capacity.
	/// </summary>
	internal static unsafe void ClearRobotBuffer(std.RobotVector* buffer)
	{
		uint data = (uint)(*(int*)((byte*)buffer + 12));
		if (data != 0U)
		{
			delete((void*)data);
		}
		*(int*)((byte*)buffer + 12) = 0;
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
	}

	/// <summary>
	/// Deletes the block addressed by the holder's first word, as ReleaseVectorPointer does.
	/// </summary>
	internal static unsafe void ReleaseIteratorPointer(std.IteratorProxyHolder* holder)
	{
		delete((void*)(*(int*)holder));
	}

	/// <summary>
	/// Has no body; no entry in the range is deleted or changed.
	/// </summary>
	internal static unsafe void NoOpRobotRange(std.RobotVector* buffer, ROBOT** _First, ROBOT** _Last)
	{
	}

	/// <summary>
	/// Deletes the block at _Ptr; count and the allocator are not read.
	/// </summary>
	internal static unsafe void FreeRobotPointer(std.RobotAllocator* allocator, ROBOT** _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void NoOpRobotRangeAlloc(ROBOT** _First, ROBOT** _Last, std.RobotAllocator* _Al)
	{
	}

	/// <summary>
	/// Returns a default tag; neither iterator is read.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag UnwrapRobotTag(ROBOT*** first, ROBOT*** last)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void NoOpRobotRangeAllocTag(ROBOT** _First, ROBOT** _Last, std.RobotAllocator* _Al, std._Scalar_ptr_iterator_tag pointerTag)
	{
	}

	/// <summary>
	/// Returns the int stored at +20 of the header.
	/// </summary>
	internal static unsafe int GetMathHeaderValue(MATHEAD* header)
	{
		return *(int*)((byte*)header + 20);
	}

	/// <summary>
	/// Returns a pointer to element _Pos of the int buffer; the size is (last - first) / 4, read
	/// from +16 and +12, and any position at or past it goes to _invalid_parameter_noinfo. Example:
	/// 12 bytes between first and last give size 3, so _Pos 3 is rejected and _Pos 2 returns first
	/// + 8.
	/// </summary>
	internal static unsafe int* GetIndexedInt(std.BufferSlot* buffer, uint _Pos)
	{
		if (_Pos >= (uint)(*(int*)((byte*)buffer + 16) - *(int*)((byte*)buffer + 12) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (int*)((int)(_Pos * 4U) + *(int*)((byte*)buffer + 12));
	}

	/// <summary>
	/// Deletes the block addressed by the holder's first word.
	/// </summary>
	internal static unsafe void ReleaseIntPointer(std.IntProxyHolder* holder)
	{
		delete((void*)(*(int*)holder));
	}

	/// <summary>
	/// Leaves the buffer empty but able to hold _Capacity ints: first and last point at the new
	/// block, and end is block + _Capacity * 4. A _Capacity of 0 returns false with all three
	/// pointers zeroed. Example: _Capacity 5 puts end 20 bytes past first.
	/// </summary>
	internal static unsafe bool ReserveSlotBuffer(std.BufferSlot* buffer, uint _Capacity)
	{
		*(int*)((byte*)buffer + 12) = 0;
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
		if (_Capacity == 0U)
		{
			return false;
		}
		// 1073741823 is the largest count whose byte size, count times 4, still fits in 32 bits.
		// Larger requests go to ThrowVectorTooLong before anything is allocated.
		if (1073741823U < _Capacity)
		{
			ThrowVectorTooLong();
		}
		// The allocator is read from +8 inside the buffer.
		int* block = AllocateSlots((std.IntAllocator*)((byte*)buffer + 8), _Capacity);
		*(int*)((byte*)buffer + 12) = (int)block;
		*(int*)((byte*)buffer + 16) = (int)block;
		*(int*)((byte*)buffer + 20) = (int)_Capacity * 4 + (int)block;
		return true;
	}

	/// <summary>
	/// Deletes the data block at +12 if there is one and zeroes first, last and end, as
	/// ClearRobotBuffer does.
	/// </summary>
	internal static unsafe void ClearSlotBuffer(std.BufferSlot* buffer)
	{
		uint data = (uint)(*(int*)((byte*)buffer + 12));
		if (data != 0U)
		{
			delete((void*)data);
		}
		*(int*)((byte*)buffer + 12) = 0;
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
	}

	internal static unsafe std.IntProxyHolder* AllocateIntProxy(std.IntProxyHolder* handle, std.IntAllocator* _Al)
	{
		void* memory = @new(4U);
		std._Aux_cont* aux;
		std._Aux_cont* placed = (std._Aux_cont*)memory;
		bool constructed = false;
		try
		{
			if (memory != null)
			{
				*(int*)memory = (int)handle;
				aux = (std._Aux_cont*)memory;
			}
			else
			{
				aux = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// Reached only when the try exits before constructed is set, and it passes the
				// memory to the empty two-argument delete.
				delete(placed, memory);
			}
		}
		*(int*)handle = (int)aux;
		return handle;
	}

	/// <summary>
	/// Deletes the block addressed by the holder's first word.
	/// </summary>
	internal static unsafe void ReleaseHandleBuffer(std.SlotProxyHolder* holder)
	{
		delete((void*)(*(int*)holder));
	}

	internal static unsafe std.IntAllocator* UnwrapIntAllocator(std.IntAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// The same mutual-pointer setup as AllocateIntProxy, for the slot proxy.
	/// </summary>
	internal static unsafe std.SlotProxyHolder* AllocateSlotProxy(std.SlotProxyHolder* handle, std.IntAllocator* _Al)
	{
		void* memory = @new(4U);
		std._Aux_cont* aux;
		std._Aux_cont* placed = (std._Aux_cont*)memory;
		bool constructed = false;
		try
		{
			if (memory != null)
			{
				*(int*)memory = (int)handle;
				aux = (std._Aux_cont*)memory;
			}
			else
			{
				aux = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placed, memory);
			}
		}
		*(int*)handle = (int)aux;
		return handle;
	}

	/// <summary>
	/// Returns target unchanged; allocator is not read.
	/// </summary>
	internal static unsafe std.AuxAllocator* RebindAuxAllocator(std.AuxAllocator* target, std.IntAllocator* allocator)
	{
		return target;
	}

	/// <summary>
	/// Returns the dead band in degrees, as stored at +160.
	/// </summary>
	internal static unsafe double GetControllerDeadBand(CONT* controller)
	{
		return *(double*)((byte*)controller + 160);
	}

	/// <summary>
	/// Keeps the degree value at +160 and its radian equivalent at +168 in step, so writes made
	/// elsewhere to only one of them would leave the two out of agreement. Example: 10 degrees
	/// stores about 0.1745 at +168.
	/// </summary>
	internal static unsafe void SetControllerDeadBand(CONT* controller, double dead_band_deg)
	{
		*(double*)((byte*)controller + 160) = dead_band_deg;
		*(double*)((byte*)controller + 168) = dead_band_deg * 0.017453292519943278;
	}

	/// <summary>
	/// Recomputes the values at +80 and +88 from the fields at +8, +96 and +104. Example: +96 = 2,
	/// +8 = 3 and +104 = 4 give gain 6 and total 10, so +80 becomes 0.6 and +88 becomes 0.1.
	/// </summary>
	internal static unsafe void UpdateControllerRatio(CONT* controller)
	{
		double gain = *(double*)((byte*)controller + 96) * *(double*)((byte*)controller + 8);
		double total = *(double*)((byte*)controller + 104) + gain;
		// A total whose magnitude is under 1E-05 becomes +1E-05, with its sign dropped, so neither
		// division divides by zero; a total of -0.000001 becomes 0.00001.
		if (Math.Abs(total) < 1E-05)
		{
			total = 1E-05;
		}
		*(double*)((byte*)controller + 80) = gain / total;
		*(double*)((byte*)controller + 88) = 1.0 / total;
	}

	/// <summary>
	/// True only when the contact's first int equals 1.
	/// </summary>
	internal static unsafe bool IsContactTypeOne(CONTACT_DATA* contact)
	{
		return *(int*)contact == 1;
	}

	/// <summary>
	/// Copies _Right's ints into vector, reusing vector's storage where it can. Assigning a buffer
	/// to itself does nothing, and an empty _Right goes to ClearVector.
	/// </summary>
	internal static unsafe std.BufferSlot* AssignFloatVector(std.BufferSlot* vector, std.BufferSlot* _Right)
	{
		if (vector != _Right)
		{
			int rightLast = *(int*)((byte*)_Right + 16);
			int rightFirst = *(int*)((byte*)_Right + 12);
			// Counts are in ints: the byte distance shifted right by 2.
			int rightCount = rightLast - rightFirst >> 2;
			if (rightCount == 0)
			{
				ClearVector(vector);
			}
			else
			{
				int first = *(int*)((byte*)vector + 12);
				int size = *(int*)((byte*)vector + 16) - first >> 2;
				// Case one, the new contents fit within the current size: they are copied over the
				// front and last moves to first + rightCount * 4. Example: size 5 and rightCount 3
				// set last to first + 12.
				if ((uint)rightCount <= (uint)size)
				{
					CopyIntRange((int*)rightFirst, (int*)rightLast, (int*)first);
					*(int*)((byte*)vector + 16) = (*(int*)((byte*)_Right + 16) - *(int*)((byte*)_Right + 12) >> 2) * 4 + *(int*)((byte*)vector + 12);
				}
				else
				{
					int capacity;
					// A null first means there is no storage yet, so capacity counts as 0 and the
					// reallocation path is taken.
					if (first == 0)
					{
						capacity = 0;
					}
					else
					{
						capacity = *(int*)((byte*)vector + 20) - first >> 2;
					}
					// Case two, the contents fit the capacity but not the size: the first size
					// ints overwrite existing elements and the rest are appended at the old last.
					// Example: size 2, capacity 5 and rightCount 4 copy 2 ints, append 2, and
					// leave last at first + 16.
					if ((uint)rightCount <= (uint)capacity)
					{
						int sourceFirst = *(int*)((byte*)_Right + 12);
						int* sourceMiddle = (int*)(size * 4 + sourceFirst);
						CopyIntRange((int*)sourceFirst, sourceMiddle, (int*)first);
						*(int*)((byte*)vector + 16) = (int)MoveIntsAppend(vector, sourceMiddle, (int*)(*(int*)((byte*)_Right + 16)), (int*)(*(int*)((byte*)vector + 16)));
					}
					else
					{
						// Capacity is too small: the old block is released first.
						// ReserveSlotBuffer then zeroes the three fields, so the released pointer
						// is not kept.
						if (first != 0)
						{
							delete((void*)first);
						}
						// MoveIntsAppend writes into the new block from its start, and last is set
						// to the end it returns.
						uint newCount = (uint)(*(int*)((byte*)_Right + 16) - *(int*)((byte*)_Right + 12) >> 2);
						if (ReserveSlotBuffer(vector, newCount))
						{
							*(int*)((byte*)vector + 16) = (int)MoveIntsAppend(vector, (int*)(*(int*)((byte*)_Right + 12)), (int*)(*(int*)((byte*)_Right + 16)), (int*)(*(int*)((byte*)vector + 12)));
						}
					}
				}
			}
		}
		return vector;
	}

	/// <summary>
	/// Begin iterator over the int buffer: the container word comes from word 0 and the pointer
	/// from first at +12, after the first &lt;= last check.
	/// </summary>
	internal static unsafe std.SlotIterator* GetSlotsBegin(std.BufferSlot* buffer, std.SlotIterator* range)
	{
		int* first = (int*)(*(int*)((byte*)buffer + 12));
		*(int*)range = 0;
		if (!(first <= (int*)(*(int*)((byte*)buffer + 16))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)buffer;
		*(int*)((byte*)range + 4) = (int)first;
		return range;
	}

	/// <summary>
	/// End iterator over the int buffer, using last at +16.
	/// </summary>
	internal static unsafe std.SlotIterator* GetSlotsEnd(std.BufferSlot* buffer, std.SlotIterator* range)
	{
		int* last = (int*)(*(int*)((byte*)buffer + 16));
		*(int*)range = 0;
		if (!((int*)(*(int*)((byte*)buffer + 12)) <= last))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)range = *(int*)buffer;
		*(int*)((byte*)range + 4) = (int)last;
		return range;
	}

	/// <summary>
	/// The same overlapping 4-byte move as MoveFramesForward; AssignFloatVector uses it to append,
	/// and the buffer argument is not read.
	/// </summary>
	internal static unsafe int* MoveIntsAppend(std.BufferSlot* buffer, int* _First, int* _Last, int* _Ptr)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Ptr + byteCount;
		if (count > 0U)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (int*)end;
	}

	/// <summary>
	/// Returns the pointer word at +4 of the iterator.
	/// </summary>
	internal static unsafe int* GetIteratorPointer(std.SlotIterator* _It)
	{
		return (int*)(*(int*)((byte*)_It + 4));
	}

	/// <summary>
	/// Returns a default tag; neither argument is read.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag UnwrapIntTag(std.SlotIterator* iterator, int** pointer)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// The same overlapping 4-byte move as MoveIntsAppend; the allocator and tags are not read.
	/// </summary>
	internal static unsafe int* MoveIntRange(int* _First, int* _Last, int* _Dest, std.IntAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		uint count = (uint)((int)_Last - (int)_First >> 2);
		byteCount = (int)count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (count > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (int*)end;
	}

	/// <summary>
	/// Returns the pointer word at +4, as GetIteratorPointer does.
	/// </summary>
	internal static unsafe int* GetIteratorBase(std.SlotIterator* _It, std._Different_checked_iterator_base_type_tag baseTag)
	{
		return (int*)(*(int*)((byte*)_It + 4));
	}

	/// <summary>
	/// Returns the pointer word at +4, as GetIteratorPointer does.
	/// </summary>
	internal static unsafe int* GetIteratorPointerAlt(std.SlotIterator* iterator)
	{
		return (int*)(*(int*)((byte*)iterator + 4));
	}

	/// <summary>
	/// Returns 0 when first at +12 is null; otherwise it returns the number of whole 28-byte cells
	/// between first and the pointer at +20. Example: 140 bytes apart gives 5.
	/// </summary>
	internal static unsafe uint CountVectorItems(std.StringVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 12));
		int count;
		if (first == 0U)
		{
			count = 0;
		}
		else
		{
			count = (*(int*)((byte*)vector + 20) - (int)first) / 28;
		}
		return (uint)count;
	}

	/// <summary>
	/// After the same container check as RangesEqual, returns the distance in 28-byte cells from
	/// _Right to range, which is negative when range comes first. Example: range 84 bytes past
	/// _Right gives 3.
	/// </summary>
	internal static unsafe int CountRangeItems(std.StringConstIterator* range, std.StringConstIterator* _Right)
	{
		uint container = (uint)(*(int*)range);
		bool hasContainer;
		if (container == 0U)
		{
			hasContainer = false;
		}
		else
		{
			hasContainer = true;
		}
		if (!hasContainer || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)range + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	/// <summary>
	/// Assigns *_Val to each 28-byte cell through AssignString. An empty range does nothing.
	/// </summary>
	internal static unsafe void FillCellRange(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Val)
	{
		std.basic_string* current = _First;
		if (_First != _Last)
		{
			do
			{
				// Each cell gets its own AssignString call from the same source cell.
				AssignString(current, _Val);
				current = (std.basic_string*)((byte*)current + 28);
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Assigns cells from the back: current steps down 28 bytes before each AssignStringBackward,
	/// so the last source cell lands just before _Dest. Working backward lets a destination that
	/// overlaps the source from the right be filled without overwriting cells not yet read. Returns
	/// _Dest minus the range length; 3 cells give _Dest - 84.
	/// </summary>
	internal static unsafe std.basic_string* MoveCellRangeBackward(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest)
	{
		std.basic_string* result = (std.basic_string*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		std.basic_string* current = _Last;
		if (_First != _Last)
		{
			// The offset is measured from _Last because _Dest marks the end of the destination,
			// not its start.
			long offset = (byte*)_Dest - (byte*)_Last;
			do
			{
				current = (std.basic_string*)((byte*)current - 28);
				AssignStringBackward((std.basic_string*)((byte*)current + offset), current);
			}
			while (current != _First);
		}
		return result;
	}

	/// <summary>
	/// The same fill as FillCellRange, advancing _First itself.
	/// </summary>
	internal static unsafe void FillCellRangeFast(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				AssignString(_First, _Val);
				_First = (std.basic_string*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns a default swap tag; the iterator is not read.
	/// </summary>
	internal static unsafe std._Swap_move_tag UnwrapSwapTag(std.basic_string** iterator)
	{
		std._Swap_move_tag result = default(std._Swap_move_tag);
		return result;
	}

	/// <summary>
	/// Has the same body as MoveCellRangeBackward; the tags only select the overload.
	/// </summary>
	internal static unsafe std.basic_string* MoveCellRangeBackwardTag(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.random_access_iterator_tag category, std._Swap_move_tag _Move_cat, std._Range_checked_iterator_tag checkedTag)
	{
		std.basic_string* result = (std.basic_string*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		std.basic_string* current = _Last;
		if (_First != _Last)
		{
			long offset = (byte*)_Dest - (byte*)_Last;
			do
			{
				current = (std.basic_string*)((byte*)current - 28);
				AssignStringBackward((std.basic_string*)((byte*)current + offset), current);
			}
			while (current != _First);
		}
		return result;
	}
}
