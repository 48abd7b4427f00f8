internal partial class Module1 {

  /// <summary>
  /// The vector block at jarg1 is three 32-bit words: first element, one past the last element, and
  /// end of storage. Clearing drops the shared count of each eight-byte element, then moves the
  /// last word back to first. The storage and the capacity stay as they were.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ProductDefinitionVector_Clear(void* jarg1) {
    ClearProductDefinitionVector((std.ProductDefinitionVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_ProductDefinitionVector_size(void* jarg1) {
    // The size is the byte span between the first and last words divided by the eight-byte element
    // width. For example, first 0x1000 and last 0x1018 give 0x18 >> 3 = 3 elements.
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_ProductDefinitionVector_capacity(void* jarg1) {
    // The capacity uses the end-of-storage word instead of last. For example, first 0x1000 and end
    // 0x1040 give 0x40 >> 3 = 8 slots, whatever the current size.
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  /// <summary>
  /// This only ever grows the storage. A request at or below the current capacity leaves the vector
  /// untouched. A request above 536870911 throws before anything is allocated.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ProductDefinitionVector_reserve(void* jarg1, uint jarg2) {
    ReserveProductDefinitionVector((std.ProductDefinitionVector*)jarg1, jarg2);
  }

  /// <summary>
  /// The reverse happens in place over the current elements. The capacity and the storage address
  /// do not change.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ProductDefinitionVector_Reverse__SWIG_0(void* jarg1) {
    ReverseProductDefinitionVector((std.ProductDefinitionVector*)jarg1);
  }

  /// <summary>
  /// A null block is ignored. Otherwise the elements and their storage are released first, because
  /// that step reads the three words. Only then is the block holding those words freed.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ProductDefinitionVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyProductDefinitionVector((std.ProductDefinitionVector*)jarg1);
      // 12 is the byte size of the three-word vector block itself, not of its element storage.
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// This vector has the same three-word layout and eight-byte shared-handle elements, so every
  /// operation routes to the live display routines.
  /// </summary>
  internal static unsafe void CSharp_SDLib_TransducerModelVector_Clear(void* jarg1) {
    ClearTransducerModelVector((std.TransducerModelVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_TransducerModelVector_size(void* jarg1) {
    // There are eight bytes per element here too. For example, a span of 0x20 bytes gives 4
    // transducer model entries.
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_TransducerModelVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  /// <summary>
  /// Past the capacity check, growth moves the existing eight-byte handles bit for bit into new
  /// storage, so no share counts change.
  /// </summary>
  internal static unsafe void CSharp_SDLib_TransducerModelVector_reserve(void* jarg1, uint jarg2) {
    ReserveTransducerModelVector((std.TransducerModelVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_TransducerModelVector_Reverse__SWIG_0(void* jarg1) {
    ReverseTransducerModelVector((std.TransducerModelVector*)jarg1);
  }

  /// <summary>
  /// The destroy step releases one share per element before the 12-byte block goes. An empty vector
  /// only frees its storage, if it has any.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_TransducerModelVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyTransducerModelVector((std.TransducerModelVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// Clearing gives back each element's share. The last owner of an object frees it along with its
  /// count block.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ParameterMemoryVector_Clear(void* jarg1) {
    ClearParameterMemoryVector((std.ParameterMemoryVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_ParameterMemoryVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_ParameterMemoryVector_capacity(void* jarg1) {
    // Capacity counts slots, not bytes. For example, end minus first of 0x80 gives 16.
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_ParameterMemoryVector_reserve(void* jarg1, uint jarg2) {
    ReserveParameterMemoryVector((std.ParameterMemoryVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_ParameterMemoryVector_Reverse__SWIG_0(void* jarg1) {
    ReverseParameterMemoryVector((std.ParameterMemoryVector*)jarg1);
  }

  /// <summary>
  /// The order matters: the element storage is reached through the block's first word, so the block
  /// must still be valid while the destroy runs.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ParameterMemoryVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyParameterMemoryVector((std.ParameterMemoryVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// The same shared-handle layout applies, with counters at offset 4 of each eight-byte element.
  /// </summary>
  internal static unsafe void CSharp_SDLib_AdvertisementDataVector_Clear(void* jarg1) {
    ClearAdvertisementDataVector((std.AdvertisementDataVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_AdvertisementDataVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_AdvertisementDataVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_AdvertisementDataVector_reserve(void* jarg1, uint jarg2) {
    // After a successful reserve, first, last and end all point into the new storage. Any raw
    // element address taken earlier no longer applies.
    ReserveAdvertisementDataVector((std.AdvertisementDataVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_AdvertisementDataVector_Reverse__SWIG_0(void* jarg1) {
    ReverseAdvertisementDataVector((std.AdvertisementDataVector*)jarg1);
  }

  internal static unsafe void CSharp_SDLib_delete_AdvertisementDataVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyAdvertisementDataVector((std.AdvertisementDataVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// Clearing walks the elements from first up to last in eight-byte steps and releases each
  /// nonzero counter word.
  /// </summary>
  internal static unsafe void CSharp_SDLib_iOSConnectedDeviceVector_Clear(void* jarg1) {
    ClearIosConnectedDeviceVector((std.IosConnectedDeviceVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_iOSConnectedDeviceVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_iOSConnectedDeviceVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_iOSConnectedDeviceVector_reserve(void* jarg1, uint jarg2) {
    ReserveIosConnectedDeviceVector((std.IosConnectedDeviceVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_iOSConnectedDeviceVector_Reverse__SWIG_0(void* jarg1) {
    // Reversing swaps whole handles, so each object word stays paired with its own counter word.
    ReverseIosConnectedDeviceVector((std.IosConnectedDeviceVector*)jarg1);
  }

  internal static unsafe void CSharp_SDLib_delete_iOSConnectedDeviceVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyIosConnectedDeviceVector((std.IosConnectedDeviceVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// This works the same way as the other shared-handle vectors: release shares, then rewind last
  /// to first.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ConnectedDeviceVector_Clear(void* jarg1) {
    ClearConnectedDeviceVector((std.ConnectedDeviceVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_ConnectedDeviceVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_ConnectedDeviceVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_ConnectedDeviceVector_reserve(void* jarg1, uint jarg2) {
    // A capacity past 536870911 elements would need more than 32 bits of bytes, so such a request
    // throws instead.
    ReserveConnectedDeviceVector((std.ConnectedDeviceVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_ConnectedDeviceVector_Reverse__SWIG_0(void* jarg1) {
    ReverseConnectedDeviceVector((std.ConnectedDeviceVector*)jarg1);
  }

  internal static unsafe void CSharp_SDLib_delete_ConnectedDeviceVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyConnectedDeviceVector((std.ConnectedDeviceVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// The elements are eight-byte shared handles, cleared by releasing each share and keeping the
  /// storage.
  /// </summary>
  internal static unsafe void CSharp_SDLib_ParameterVector_Clear(void* jarg1) {
    ClearParameterVector((std.ParameterVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_ParameterVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_ParameterVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_ParameterVector_reserve(void* jarg1, uint jarg2) {
    ReserveParameterVector((std.ParameterVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_ParameterVector_Reverse__SWIG_0(void* jarg1) {
    ReverseParameterVector((std.ParameterVector*)jarg1);
  }

  /// <summary>
  /// The handles are released before the storage and the 12-byte block are freed. A null pointer
  /// does nothing.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ParameterVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyParameterVector((std.ParameterVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  internal static unsafe void CSharp_SDLib_doubleVector_Clear(void* jarg1) {
    // Doubles carry no shared counts, so clearing only rewinds the last word to first. Nothing is
    // released, and on an empty vector nothing is written.
    int* fields = (int*)jarg1;
    if (fields[0] != fields[1]) {
      fields[1] = fields[0];
    }
  }

  internal static unsafe uint CSharp_SDLib_doubleVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    // A double is eight bytes, so the same shift of 3 applies. For example, a span of 0x28 bytes
    // holds 5 doubles.
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_doubleVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_doubleVector_reserve(void* jarg1, uint jarg2) {
    // The live display growth fits here because it copies raw bytes and only depends on the
    // eight-byte element width.
    ReserveDoubleVector((std.DoubleVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_doubleVector_Reverse__SWIG_0(void* jarg1) {
    ReverseDoubleVector((std.DoubleVector*)jarg1);
  }

  /// <summary>
  /// The destroy step frees only the element storage, since doubles hold nothing to release. The
  /// block is freed afterwards.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_doubleVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyDoubleVector((std.DoubleVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  internal static unsafe void CSharp_SDLib_stringVector_Clear(void* jarg1) {
    // The four-byte elements are not released one by one. Only last is moved back to first, and
    // the storage stays for reuse.
    int* fields = (int*)jarg1;
    if (fields[0] != fields[1]) {
      fields[1] = fields[0];
    }
  }

  internal static unsafe uint CSharp_SDLib_stringVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    // These elements are four bytes, so the byte span is shifted by 2. For example, first 0x1000
    // and last 0x100C give 3 elements.
    return (uint)((fields[1] - fields[0]) >> 2);
  }

  internal static unsafe uint CSharp_SDLib_stringVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    // For example, a storage span of 0x40 bytes gives 0x40 >> 2 = 16 slots.
    return (uint)((fields[2] - fields[0]) >> 2);
  }

  internal static unsafe void CSharp_SDLib_stringVector_reserve(void* jarg1, uint jarg2) {
    // This uses the four-byte growth path, whose limit is 1073741823 elements rather than
    // 536870911.
    ReserveStringVector((std.StringVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_stringVector_Reverse__SWIG_0(void* jarg1) {
    // The four-byte words are reversed in place, with no reallocation.
    ReverseStringVector((std.StringVector*)jarg1);
  }

  internal static unsafe void CSharp_SDLib_delete_stringVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyStringVector((std.StringVector*)jarg1);
      // DestroyStringVector only frees the storage, so this frees the storage and then the 12-byte
      // block.
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// The graph definition entries are eight-byte shared handles and are cleared through the
  /// shared-count release loop.
  /// </summary>
  internal static unsafe void CSharp_SDLib_GraphDefinitionVector_Clear(void* jarg1) {
    ClearGraphDefinitionVector((std.GraphDefinitionVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_GraphDefinitionVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    // For example, a byte span of 0x30 holds 6 graph definition handles.
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_GraphDefinitionVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_GraphDefinitionVector_reserve(void* jarg1, uint jarg2) {
    ReserveGraphDefinitionVector((std.GraphDefinitionVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_GraphDefinitionVector_Reverse__SWIG_0(void* jarg1) {
    ReverseGraphDefinitionVector((std.GraphDefinitionVector*)jarg1);
  }

  /// <summary>
  /// Each handle's share is released before the storage and the 12-byte block are freed.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_GraphDefinitionVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyGraphDefinitionVector((std.GraphDefinitionVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  internal static unsafe void CSharp_SDLib_FreqPointVector_Clear(void* jarg1) {
    // Frequency point entries use the shared-handle layout, so clearing can free an object when
    // its last share goes.
    ClearFreqPointVector((std.FreqPointVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_FreqPointVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_FreqPointVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_FreqPointVector_reserve(void* jarg1, uint jarg2) {
    // Growth copies the handles unchanged. A failed allocation or a throw from the size check
    // happens before any word of the block is rewritten.
    ReserveFreqPointVector((std.FreqPointVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_FreqPointVector_Reverse__SWIG_0(void* jarg1) {
    ReverseFreqPointVector((std.FreqPointVector*)jarg1);
  }

  internal static unsafe void CSharp_SDLib_delete_FreqPointVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyFreqPointVector((std.FreqPointVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  internal static unsafe void CSharp_SDLib_TestBoxVector_Clear(void* jarg1) {
    // Clearing releases the test box shares in order from first to last and then rewinds last.
    ClearTestBoxVector((std.TestBoxVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_TestBoxVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_TestBoxVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_TestBoxVector_reserve(void* jarg1, uint jarg2) {
    ReserveTestBoxVector((std.TestBoxVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_TestBoxVector_Reverse__SWIG_0(void* jarg1) {
    ReverseTestBoxVector((std.TestBoxVector*)jarg1);
  }

  /// <summary>
  /// The null check keeps a null block from reaching the destroy step, which reads the block's
  /// words.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_TestBoxVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyTestBoxVector((std.TestBoxVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  internal static unsafe void CSharp_SDLib_LiveDisplayVector_Clear(void* jarg1) {
    // This is the shared-handle clear that every eight-byte handle vector in this class routes to.
    ClearLiveDisplayVector((std.LiveDisplayVector*)jarg1);
  }

  internal static unsafe uint CSharp_SDLib_LiveDisplayVector_size(void* jarg1) {
    int* fields = (int*)jarg1;
    // For example, a byte span of 0x10 gives 2 live display handles.
    return (uint)((fields[1] - fields[0]) >> 3);
  }

  internal static unsafe uint CSharp_SDLib_LiveDisplayVector_capacity(void* jarg1) {
    int* fields = (int*)jarg1;
    return (uint)((fields[2] - fields[0]) >> 3);
  }

  internal static unsafe void CSharp_SDLib_LiveDisplayVector_reserve(void* jarg1, uint jarg2) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)jarg1, jarg2);
  }

  internal static unsafe void CSharp_SDLib_LiveDisplayVector_Reverse__SWIG_0(void* jarg1) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)jarg1);
  }

  /// <summary>
  /// The live display vector frees its elements' shares, then its storage, then its 12-byte block,
  /// in that order.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_LiveDisplayVector(void* jarg1) {
    if (jarg1 != null) {
      DestroyLiveDisplayVector((std.LiveDisplayVector*)jarg1);
      delete(jarg1, 12u);
    }
  }

  /// <summary>
  /// A shared handle is eight bytes: an object word, then a counter word at offset 4. Deleting it
  /// gives up this handle's share, then frees the eight-byte handle. The object itself goes only
  /// when no other share remains.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_noncopyable(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      // A zero counter word marks a handle with no count block, so there is no share to give up.
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      // 8 is the size of the two-word handle, not of the object it points to.
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// This returns a fixed zero with no native call.
  /// </summary>
  internal static int CSharp_SDLib_NULL_get() {
    return 0;
  }

  /// <summary>
  /// This returns the fixed value -1, read by callers as the class identifier.
  /// </summary>
  internal static int CSharp_SDLib_kProductManagerClassId_get() {
    return -1;
  }

  /// <summary>
  /// This follows the same steps as every other handle delete here: drop the share if a counter
  /// exists, then free the eight bytes.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_SDObject(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// The three language reference getters return the fixed, distinct values 0, 1 and 2.
  /// </summary>
  internal static int CSharp_SDLib_JAVA_LANGUAGE_REF_get() {
    return 0;
  }

  internal static int CSharp_SDLib_COM_LANGUAGE_REF_get() {
    return 1;
  }

  internal static int CSharp_SDLib_PYTHON_LANGUAGE_REF_get() {
    return 2;
  }

  /// <summary>
  /// Freeing the handle here does not free the product manager object unless this was its last
  /// share.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ProductManager(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// Two handles to one adaptor share one count block. Deleting one only lowers the count, and the
  /// other handle stays usable.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_CommunicationAdaptor(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_DeviceInfo(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// This releases the async result handle's share and then its eight bytes. A null pointer does
  /// nothing.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_AsyncResult(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_Library(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ProductDefinitionList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// The counter word is read before the handle is freed, because it lives inside the handle.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ProductDefinition(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_TransducerModelList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_TransducerModel(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// If the count reaches zero, the product object is freed with the byte size stored in its count
  /// block, and the count block is freed too.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_Product(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ParameterMemoryList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ScanList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_iOSConnectedDeviceList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ConnectedDeviceList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// This has the same release-then-free order as the other handle deletes.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_ParameterMemory(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ParameterList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_Parameter(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_AdvertisementData(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// A handle whose counter word is zero is still freed, since it owns the eight bytes even without
  /// a count block.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_iOSConnectedDevice(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ConnectedDevice(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_IndexedList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_IndexedTextList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_GraphDefinitionList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_GraphDefinition(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// Deleting the graph handle drops one share. Other holders of the same graph keep it alive.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_Graph(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_ChirpToolResultList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_Manufacturing(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_FreqPoint(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_FreqPointList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// This releases the test box's share, then frees the handle.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_TestBox(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_TestBoxList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_LiveDisplay(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_LiveDisplayList(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// The event handle is released the same way: drop the share, then free the eight bytes.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_Event(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  internal static unsafe void CSharp_SDLib_delete_EventHandler(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// This is the last handle delete in the list, with the same null check and the same two steps.
  /// </summary>
  internal static unsafe void CSharp_SDLib_delete_WirelessControl(void* jarg1) {
    if (jarg1 != null) {
      uint counter = (uint)((int*)jarg1)[1];
      if (counter != 0u) {
        ReleaseSharedCount(counter);
      }
      delete(jarg1, 8u);
    }
  }

  /// <summary>
  /// Unlike the delete functions, this gives up the share but leaves the eight handle bytes in
  /// place. The caller still owns that memory.
  /// </summary>
  internal static unsafe void ReleaseSharedPointer(std.SharedHandleA* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleB* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  /// <summary>
  /// The counter word is at offset 4 for this handle type as well, and zero means there is nothing
  /// to release.
  /// </summary>
  internal static unsafe void ReleaseSharedPointer(std.SharedHandleC* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleD* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleE* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleF* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleG* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleH* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleI* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  /// <summary>
  /// This has the same body as its siblings: only the count block is touched, never the handle.
  /// </summary>
  internal static unsafe void ReleaseSharedPointer(std.SharedHandleJ* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleK* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleL* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleM* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleN* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleO* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleP* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleQ* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  /// <summary>
  /// If this drops the last share, the object and its 12-byte count block are freed.
  /// </summary>
  internal static unsafe void ReleaseSharedPointer(std.SharedHandleR* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleS* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleT* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleU* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleV* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleW* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ReleaseSharedPointer(std.SharedHandleX* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  /// <summary>
  /// DestroyLiveDisplayVector calls this for each element, because the elements live inside the
  /// vector storage, which is freed as one block afterwards.
  /// </summary>
  internal static unsafe void ReleaseSharedPointer(std.LiveDisplayPointer* pointer) {
    uint counter = (uint)((int*)pointer)[1];
    if (counter != 0u) {
      ReleaseSharedCount(counter);
    }
  }

  internal static unsafe void ClearLiveDisplayVector(std.LiveDisplayVector* vector) {
    int* fields = (int*)vector;
    // The first and last words are read as unsigned addresses, so the loop compares raw positions.
    uint first = (uint)fields[0];
    uint last = (uint)fields[1];
    if (first != last) {
      // The loop steps one eight-byte handle at a time. element + 4 is that handle's counter word.
      for (uint element = first; element != last; element += 8u) {
        uint counter = (uint)(*(int*)(element + 4u));
        if (counter != 0u) {
          ReleaseSharedCount(counter);
        }
      }
      // Rewinding last empties the vector while end still marks the old storage, so a later fill
      // needs no reallocation.
      fields[1] = fields[0];
    }
  }

  internal static unsafe void ReserveLiveDisplayVector(std.LiveDisplayVector* vector, uint newCapacity) {
    int* fields = (int*)vector;
    // The current capacity in elements is compared, not the size. Reserving below the number of
    // elements already held does nothing.
    if (newCapacity > (uint)((fields[2] - fields[0]) >> 3)) {
      // 536870911 is 0x1FFFFFFF, the largest count whose byte size times 8 fits 32 bits. For
      // example, 0x20000000 * 8 would wrap to 0.
      if (newCapacity > 536870911u) {
        ThrowVectorTooLong();
      }
      ReallocateLiveDisplayVector(vector, newCapacity);
    }
  }

  /// <summary>
  /// Moves the elements as they are into fresh storage for newCapacity elements; their counts are
  /// untouched, since each handle only changes place.
  /// </summary>
  internal static unsafe void ReallocateLiveDisplayVector(std.LiveDisplayVector* vector, uint newCapacity) {
    int* fields = (int*)vector;
    // The size is in bytes. For example, 3 handles give 24, which is exactly the number of bytes
    // to copy.
    uint size = (uint)(fields[1] - fields[0]);
    // The new storage holds newCapacity slots. For example, reserving 10 allocates 80 bytes.
    void* storage = @new(newCapacity * 8u);
    // Copying must come before the free below, because the source is the old storage.
    Buffer.MemoryCopy((void*)(uint)fields[0], storage, size, size);
    // A first word of zero means no storage was ever allocated, so there is nothing to free. The
    // byte size passed is the old capacity in bytes.
    if (fields[0] != 0) {
      delete((void*)(uint)fields[0], (uint)(fields[2] - fields[0]));
    }
    fields[0] = (int)storage;
    fields[1] = fields[0] + (int)size;
    // The last and end words are rebuilt from the new first word, keeping the same byte offsets.
    // For example, 24 bytes and 80 bytes past the new base.
    fields[2] = fields[0] + (int)(newCapacity * 8u);
  }

  /// <summary>
  /// Swaps whole eight-byte elements from both ends, so each handle keeps its own counter. This
  /// serves the double vector as well, whose elements are eight bytes too.
  /// </summary>
  internal static unsafe void ReverseLiveDisplayVector(std.LiveDisplayVector* vector) {
    int* fields = (int*)vector;
    // The span length is the element count. With zero elements the reverse does nothing. For three
    // handles A, B, C the result is C, B, A.
    new Span<long>((void*)(uint)fields[0], (fields[1] - fields[0]) >> 3).Reverse();
  }

  /// <summary>
  /// Each element gives up its share, then the storage is freed. The 12-byte block holding the
  /// vector words is left to the caller, which frees it next.
  /// </summary>
  internal static unsafe void DestroyLiveDisplayVector(std.LiveDisplayVector* vector) {
    int* fields = (int*)vector;
    // The loop releases each handle from first to last before the storage goes, so an object whose
    // last share was in this vector is freed here.
    for (uint element = (uint)fields[0]; element != (uint)fields[1]; element += 8u) {
      ReleaseSharedPointer((std.LiveDisplayPointer*)element);
    }
    if (fields[0] != 0) {
      // The storage is freed with its full capacity in bytes, not just the used part.
      delete((void*)(uint)fields[0], (uint)(fields[2] - fields[0]));
    }
  }

  /// <summary>
  /// Like every eight-byte shared-handle vector below, this is routed to the live display routines,
  /// since their layout is identical.
  /// </summary>
  internal static unsafe void ClearProductDefinitionVector(std.ProductDefinitionVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// The limits and reallocation are shared with the live display vector.
  /// </summary>
  internal static unsafe void ReserveProductDefinitionVector(std.ProductDefinitionVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseProductDefinitionVector(std.ProductDefinitionVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void DestroyProductDefinitionVector(std.ProductDefinitionVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearTransducerModelVector(std.TransducerModelVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// This is the same growth path, with the same 536870911 element limit.
  /// </summary>
  internal static unsafe void ReserveTransducerModelVector(std.TransducerModelVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseTransducerModelVector(std.TransducerModelVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void DestroyTransducerModelVector(std.TransducerModelVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearParameterMemoryVector(std.ParameterMemoryVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// This forwards to the shared growth routine, with the same rules.
  /// </summary>
  internal static unsafe void ReserveParameterMemoryVector(std.ParameterMemoryVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseParameterMemoryVector(std.ParameterMemoryVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void DestroyParameterMemoryVector(std.ParameterMemoryVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearAdvertisementDataVector(std.AdvertisementDataVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveAdvertisementDataVector(std.AdvertisementDataVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseAdvertisementDataVector(std.AdvertisementDataVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// The destroy step releases each share and frees the storage, but not the 12-byte block.
  /// </summary>
  internal static unsafe void DestroyAdvertisementDataVector(std.AdvertisementDataVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearIosConnectedDeviceVector(std.IosConnectedDeviceVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveIosConnectedDeviceVector(std.IosConnectedDeviceVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseIosConnectedDeviceVector(std.IosConnectedDeviceVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void DestroyIosConnectedDeviceVector(std.IosConnectedDeviceVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearConnectedDeviceVector(std.ConnectedDeviceVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// This forwards to the live display reserve with the same arguments.
  /// </summary>
  internal static unsafe void ReserveConnectedDeviceVector(std.ConnectedDeviceVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseConnectedDeviceVector(std.ConnectedDeviceVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void DestroyConnectedDeviceVector(std.ConnectedDeviceVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearParameterVector(std.ParameterVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveParameterVector(std.ParameterVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseParameterVector(std.ParameterVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// Parameter handles are released one by one before their storage is freed.
  /// </summary>
  internal static unsafe void DestroyParameterVector(std.ParameterVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearGraphDefinitionVector(std.GraphDefinitionVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveGraphDefinitionVector(std.GraphDefinitionVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseGraphDefinitionVector(std.GraphDefinitionVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// The graph definition destroy step is shared with the live display vector.
  /// </summary>
  internal static unsafe void DestroyGraphDefinitionVector(std.GraphDefinitionVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearFreqPointVector(std.FreqPointVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveFreqPointVector(std.FreqPointVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseFreqPointVector(std.FreqPointVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// Frequency point handles go through the same per-element release.
  /// </summary>
  internal static unsafe void DestroyFreqPointVector(std.FreqPointVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ClearTestBoxVector(std.TestBoxVector* vector) {
    ClearLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  internal static unsafe void ReserveTestBoxVector(std.TestBoxVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseTestBoxVector(std.TestBoxVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// The test box storage and shares are released through the live display destroy step.
  /// </summary>
  internal static unsafe void DestroyTestBoxVector(std.TestBoxVector* vector) {
    DestroyLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// Doubles are eight bytes, like the handles, and the growth only copies bytes. So the live
  /// display reserve fits, with its 536870911 limit.
  /// </summary>
  internal static unsafe void ReserveDoubleVector(std.DoubleVector* vector, uint newCapacity) {
    ReserveLiveDisplayVector((std.LiveDisplayVector*)vector, newCapacity);
  }

  internal static unsafe void ReverseDoubleVector(std.DoubleVector* vector) {
    ReverseLiveDisplayVector((std.LiveDisplayVector*)vector);
  }

  /// <summary>
  /// Doubles own nothing, so only the storage is freed, as for the string words.
  /// </summary>
  internal static unsafe void DestroyDoubleVector(std.DoubleVector* vector) {
    DestroyStringVector((std.StringVector*)vector);
  }

  /// <summary>
  /// The same growth as the shared-handle vectors, for four-byte words. 1073741823 is 0x3FFFFFFF,
  /// the largest count whose byte size fits 32 bits; a larger request throws before anything moves.
  /// </summary>
  internal static unsafe void ReserveStringVector(std.StringVector* vector, uint newCapacity) {
    int* fields = (int*)vector;
    // Capacity here is in four-byte slots. For example, a storage span of 0x40 bytes gives 16.
    if (newCapacity > (uint)((fields[2] - fields[0]) >> 2)) {
      if (newCapacity > 1073741823u) {
        ThrowVectorTooLong();
      }
      // The size is in bytes. For example, 3 words give 12 bytes to copy into storage of
      // newCapacity * 4 bytes.
      uint size = (uint)(fields[1] - fields[0]);
      void* storage = @new(newCapacity * 4u);
      Buffer.MemoryCopy((void*)(uint)fields[0], storage, size, size);
      // Storage that was never allocated has a first word of zero and is skipped. Otherwise the
      // old block is freed with its capacity in bytes.
      if (fields[0] != 0) {
        delete((void*)(uint)fields[0], (uint)(fields[2] - fields[0]));
      }
      fields[0] = (int)storage;
      fields[1] = fields[0] + (int)size;
      // The words are rebuilt from the new base. For example, reserving 10 with 3 words gives last
      // at base + 12 and end at base + 40.
      fields[2] = fields[0] + (int)(newCapacity * 4u);
    }
  }

  internal static unsafe void ReverseStringVector(std.StringVector* vector) {
    int* fields = (int*)vector;
    // The four-byte words are reversed in place. A zero count gives an empty span and no change.
    new Span<int>((void*)(uint)fields[0], (fields[1] - fields[0]) >> 2).Reverse();
  }

  internal static unsafe void DestroyStringVector(std.StringVector* vector) {
    int* fields = (int*)vector;
    // Only the storage is freed. The three words keep their old values, and the caller then frees
    // the 12-byte block holding them.
    if (fields[0] != 0) {
      delete((void*)(uint)fields[0], (uint)(fields[2] - fields[0]));
    }
  }

  internal static void ThrowVectorTooLong() {
    // Both reserve paths call this before allocating, so a vector whose request throws keeps its
    // storage and words unchanged.
    throw new ArgumentOutOfRangeException("newCapacity", "vector too long");
  }

  /// <summary>
  /// The counter word is the address of a count block of three words: uses, object, and the
  /// object's size in bytes. The last owner frees the object, then the count block.
  /// </summary>
  internal static unsafe void ReleaseSharedCount(uint counter) {
    int* block = (int*)counter;
    // The decrement is atomic, so when two owners release at once, exactly one of them sees zero.
    // For example, 3 uses go to 2, then 1, and the owner that reaches 0 frees the object.
    if (Interlocked.Decrement(ref block[0]) == 0) {
      delete((void*)(uint)block[1], (uint)block[2]);
      // The count block goes last, because the line above still reads its object and size words.
      delete(block, 12u);
    }
  }
}
