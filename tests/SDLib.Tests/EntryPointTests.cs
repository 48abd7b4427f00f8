/*
 * Exercises the library's vector and wrapper entry points on memory laid out by hand. A vector is
 * three words { begin, end, end of capacity } over heap storage, and an 8-byte handle holds an
 * object address, then a count-block address or 0 for none. The helpers build count blocks and
 * vectors, read back words and use counts, and test the 0xDD fill that marks freed memory. Within
 * a test, later assertions depend on the effects of the earlier calls on the same blocks.
 * Addresses are cast to 32-bit words, which holds because the heap refuses any region reaching
 * past 4 GB.
 */
using System.Reflection;

public unsafe class EntryPointTests {
  // A count block { uses, object, object's size } over a fresh 16-byte object, as the caller lays
  // it out; the returned address is what a handle's counter word holds.
  static uint Count(int uses) {
    int* block = (int*)Module1.@new(12u);
    block[0] = uses;
    block[1] = (int)Module1.@new(16u);
    block[2] = 16;
    return (uint)block;
  }

  // The three vector words over storage for capacity elements of elementBytes, holding words.
  static int* Vector(uint elementBytes, uint capacity, params int[] words) {
    int* storage = (int*)Module1.@new(capacity * elementBytes);
    words.CopyTo(new Span<int>(storage, words.Length));
    int* vector = (int*)Module1.@new(12u);
    vector[0] = (int)storage;
    // End lies words.Length * 4 bytes past begin, so size follows from the words given: six words
    // of 8-byte elements make size 3.
    vector[1] = vector[0] + words.Length * 4;
    // With 8-byte elements and capacity 5, the capacity word lies 40 bytes past begin.
    vector[2] = vector[0] + (int)(capacity * elementBytes);
    return vector;
  }

  /// <summary>
  /// Reads only the words between begin and end, so spare capacity is never included.
  /// </summary>
  static int[] Words(int* vector) => new Span<int>((void*)(uint)vector[0], (vector[1] - vector[0]) / 4).ToArray();

  static int Uses(uint counter) => *(int*)counter;

  static uint ObjectOf(uint counter) => (uint)((int*)counter)[1];

  // The heap stand-in fills freed blocks with 0xDD.
  static bool Freed(uint address) => *(uint*)address == 0xDDDDDDDDu;

  /// <summary>
  /// Finds a non-public static entry point by name and boxes the pointer, because a pointer can't
  /// be passed as an object argument. The result comes back boxed, so a uint result compares with a
  /// uint literal.
  /// </summary>
  static object Call(string entryPoint, int* vector, params object[] rest) =>
    typeof(Module1).GetMethod("CSharp_SDLib_" + entryPoint, BindingFlags.Static | BindingFlags.NonPublic)!
      .Invoke(null, [Pointer.Box(vector, typeof(void*)), .. rest])!;

  [Fact]
  public void SizeAndCapacityCountElementsOfTheirWidth() {
    // Three handles fill 24 of the 40 storage bytes, giving size 24/8 = 3 and capacity 40/8 = 5.
    // The 4-byte elements give 16/4 = 4 and 24/4 = 6.
    int* handles = Vector(8u, 5u, 1, 0, 2, 0, 3, 0);
    Assert.Equal(3u, Module1.CSharp_SDLib_ProductDefinitionVector_size(handles));
    Assert.Equal(5u, Module1.CSharp_SDLib_ProductDefinitionVector_capacity(handles));
    int* strings = Vector(4u, 6u, 1, 2, 3, 4);
    Assert.Equal(4u, Module1.CSharp_SDLib_stringVector_size(strings));
    Assert.Equal(6u, Module1.CSharp_SDLib_stringVector_capacity(strings));
  }

