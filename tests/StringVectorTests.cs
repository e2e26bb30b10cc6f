/*
 * Tests Module1's narrow string and string-vector helpers on raw memory from Module1.@new,
 * checking layout and contents directly. Read and Capacity read a string as 28 bytes. Its text
 * sits inline from offset 0 while the capacity is below 16; otherwise a 4-byte pointer there
 * addresses it. The length is at 16 and the capacity at 20. Each string made with NewStr is
 * released with Free, and each vector with TidyStringVector then delete.
 */
using System.Text;
using Xunit;

// Narrow strings and vectors of strings, through the program's own helpers (Module1.Containers.cs underneath).
public unsafe class StringVectorTests
{
    static std.NarrowString* NewStr(string text)
    {
        // 28 bytes is the whole string object that Read and Capacity read.
        std.NarrowString* s = (std.NarrowString*)Module1.@new(28u);
        fixed (byte* bytes = Encoding.ASCII.GetBytes(text + "\0"))
        {
            Module1.ConstructString(s, (sbyte*)bytes);
        }
        return s;
    }

    static void Assign(std.NarrowString* s, string text)
    {
        fixed (byte* bytes = Encoding.ASCII.GetBytes(text + "\0"))
        {
            Module1.AssignCString(s, (sbyte*)bytes);
        }
    }

    /// <summary>
    /// Capacity is the stored int at offset 20; short strings report 15, the inline room less the
    /// terminator.
    /// </summary>
    static int Capacity(std.NarrowString* s) => *(int*)((byte*)s + 20);

    static string Read(std.NarrowString* s)
    {
        // The first 4 bytes are read as a 32-bit address once the text left the inline buffer.
        sbyte* text = Capacity(s) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s;
        int length = *(int*)((byte*)s + 16);
        // Each read also checks that the text is zero-terminated at its length.
        Assert.Equal(0, text[length]);
        return new string(text, 0, length, Encoding.ASCII);
    }

    static void Free(params std.NarrowString*[] strings)
    {
        foreach (std.NarrowString* s in strings)
        {
            // DestroyString releases any heap buffer before delete frees the 28-byte object
            // itself.
            Module1.DestroyString(s);
            Module1.delete(s);
        }
    }

    [Fact]
    public void AssignKeepsShortTextInlineAndLongTextOnTheHeap()
    {
        std.NarrowString* s = NewStr("short");
        Assert.Equal("short", Read(s));
        Assert.Equal(15, Capacity(s));
        Assign(s, "a text longer than fifteen chars");
        Assert.Equal("a text longer than fifteen chars", Read(s));
        Assert.True(Capacity(s) >= 31);
        std.NarrowString* copy = NewStr("");
        Module1.CopyAssignString(copy, s);
        Assert.Equal(Read(s), Read(copy));
        // Self-assignment must leave the heap text intact.
        Module1.CopyAssignString(s, s);
        Assert.Equal("a text longer than fifteen chars", Read(s));
        Assign(s, "tiny");
        Assert.Equal("tiny", Read(s));
        // Substring construction clips the count, and an offset past the end gives "".
        std.NarrowString* tail = (std.NarrowString*)Module1.@new(28u);
        Module1.ConstructString(tail, copy, 27u, 100u, null);
        Assert.Equal("chars", Read(tail));
        // The 28 bytes of tail are reused, so the first construction is destroyed before the
        // second.
        Module1.DestroyString(tail);
        // The copy holds the 32-char text; offset 27 reaches "chars" with 5 left, so a count of
        // 100 is clipped to 5.
        Module1.ConstructString(tail, copy, 99u, 5u, null);
        Assert.Equal("", Read(tail));
        Free(tail, copy, s);
    }

