// Does the interface caller's part: lays out a ProductDefinitionVector of three shared handles in
// the library's memory, calls its entry points and prints what each gave back.
unsafe {
  // Three objects with their count blocks { uses, object, size }; the first object is shared by the
  // vector's first handle and by a standalone wrapper, so its count starts at 2.
  int*[] counts = new int*[3];
  for (int i = 0; i < 3; i++) {
    int* item = (int*)Module1.@new(16u);
    item[0] = i + 1;
    counts[i] = (int*)Module1.@new(12u);
    counts[i][0] = i == 0 ? 2 : 1;
    counts[i][1] = (int)item;
    counts[i][2] = 16;
  }
  int* wrapper = (int*)Module1.@new(8u);
  wrapper[0] = counts[0][1];
  wrapper[1] = (int)counts[0];

  int* storage = (int*)Module1.@new(24u);
  for (int i = 0; i < 3; i++) {
    storage[2 * i] = counts[i][1];
    storage[2 * i + 1] = (int)counts[i];
  }
  int* vector = (int*)Module1.@new(12u);
  vector[0] = (int)storage;
  vector[1] = vector[0] + 24;
  vector[2] = vector[0] + 24;

  // The heap stand-in fills freed blocks with 0xDD.
  string Uses(int* count) => (uint)count[0] == 0xDDDDDDDDu ? "freed" : count[0].ToString();
  string Counts() => $"counts {Uses(counts[0])}, {Uses(counts[1])}, {Uses(counts[2])}";
  string Elements() {
    var names = new List<string>();
    for (uint element = (uint)vector[0]; element != (uint)vector[1]; element += 8u) {
      names.Add($"object {*(int*)(uint)*(int*)element}");
    }
    return $"[{string.Join(", ", names)}]";
  }
  void Show(string call) {
    Console.WriteLine($"{call}: size {Module1.CSharp_SDLib_ProductDefinitionVector_size(vector)}, " +
      $"capacity {Module1.CSharp_SDLib_ProductDefinitionVector_capacity(vector)}, {Elements()}, {Counts()}");
  }

  Show("laid out");
  Module1.CSharp_SDLib_ProductDefinitionVector_reserve(vector, 8u);
  Show("reserve(8)");
  try {
    Module1.CSharp_SDLib_ProductDefinitionVector_reserve(vector, 0x20000000u);
  } catch (ArgumentOutOfRangeException error) {
    Console.WriteLine($"reserve(0x20000000) threw: {error.Message}");
  }
  Show("after the failed reserve");
  Module1.CSharp_SDLib_ProductDefinitionVector_Reverse__SWIG_0(vector);
  Show("Reverse__SWIG_0");
  Module1.CSharp_SDLib_ProductDefinitionVector_Clear(vector);
  Show("Clear");
  Module1.CSharp_SDLib_delete_ProductDefinitionVector(vector);
  Console.WriteLine($"delete_ProductDefinitionVector: vector block {((uint)vector[0] == 0xDDDDDDDDu ? "freed" : "kept")}");
  Module1.CSharp_SDLib_delete_ProductDefinition(wrapper);
  Console.WriteLine($"delete_ProductDefinition: {Counts()}");
  Console.WriteLine($"constants: NULL {Module1.CSharp_SDLib_NULL_get()}, " +
    $"kProductManagerClassId {Module1.CSharp_SDLib_kProductManagerClassId_get()}, " +
    $"JAVA {Module1.CSharp_SDLib_JAVA_LANGUAGE_REF_get()}, COM {Module1.CSharp_SDLib_COM_LANGUAGE_REF_get()}, " +
    $"PYTHON {Module1.CSharp_SDLib_PYTHON_LANGUAGE_REF_get()}");
}