  [Fact]
  public void ClearReleasesEachShareAndKeepsTheStorage() {
    uint shared = Count(2);
    uint last = Count(1);
    uint lastObject = ObjectOf(last);
    int* vector = Vector(8u, 4u, 1, (int)shared, 2, (int)last, 3, 0);
    uint storage = (uint)vector[0];

    Module1.CSharp_SDLib_ProductDefinitionVector_Clear(vector);
    Assert.Equal(0u, Module1.CSharp_SDLib_ProductDefinitionVector_size(vector));
    Assert.Equal(4u, Module1.CSharp_SDLib_ProductDefinitionVector_capacity(vector));
    Assert.Equal(storage, (uint)vector[0]);
    // The shared count drops from 2 to 1 and nothing of it is freed. The count of 1 reaches zero,
    // so that handle's object and its count block are expected to be freed.
    Assert.Equal(1, Uses(shared));
    // Offset 12 is the last word of the 16-byte object, so this checks that the whole object was
    // wiped.
    Assert.True(Freed(lastObject + 12u));
    Assert.True(Freed(last));
    Assert.False(Freed(storage));

    // A second Clear on the now-empty vector must not release the shared handle again.
    Module1.CSharp_SDLib_ProductDefinitionVector_Clear(vector);
    Assert.Equal(1, Uses(shared));

    int* strings = Vector(4u, 2u, 5, 6);
    Module1.CSharp_SDLib_stringVector_Clear(strings);
    Assert.Equal(0u, Module1.CSharp_SDLib_stringVector_size(strings));
    // After Clear the string element is still in storage; only the end word moved back.
    Assert.Equal(5, *(int*)(uint)strings[0]);
  }

  [Fact]
  public void ReserveGrowsKeepingTheElementsAndThrowsPastTheLimit() {
    uint counter = Count(1);
    int* vector = Vector(8u, 2u, 1, (int)counter, 2, 0);
    uint old = (uint)vector[0];

    Module1.CSharp_SDLib_ProductDefinitionVector_reserve(vector, 5u);
    Assert.Equal(5u, Module1.CSharp_SDLib_ProductDefinitionVector_capacity(vector));
    // Both words of each handle survive the move, and the use count stays at 1, so handles are
    // moved rather than copied.
    Assert.Equal([1, (int)counter, 2, 0], Words(vector));
    Assert.Equal(1, Uses(counter));
    // The old storage held 2 × 8 = 16 bytes, so its last word is at offset 12.
    Assert.True(Freed(old + 12u));

    int[] before = [vector[0], vector[1], vector[2]];
    // Asking for less than the current capacity of 5 is expected to change nothing. The failed
    // reserve below must also leave all three words as they were.
    Module1.CSharp_SDLib_ProductDefinitionVector_reserve(vector, 3u);
    // 0x20000000 elements of 8 bytes come to 0x100000000 bytes, one more than a 32-bit byte count
    // holds. The string case reaches the same total with 0x40000000 × 4.
    Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CSharp_SDLib_ProductDefinitionVector_reserve(vector, 0x20000000u));
    Assert.Equal(before, new[] { vector[0], vector[1], vector[2] });

