/*
 * Declares opaque value types for native C++ classes, each marked NativeCppClass and laid out
 * sequentially. None has a constructor, a method or a readable member. Its one private field
 * exists only to give it a size and alignment, so managed code can hold, copy or pass these
 * structs but cannot see inside them. BinColumnData_t sets an explicit size of 32 bytes, so it
 * spans 32 bytes though its field covers only the first eight. _acfUnicodeType is four bytes from
 * an int field, and every other struct here is eight bytes from a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of the global namespace.
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct BinColumnData_t { private long data; }

/// <summary>
/// With no Size setting, the struct's size comes from its field alone: one long gives eight bytes
/// with eight-byte alignment, and adding a field would change the size every user of the type sees.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct CACFClassFactory { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct CACFUnknown { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GTOpenCLRenderer { private long data; }

/// <summary>
/// GT_LSSFrame and GT_LSSProcessor share one layout but are distinct types, so passing one where
/// the other is expected fails to compile.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GT_LSSFrame { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GT_LSSProcessor { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GT_OpenCLCryptoStruct { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GT_String { private long data; }

/// <summary>
/// The field is private and never assigned, so a default instance of this struct, or of any other
/// here, holds zero in all its bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct HINSTANCE__ { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct HWND__ { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IAAFFile { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFClassFactory { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFComponentDefinition { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFComponentFactory { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFConsole { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFDefinition { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFParametersXML { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFPluginDefinition { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFSingletonManager { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFString { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IACFUnknown { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct IMediaContainer { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ISampleMapping { private long data; }

/// <summary>
/// The name keeps its leading underscore; renaming any struct here changes only the managed type
/// name, never its size or layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct __acfStringLiteralRef { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _acfUID { private long data; }

/// <summary>
/// This is the only struct here with an int field. It is four bytes with four-byte alignment, so
/// changing the field to long would double its size.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _acfUnicodeType { private int data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_command_queue { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_context { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_device_id { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_event { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_image_format { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_kernel { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_mem { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_platform_id { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _cl_program { private long data; }

/// <summary>
/// Lower-case and underscored names such as _iobuf are kept as written. C# accepts them, and the
/// struct behaves like every other eight-byte struct here.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _iobuf { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _s__ThrowInfo { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _stat64i32 { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct acfUTF16LiteralToUTF16 { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct engine_st { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct evp_cipher_ctx_st { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct evp_cipher_st { private long data; }

/// <summary>
/// Holder types from here on have the same single field and no members, so nothing in them
/// acquires, owns or releases anything on the managed side.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfComponentFactoryHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfStringHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfDefinitionHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfPluginDefinitionHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfComponentDefinitionHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfSingletonManagerHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfClassFactoryHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfConsoleHolder { private long data; }

/// <summary>
/// The vector, iterator and allocator structs below are eight bytes each, a quarter of
/// BinColumnData_t's 32. Their size does not depend on any element count.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnVector { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnIterator { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnConstIterator { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnAllocator { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnVectorValue { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnVectorHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct BinColumnVectorCore { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AcfParametersXmlHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct MediaContainerHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct SampleMappingHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AafFileHolder { private long data; }

/// <summary>
/// As a value type, this struct is copied in full on assignment, all eight bytes, and the two
/// copies share nothing afterwards.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct pthread_mutex_t_ { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct pthread_mutexattr_t_ { private long data; }

/// <summary>
/// The ArriRaw and AmaString types come in parallel sets of vector, allocator, value, holder and
/// core, all with the same eight-byte layout. Each one is still a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ArriRawVector { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AmaStringVector { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ArriRawAllocator { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ArriRawVectorValue { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ArriRawVectorHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AmaStringAllocator { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AmaStringVectorValue { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AmaStringVectorHolder { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ArriRawVectorCore { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AmaStringVectorCore { private long data; }

/// <summary>
/// stat and _stat64i32 have identical layouts but are separate types, so a value of one cannot be
/// assigned to the other without an explicit reinterpretation.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct stat { private long data; }

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct tm { private long data; }

/// <summary>
/// Sequential layout places the field at offset zero in this struct and in each one above, so a
/// struct's first bytes are exactly its field.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct type_info { private long data; }