    [Fact]
    public void CompareOrdersLikeStdString()
    {
        std.NarrowString* abc = NewStr("abc");
        std.NarrowString* abc2 = NewStr("abc");
        std.NarrowString* abd = NewStr("abd");
        std.NarrowString* ab = NewStr("ab");
        std.NarrowString* empty = NewStr("");
        Assert.Equal(0, Module1.CompareString(abc, abc2));
        Assert.True(Module1.stringEquals(abc, abc2));
        Assert.False(Module1.stringEquals(abc, abd));
        Assert.True(Module1.CompareString(abc, abd) < 0);
        Assert.True(Module1.CompareString(abd, abc) > 0);
        Assert.True(Module1.CompareString(ab, abc) < 0);
        Assert.True(Module1.CompareString(abc, ab) > 0);
        // A shorter prefix sorts first, and the empty string before any other.
        Assert.True(Module1.CompareString(ab, empty) > 0);
        Assert.True(Module1.CompareString(empty, ab) < 0);
        // Bytes compare unsigned: 0x80 sorts after 'a'.
        fixed (byte* bytes = new byte[] { 0x80, 0 })
        {
            // The overload taking a zero-terminated C string compares the same way.
            Assert.True(Module1.CompareString(ab, (sbyte*)bytes) < 0);
        }
        Free(abc, abc2, abd, ab, empty);
    }

    [Fact]
    public void AppendGrowsAcrossTheInlineLimitAndAllowsSelfAppend()
    {
        std.NarrowString* s = NewStr("0123456789");
        // Self-append is checked as it crosses the inline limit (10 to 20 chars), and at 320 as it
        // grows a heap buffer (26 to 52).
        Module1.AppendString(s, s);
        Assert.Equal("01234567890123456789", Read(s));
        Assert.True(Capacity(s) >= 20);
        std.NarrowString* more = NewStr("-tail");
        Module1.AppendString(s, more);
        Module1.AppendChar(s, (sbyte)'!');
        Assert.Equal("01234567890123456789-tail!", Read(s));
        Module1.AppendString(s, s);
        Assert.Equal("01234567890123456789-tail!01234567890123456789-tail!", Read(s));
        Free(more, s);
    }

    // A vector holding Item(0) .. Item(count - 1), pushed one by one.
    static std.StringVector* NewVector(int count)
    {
        std.StringVector* v = Module1.ConstructStringVector((std.StringVector*)Module1.@new(16u));
        for (int i = 0; i < count; i++)
        {
            std.NarrowString* s = NewStr(Item(i));
            Module1.PushBackString(v, s);
            // The source is destroyed right after the push, so later reads rely on the vector
            // keeping its own copy.
            Free(s);
        }
        return v;
    }

    /// <summary>
    /// Every third item (0, 3, 6, ...) exceeds 15 chars and lives on the heap; the others fit
    /// inline, so growth moves both kinds.
    /// </summary>
    static string Item(int i) => i % 3 == 0 ? "a long item that needs the heap " + i : "item " + i;

    [Fact]
    public void VectorGrowthKeepsTheStrings()
    {
        std.StringVector* v = NewVector(40);
        Assert.Equal(40u, Module1.StringVectorSize(v));
        for (int i = 0; i < 40; i++)
        {
            Assert.Equal(Item(i), Read(Module1.StringVectorAt(v, (uint)i)));
        }
        Module1.TidyStringVector(v);
        Module1.delete(v);
    }

    [Fact]
    public void PushingAnElementOfTheFullVectorItselfCopiesIt()
    {
        std.StringVector* v = NewVector(7);
        // Copies of element 1 fill the vector to capacity, so the next push has to reallocate.
        while (Module1.StringVectorSize(v) != Module1.StringVectorCapacity(v))
        {
            Module1.PushBackString(v, Module1.StringVectorAt(v, 1u));
        }
        uint size = Module1.StringVectorSize(v);
        // The first 4 bytes of the vector are its buffer address, and a change to it shows that a
        // reallocation happened.
        int first = *(int*)v;
        // The pushed element lies inside the buffer being replaced, yet the new last element must
        // still read Item(0).
        Module1.PushBackString(v, Module1.StringVectorAt(v, 0u));
        Assert.NotEqual(first, *(int*)v);
        Assert.Equal(size + 1u, Module1.StringVectorSize(v));
        Assert.Equal(Item(0), Read(Module1.StringVectorAt(v, size)));
        Assert.Equal(Item(0), Read(Module1.StringVectorAt(v, 0u)));
        Assert.Equal(Item(6), Read(Module1.StringVectorAt(v, 6u)));
        Module1.TidyStringVector(v);
        Module1.delete(v);
    }
}