    int* strings = Vector(4u, 1u, 7);
    uint oldStrings = (uint)strings[0];
    Module1.CSharp_SDLib_stringVector_reserve(strings, 3u);
    Assert.Equal(3u, Module1.CSharp_SDLib_stringVector_capacity(strings));
    Assert.Equal([7], Words(strings));
    Assert.True(Freed(oldStrings));
    Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CSharp_SDLib_stringVector_reserve(strings, 0x40000000u));
    Assert.Equal(3u, Module1.CSharp_SDLib_stringVector_capacity(strings));
  }

  [Fact]
  public void ReverseReordersInPlaceKeepingTheCounts() {
    uint counter = Count(2);
    int* vector = Vector(8u, 3u, 1, 0, 2, (int)counter, 3, 0);
    Module1.CSharp_SDLib_ProductDefinitionVector_Reverse__SWIG_0(vector);
    // Whole 8-byte handles swap places, so each counter word stays paired with its object.
    Assert.Equal([3, 0, 2, (int)counter, 1, 0], Words(vector));
    Assert.Equal(2, Uses(counter));

    int* strings = Vector(4u, 4u, 1, 2, 3, 4);
    Module1.CSharp_SDLib_stringVector_Reverse__SWIG_0(strings);
    Assert.Equal([4, 3, 2, 1], Words(strings));
  }

  [Fact]
  public void DeleteVectorReleasesTheElementsAndFreesStorageAndBlock() {
    uint shared = Count(2);
    uint last = Count(1);
    uint lastObject = ObjectOf(last);
    int* vector = Vector(8u, 3u, 1, (int)shared, 2, (int)last);
    uint storage = (uint)vector[0];

    Module1.CSharp_SDLib_delete_ProductDefinitionVector(vector);
    Assert.Equal(1, Uses(shared));
    Assert.True(Freed(lastObject + 12u));
    Assert.True(Freed(last));
    // Storage for capacity 3 spans 24 bytes. Offset 20 lies past the two used elements, so this
    // shows the full capacity was freed.
    Assert.True(Freed(storage + 20u));
    // Offset 8 is the last word of the 12-byte vector block.
    Assert.True(Freed((uint)vector + 8u));

    int* strings = Vector(4u, 2u, 5);
    storage = (uint)strings[0];
    Module1.CSharp_SDLib_delete_stringVector(strings);
    Assert.True(Freed(storage + 4u));
    Assert.True(Freed((uint)strings + 8u));

    // Passes as long as deleting a null vector doesn't throw.
    Module1.CSharp_SDLib_delete_ProductDefinitionVector(null);
  }

  [Fact]
  public void DeleteWrapperReleasesOneShareAndFreesItsBlock() {
    uint counter = Count(2);
    uint shared = ObjectOf(counter);
    int* first = (int*)Module1.@new(8u);
    int* second = (int*)Module1.@new(8u);
    // Both wrappers point at one count block with 2 uses. The first delete only lowers it to 1;
    // the second frees the object and the count block.
    first[1] = second[1] = (int)counter;

    Module1.CSharp_SDLib_delete_ProductDefinition(first);
    Assert.True(Freed((uint)first + 4u));
    Assert.Equal(1, Uses(counter));
    Module1.CSharp_SDLib_delete_ProductDefinition(second);
    Assert.True(Freed(shared + 12u));
    Assert.True(Freed(counter + 8u));

    int* bare = (int*)Module1.@new(8u);
    // A counter word of 0 means no count block, so only the wrapper's own 8 bytes get freed.
    bare[1] = 0;
    Module1.CSharp_SDLib_delete_ProductDefinition(bare);
    Assert.True(Freed((uint)bare + 4u));

    Module1.CSharp_SDLib_delete_ProductDefinition(null);
  }

  [Fact]
  public void ConstantsKeepTheirValues() {
    Assert.Equal(0, Module1.CSharp_SDLib_NULL_get());
    Assert.Equal(-1, Module1.CSharp_SDLib_kProductManagerClassId_get());
    Assert.Equal(0, Module1.CSharp_SDLib_JAVA_LANGUAGE_REF_get());
    Assert.Equal(1, Module1.CSharp_SDLib_COM_LANGUAGE_REF_get());
    Assert.Equal(2, Module1.CSharp_SDLib_PYTHON_LANGUAGE_REF_get());
  }

  // Each type's entry points reach the routines of their own kind.
  [Theory]
  [InlineData("ProductDefinitionVector")]
  [InlineData("TransducerModelVector")]
  [InlineData("ParameterMemoryVector")]
  [InlineData("AdvertisementDataVector")]
  [InlineData("iOSConnectedDeviceVector")]
  [InlineData("ConnectedDeviceVector")]
  [InlineData("ParameterVector")]
  [InlineData("doubleVector")]
  [InlineData("GraphDefinitionVector")]
  [InlineData("FreqPointVector")]
  [InlineData("TestBoxVector")]
  [InlineData("LiveDisplayVector")]
  public void EveryEightByteVectorTypeIsWired(string type) {
    // Each type gets the same 8-byte layout, so the checks below hold only if all of its entry
    // points treat elements as 8 bytes wide.
    int* vector = Vector(8u, 2u, 1, 0, 2, 0);
    Call(type + "_reserve", vector, 3u);
    Assert.Equal(3u, Call(type + "_capacity", vector));
    Call(type + "_Reverse__SWIG_0", vector);
    Assert.Equal([2, 0, 1, 0], Words(vector));
    uint storage = (uint)vector[0];
    Call("delete_" + type, vector);
    // After reserve(3) the storage spans 24 bytes, so offset 20 is its last word.
    Assert.True(Freed(storage + 20u));
    Assert.True(Freed((uint)vector + 8u));

    int* cleared = Vector(8u, 1u, 1, 0);
    Call(type + "_Clear", cleared);
    Assert.Equal(0u, Call(type + "_size", cleared));
  }
}
