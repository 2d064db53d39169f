/*
 * Thin wrappers over native object layouts, most reading or writing a pointer in an object's first
 * 8 bytes. Wide-string and bin-column iterators hold just that pointer, so equality, distance and
 * advance act on it directly. Holders of one interface pointer share a pattern: Reset zeroes the
 * slot without releasing, Release hands it to a release helper, and the Get...Pointer methods
 * release the current value before returning the slot's address. Many parameterless initializers
 * copy one static field into another or store an error-category pointer. The bin-column, ARRIRAW
 * and AMAString vectors reserve space with a 1.5x growth rule bounded by their maximum size.
 */
using AMA;
using GTARRIRAW;
using RENBENIA;
using std;

internal partial class Module1
{
	/// <summary>
	/// The mutable iterator shares the const iterator's layout, a single pointer at offset 0, so it
	/// is initialized through the const setter by a cast.
	/// </summary>
	internal unsafe static WideStringIterator* InitStringIterator(WideStringIterator* self, ushort* _Parg, _Container_base0* _Pstring)
	{
		SetStringPointer((WideStringConstIterator*)self, _Parg, _Pstring);
		return self;
	}

	/// <summary>
	/// AdoptContainer does nothing, so the iterator ends up holding only _Parg in its first 8
	/// bytes; _Pstring is not recorded.
	/// </summary>
	internal unsafe static WideStringConstIterator* SetStringPointer(WideStringConstIterator* self, ushort* _Parg, _Container_base0* _Pstring)
	{
		AdoptContainer((_Iterator_base0*)self, (void*)_Pstring);
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Distance in two-byte characters: the byte difference is shifted right by one. The
	/// subtraction is unsigned, but reinterpreting it as long restores a negative value, and the
	/// arithmetic shift keeps the sign. Pointers 10 bytes apart give 5, and self 6 bytes before
	/// _Right gives -3.
	/// </summary>
	internal unsafe static long PointerDistance(WideStringConstIterator* self, WideStringConstIterator* _Right)
	{
		ValidateIteratorPair(self, _Right);
		return (long)(*(ulong*)self - *(ulong*)_Right) >> 1;
	}

	internal unsafe static void ValidateIteratorPair(WideStringConstIterator* self, WideStringConstIterator* _Right)
	{
	}

	internal unsafe static WideString* PassThroughBufferPointer(WideString* _Arg)
	{
		return _Arg;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualRange(bo* _Left, bo* _Right)
	{
		return !IsEqualRange(_Left, _Right);
	}

	/// <summary>
	/// Assigns a zero-terminated wide string. GetWideCStringSize measures it, and the pointer and
	/// length go to AssignWideString, so _Ptr must be terminated.
	/// </summary>
	internal unsafe static WideString* AssignFromString(WideString* self, ushort* _Ptr)
	{
		return AssignFromStringCount(self, _Ptr);
	}

	internal unsafe static WideString* AssignFromStringCount(WideString* self, ushort* _Ptr)
	{
		return AssignWideString(self, _Ptr, GetWideCStringSize(_Ptr));
	}

	/// <summary>
	/// Iterators are equal exactly when their stored pointers are equal; ValidateIteratorPair
	/// performs no check.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualIterator(WideStringConstIterator* self, WideStringConstIterator* _Right)
	{
		ValidateIteratorPair(self, _Right);
		return *(ulong*)self == *(ulong*)_Right;
	}

	internal unsafe static ushort* GetStringPointer(WideStringIterator* self)
	{
		return ReadIteratorPointer((WideStringConstIterator*)self);
	}

	internal unsafe static ushort* ReadIteratorPointer(WideStringConstIterator* self)
	{
		return (ushort*)(void*)(*(ulong*)self);
	}

	internal unsafe static WideString* PassThroughBufferArg(WideString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns true for any arguments without reading them.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool AlwaysTrue(bm* _Left, bm* _Right)
	{
		return true;
	}

	/// <summary>
	/// Returns 0 without reading either argument.
	/// </summary>
	internal unsafe static int ReturnZeroStatus(CACFUnknown* self, IACFUnknown* A_0)
	{
		return 0;
	}

	internal unsafe static void ReleaseUnknownNoOp(CACFUnknown* self)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualUid(_acfUID* lhs, _acfUID* rhs)
	{
		return !IsEqualUid(lhs, rhs);
	}

	/// <summary>
	/// Copies cag's value into bxo at the time of the call; running it before cag is set copies the
	/// earlier value. Several of these initializers share a source: btg and bph both take bvp, bsm
	/// and bre both take cbw, and bqp takes cbc.
	/// </summary>
	internal static void InitFieldBxo()
	{
		bxo = cag;
	}

	internal static void InitFieldBtg()
	{
		btg = bvp;
	}

	internal static void InitFieldBph()
	{
		bph = bvp;
	}

	internal static void InitFieldBue()
	{
		bue = bzn;
	}

	internal static void InitFieldCaf()
	{
		caf = bun;
	}

	internal static void InitFieldBqp()
	{
		bqp = cbc;
	}

	internal static void InitFieldBsm()
	{
		bsm = cbw;
	}

	internal static void InitFieldBre()
	{
		bre = cbw;
	}

	internal static void InitFieldBpv()
	{
		bpv = bxd;
	}

	internal static void InitFieldBro()
	{
		bro = bqc;
	}

	internal static void InitFieldBqq()
	{
		bqq = bsk;
	}

	internal static void InitFieldBxe()
	{
		bxe = bsk;
	}

	internal static void InitFieldBpi()
	{
		bpi = bsv;
	}

	internal static void InitFieldBqn()
	{
		bqn = cba;
	}

	internal static void InitFieldBpg()
	{
		bpg = cba;
	}

	internal static void InitFieldBve()
	{
		bve = buc;
	}

	internal static void InitFieldBqg()
	{
		bqg = bxf;
	}

	internal static void InitFieldBpn()
	{
		bpn = bqw;
	}

	internal static void InitFieldBps()
	{
		bps = bvw;
	}

	internal static void InitFieldBrm()
	{
		brm = bqj;
	}

	internal static void InitFieldBqh()
	{
		bqh = caj;
	}

	internal static void InitFieldBqu()
	{
		bqu = cax;
	}

	internal static void InitFieldBpw()
	{
		bpw = bvb;
	}

	internal static void InitFieldBwu()
	{
		bwu = bqr;
	}

	internal static void InitFieldBto()
	{
		bto = brc;
	}

	internal static void InitFieldBti()
	{
		bti = car;
	}

	internal static void InitFieldBvl()
	{
		bvl = byf;
	}

	internal unsafe static _Ignore* PassThroughIgnore(_Ignore* self)
	{
		return self;
	}

	/// <summary>
	/// Calls GetGenericCategory and keeps the returned category pointer in GenericCategory1. The
	/// other numbered GenericCategory and SystemCategory initializers differ only in target field
	/// and accessor.
	/// </summary>
	internal unsafe static void InitGenericCategory1()
	{
		GenericCategory1 = GetGenericCategory();
	}

	internal unsafe static void InitGenericCategory2()
	{
		GenericCategory2 = GetGenericCategory();
	}

	internal unsafe static void InitSystemCategory1()
	{
		SystemCategory1 = GetSystemCategory();
	}

	/// <summary>
	/// A zero first field means an empty count and is skipped; otherwise the block goes to
	/// ReleaseCountedCore. The field itself is not cleared, so each held reference must be released
	/// exactly once.
	/// </summary>
	internal unsafe static void ReleaseSharedCount(boost.detail.shared_count* self)
	{
		if (*(long*)self != 0L)
		{
			ReleaseCountedCore((boost.detail.sp_counted_base*)(*(long*)self));
		}
	}

	/// <summary>
	/// Treats both paths as the wide strings at their start, passes them to ConstructWideString,
	/// and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static boost.filesystem.path* AssignPath(boost.filesystem.path* self, boost.filesystem.path* p)
	{
		ConstructWideString((WideString*)self, (WideString*)p);
		return self;
	}

	/// <summary>
	/// A path is used directly as its wide string, so both the emptiness test and destruction act
	/// on that string.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsPathEmpty(boost.filesystem.path* self)
	{
		return IsWideStringEmpty((WideString*)self);
	}

	internal unsafe static void DestroyPath(boost.filesystem.path* self)
	{
		DestroyWideString((WideString*)self);
	}

	/// <summary>
	/// DestroyBadFormatString chains through this to DestroyException, each step casting to the
	/// base found at the same address.
	/// </summary>
	internal unsafe static void DestroyFormatError(boost.io.format_error* self)
	{
		DestroyException((exception*)self);
	}

	internal unsafe static void DestroyBadFormatString(boost.io.bad_format_string* self)
	{
		DestroyFormatError((boost.io.format_error*)self);
	}

	internal unsafe static NarrowString* AssignNarrowString(NarrowString* self, sbyte* _Ptr)
	{
		return AssignNarrowCString(self, _Ptr);
	}

	internal unsafe static NarrowString* AppendNarrowString(NarrowString* self, NarrowString* _Right)
	{
		return AppendNarrowStringCore(self, _Right);
	}

	internal unsafe static NarrowString* AppendNarrowCString(NarrowString* self, sbyte* _Ptr)
	{
		return AppendNarrowCStringCore(self, _Ptr);
	}

	/// <summary>
	/// Passes offset 0 and NarrowStringNpos as the count to AppendToNarrowString to request the
	/// whole of _Right.
	/// </summary>
	internal unsafe static NarrowString* AppendNarrowStringCore(NarrowString* self, NarrowString* _Right)
	{
		return AppendToNarrowString(self, _Right, 0uL, NarrowStringNpos);
	}

	/// <summary>
	/// Measures _Ptr with GetCStringSize, so the terminator is not appended and _Ptr must be
	/// zero-terminated.
	/// </summary>
	internal unsafe static NarrowString* AppendNarrowCStringCore(NarrowString* self, sbyte* _Ptr)
	{
		return AppendToNarrowString(self, _Ptr, GetCStringSize(_Ptr));
	}

	/// <summary>
	/// Points b at self's first character, inline or on the heap as GetWideStringData decides. b
	/// keeps that raw address, so it no longer matches the string once the characters move to other
	/// storage.
	/// </summary>
	internal unsafe static WideStringConstIterator* InitIteratorFromBuffer(WideString* self, WideStringConstIterator* b)
	{
		SetStringPointer(b, GetWideStringData((WideStringValue*)self), (_Container_base0*)self);
		return b;
	}

	/// <summary>
	/// Zeroes the pointer without releasing any previous container, so it suits only a holder that
	/// owns nothing yet.
	/// </summary>
	internal unsafe static boost.exception_detail.ErrorInfoContainerHolder* ResetErrorInfoPointer(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseErrorInfo(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		ReleaseErrorInfoContainer(self);
	}

	/// <summary>
	/// Reads x's container pointer and hands it to SetErrorInfoContainer, so afterwards both
	/// holders count toward that container.
	/// </summary>
	internal unsafe static boost.exception_detail.ErrorInfoContainerHolder* AssignErrorInfoHolder(boost.exception_detail.ErrorInfoContainerHolder* self, boost.exception_detail.ErrorInfoContainerHolder* x)
	{
		SetErrorInfoContainer(self, (boost.exception_detail.error_info_container*)(void*)(*(long*)x));
		return self;
	}

	internal unsafe static boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		return (boost.exception_detail.error_info_container*)(void*)(*(long*)self);
	}

	/// <summary>
	/// The old container is released before the new pointer is stored, and the reference is added
	/// only after the store.
	/// </summary>
	internal unsafe static void SetErrorInfoContainer(boost.exception_detail.ErrorInfoContainerHolder* self, boost.exception_detail.error_info_container* px)
	{
		ReleaseErrorInfoContainer(self);
		*(long*)self = (long)px;
		AddRefErrorInfoContainer(self);
	}

	/// <summary>
	/// Zeroes the interface pointer without releasing it, for a holder that holds nothing yet. Each
	/// holder type below has a matching Reset, Release and Get...Pointer, and some have a Read that
	/// returns the stored pointer unchanged.
	/// </summary>
	internal unsafe static AcfComponentFactoryHolder* ResetAcfComponentFactoryHolder(AcfComponentFactoryHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfComponentFactoryHolder(AcfComponentFactoryHolder* self)
	{
		ReleaseAcfComponentFactory(self);
	}

	/// <summary>
	/// Releases the held factory before returning the slot's address, so a callee writing a new
	/// pointer through it does not overwrite an unreleased reference. The other Get...Pointer
	/// methods work the same way.
	/// </summary>
	internal unsafe static IACFComponentFactory** GetAcfComponentFactoryPointer(AcfComponentFactoryHolder* self)
	{
		ReleaseAcfComponentFactory(self);
		return (IACFComponentFactory**)(void*)self;
	}

	internal unsafe static IACFComponentFactory* ReadAcfComponentFactory(AcfComponentFactoryHolder* self)
	{
		return (IACFComponentFactory*)(void*)(*(long*)self);
	}

	internal unsafe static AcfStringHolder* ResetAcfStringHolder(AcfStringHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfStringHolder(AcfStringHolder* self)
	{
		ReleaseAcfString(self);
	}

	internal unsafe static IACFString** GetAcfStringPointer(AcfStringHolder* self)
	{
		ReleaseAcfString(self);
		return (IACFString**)(void*)self;
	}

	internal unsafe static IACFString* ReadAcfString(AcfStringHolder* self)
	{
		return (IACFString*)(void*)(*(long*)self);
	}

	internal unsafe static AcfDefinitionHolder* ResetAcfDefinitionHolder(AcfDefinitionHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfDefinitionHolder(AcfDefinitionHolder* self)
	{
		ReleaseAcfDefinition(self);
	}

	internal unsafe static IACFDefinition** GetAcfDefinitionPointer(AcfDefinitionHolder* self)
	{
		ReleaseAcfDefinition(self);
		return (IACFDefinition**)(void*)self;
	}

	internal unsafe static AcfPluginDefinitionHolder* ResetAcfPluginHolder(AcfPluginDefinitionHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfPluginHolder(AcfPluginDefinitionHolder* self)
	{
		ReleaseAcfPluginDefinition(self);
	}

	internal unsafe static IACFPluginDefinition** GetAcfPluginDefinitionPointer(AcfPluginDefinitionHolder* self)
	{
		ReleaseAcfPluginDefinition(self);
		return (IACFPluginDefinition**)(void*)self;
	}

	internal unsafe static AcfComponentDefinitionHolder* ResetAcfComponentHolder(AcfComponentDefinitionHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfComponentHolder(AcfComponentDefinitionHolder* self)
	{
		ReleaseAcfComponentDefinition(self);
	}

	internal unsafe static IACFComponentDefinition** GetAcfComponentDefinitionPointer(AcfComponentDefinitionHolder* self)
	{
		ReleaseAcfComponentDefinition(self);
		return (IACFComponentDefinition**)(void*)self;
	}

	internal unsafe static AcfSingletonManagerHolder* ResetAcfSingletonHolder(AcfSingletonManagerHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfSingletonHolder(AcfSingletonManagerHolder* self)
	{
		ReleaseAcfSingletonManager(self);
	}

	internal unsafe static IACFSingletonManager** GetAcfSingletonManagerPointer(AcfSingletonManagerHolder* self)
	{
		ReleaseAcfSingletonManager(self);
		return (IACFSingletonManager**)(void*)self;
	}

	internal unsafe static AcfClassFactoryHolder* ResetAcfClassFactoryHolder(AcfClassFactoryHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfClassFactoryHolder(AcfClassFactoryHolder* self)
	{
		ReleaseAcfClassFactory(self);
	}

	internal unsafe static IACFClassFactory** GetAcfClassFactoryPointer(AcfClassFactoryHolder* self)
	{
		ReleaseAcfClassFactory(self);
		return (IACFClassFactory**)(void*)self;
	}

	internal unsafe static IACFClassFactory* ReadAcfClassFactory(AcfClassFactoryHolder* self)
	{
		return (IACFClassFactory*)(void*)(*(long*)self);
	}

	/// <summary>
	/// Copies x's pointer and adds a reference without releasing self's previous one, so self
	/// should be empty or freshly reset. Afterwards each holder must be released separately.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static boost.exception_detail.ErrorInfoContainerHolder* AssignErrorInfoValue(boost.exception_detail.ErrorInfoContainerHolder* self, boost.exception_detail.ErrorInfoContainerHolder* x)
	{
		*(long*)self = *(long*)x;
		AddRefErrorInfoContainer(self);
		return self;
	}

	internal unsafe static __acfStringLiteralRef** PassThroughStringLiteralRef(__acfStringLiteralRef** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same one-assignment pattern: csi takes cxx's value when called. cmj and chx both copy cpo,
	/// clm and ckb both copy dar, and cjc and chw both copy czg.
	/// </summary>
	internal static void InitFieldCsi()
	{
		csi = cxx;
	}

	internal static void InitFieldCmj()
	{
		cmj = cpo;
	}

	internal static void InitFieldChx()
	{
		chx = cpo;
	}

	internal static void InitFieldCni()
	{
		cni = cwu;
	}

	internal static void InitFieldCxw()
	{
		cxw = cnz;
	}

	internal static void InitFieldCjh()
	{
		cjh = czl;
	}

	internal static void InitFieldClm()
	{
		clm = dar;
	}

	internal static void InitFieldCkb()
	{
		ckb = dar;
	}

	internal static void InitFieldCil()
	{
		cil = crk;
	}

	internal static void InitFieldCkm()
	{
		ckm = cir;
	}

	internal static void InitFieldCjk()
	{
		cjk = cll;
	}

	internal static void InitFieldCrl()
	{
		crl = cll;
	}

	internal static void InitFieldChz()
	{
		chz = clz;
	}

	internal static void InitFieldCjc()
	{
		cjc = czg;
	}

	internal static void InitFieldChw()
	{
		chw = czg;
	}

	internal static void InitFieldCpa()
	{
		cpa = cnh;
	}

	internal static void InitFieldCiv()
	{
		civ = crm;
	}

	internal static void InitFieldCid()
	{
		cid = cjs;
	}

	internal static void InitFieldCii()
	{
		cii = cpy;
	}

	internal static void InitFieldCkk()
	{
		ckk = cix;
	}

	internal static void InitFieldCiw()
	{
		ciw = cya;
	}

	internal static void InitFieldCjp()
	{
		cjp = cyv;
	}

	internal static void InitFieldCim()
	{
		cim = cow;
	}

	internal static void InitFieldCqy()
	{
		cqy = cjm;
	}

	internal static void InitFieldCmw()
	{
		cmw = cjz;
	}

	internal static void InitFieldCmm()
	{
		cmm = cyh;
	}

	internal static void InitFieldCpk()
	{
		cpk = ctd;
	}

	internal unsafe static void InitGenericCategory3()
	{
		GenericCategory3 = GetGenericCategory();
	}

	internal unsafe static void InitGenericCategory4()
	{
		GenericCategory4 = GetGenericCategory();
	}

	internal unsafe static void InitSystemCategory2()
	{
		SystemCategory2 = GetSystemCategory();
	}

	internal unsafe static void ReleaseBinColumnBuffer(BinColumnVector* self)
	{
		TidyBinColumns(self);
	}

	/// <summary>
	/// Initializes b to the vector's first element, read from offset 0, and links it to self only
	/// through the no-op AdoptContainer.
	/// </summary>
	internal unsafe static BinColumnIterator* CopyBinColumnIterator(BinColumnVector* self, BinColumnIterator* b)
	{
		InitBinColumnIterator(b, (BinColumnData_t*)(void*)(*(long*)self), (_Container_base0*)self);
		return b;
	}

	/// <summary>
	/// Reads the iterator's stored pointer and passes it through two identity helpers, so the
	/// element address comes back unchanged.
	/// </summary>
	internal unsafe static BinColumnData_t* GetBinColumnDataPointer(BinColumnIterator* self)
	{
		return CopyBinColumnValue(ReadBinColumnIteratorPointer(self));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualBinColumnIterator(BinColumnConstIterator* self, BinColumnConstIterator* _Right)
	{
		return !IsEqualBinIterator(self, _Right);
	}

	/// <summary>
	/// Grows only when the spare capacity is smaller than _Count. The limit test compares max size
	/// minus size against _Count, so size + _Count is never formed past the maximum. With size and
	/// capacity 10 and _Count 1, ComputeBinGrowth yields 15.
	/// </summary>
	internal unsafe static void ReserveBinColumns(BinColumnVector* self, ulong _Count)
	{
		if (BinColumnUnusedCapacity(self) < _Count)
		{
			if (BinColumnMaxSize(self) - BinColumnSize(self) < _Count)
			{
				ThrowBinColumnsTooLong(self);
			}
			ReallocateBinColumns(self, ComputeBinGrowth(self, BinColumnSize(self) + _Count));
		}
	}

	internal unsafe static void NoOpBinColumnRange(BinColumnVector* self, BinColumnData_t* _First, BinColumnData_t* _Last)
	{
	}

	internal unsafe static BinColumnAllocator* PassThroughBinAllocator(BinColumnAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Sets up the vector core through InitializeBinColumnVectorCore and returns self.
	/// </summary>
	internal unsafe static BinColumnVectorValue* InitBinColumnAllocator(BinColumnVectorValue* self, BinColumnAllocator* _Right)
	{
		InitializeBinColumnVectorCore((BinColumnVectorCore*)self);
		return self;
	}

	internal unsafe static BinColumnVectorHolder* CopyBinColumnAllocator(BinColumnVectorValue* self, BinColumnVectorHolder* b)
	{
		ReleaseBinColumnVector(b);
		return b;
	}

	internal unsafe static BinColumnIterator* InitBinColumnIterator(BinColumnIterator* self, BinColumnData_t* _Parg, _Container_base0* _Pvector)
	{
		InitBinIterator((BinColumnConstIterator*)self, _Parg, _Pvector);
		return self;
	}

	internal unsafe static BinColumnData_t* ReadBinColumnIteratorPointer(BinColumnIterator* self)
	{
		return ReadBinIteratorPointer((BinColumnConstIterator*)self);
	}

	internal unsafe static BinColumnIterator* AdvanceBinColumnIterator(BinColumnIterator* self)
	{
		AdvanceBinIterator((BinColumnConstIterator*)self);
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualBinIterator(BinColumnConstIterator* self, BinColumnConstIterator* _Right)
	{
		ValidateBinIteratorPair(self, _Right);
		return *(ulong*)self == *(ulong*)_Right;
	}

	internal unsafe static BinColumnData_t* CopyBinColumnValue(BinColumnData_t* _Val)
	{
		return PassThroughBinValue(_Val);
	}

	/// <summary>
	/// Proposes 1.5 times the current capacity unless that would pass the maximum size, then takes
	/// the larger of the proposal and _Count. The test max - cap/2 &lt; cap detects cap + cap/2
	/// &gt; max without overflow, and then the proposal is 0 so _Count wins. Capacity 10 gives 15
	/// for _Count 11 and 20 for _Count 20; capacity 0 gives _Count.
	/// </summary>
	internal unsafe static ulong ComputeBinGrowth(BinColumnVector* self, ulong _Count)
	{
		ulong num = BinColumnCapacity(self);
		long num2;
		if (BinColumnMaxSize(self) - num / 2 < num)
		{
			num2 = 0L;
		}
		else
		{
			num2 = (long)(num + num / 2);
		}
		num = (ulong)num2;
		if (num < _Count)
		{
			num = _Count;
		}

		return num;
	}

	internal unsafe static BinColumnVectorHolder* ReleaseBinColumnVector(BinColumnVectorHolder* self)
	{
		// Passes self through PassThroughBinAllocator and returns it; the holder's contents are
		// left as they were.
		PassThroughBinAllocator((BinColumnAllocator*)self);
		return self;
	}

	internal unsafe static void FreeBinColumnBlock(BinColumnVectorHolder* self, BinColumnData_t* _Ptr, ulong _Count)
	{
		FreeBinColumnStorage((BinColumnAllocator*)self, _Ptr, _Count);
	}

	/// <summary>
	/// Stores the pointer before calling AdoptContainer, the reverse of SetStringPointer;
	/// AdoptContainer does nothing, so the order has no effect.
	/// </summary>
	internal unsafe static BinColumnConstIterator* InitBinIterator(BinColumnConstIterator* self, BinColumnData_t* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		AdoptContainer((_Iterator_base0*)self, (void*)_Pvector);
		return self;
	}

	internal unsafe static BinColumnData_t* ReadBinIteratorPointer(BinColumnConstIterator* self)
	{
		return (BinColumnData_t*)(void*)(*(ulong*)self);
	}

	/// <summary>
	/// Each bin column occupies 32 bytes, the element size AllocateBinColumnArray multiplies by.
	/// </summary>
	internal unsafe static BinColumnConstIterator* AdvanceBinIterator(BinColumnConstIterator* self)
	{
		*(long*)self = *(long*)self + 32L;
		return self;
	}

	internal unsafe static void ValidateBinIteratorPair(BinColumnConstIterator* self, BinColumnConstIterator* _Right)
	{
	}

	/// <summary>
	/// The whole block goes to delete; the element count is not needed for that.
	/// </summary>
	internal unsafe static void FreeBinColumnStorage(BinColumnAllocator* self, BinColumnData_t* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static BinColumnData_t* AllocateBinColumns(BinColumnVectorHolder* self, ulong _Count)
	{
		return AllocateBinColumnStorage((BinColumnAllocator*)self, _Count);
	}

	internal unsafe static ulong GetBinColumnMaxSize(BinColumnVectorHolder* self)
	{
		return GetBinAllocatorMaxSize((BinColumnAllocator*)self);
	}

	internal unsafe static BinColumnData_t* AllocateBinColumnStorage(BinColumnAllocator* self, ulong _Count)
	{
		return AllocateBinColumnArray(_Count, null);
	}

	internal unsafe static ulong GetBinAllocatorMaxSize(BinColumnAllocator* _Al)
	{
		return ComputeBinAllocatorMax(_Al);
	}

	/// <summary>
	/// Equals ulong.MaxValue / 32 rounded down, the largest count whose size in 32-byte elements
	/// fits in 64 bits.
	/// </summary>
	internal unsafe static ulong ComputeBinAllocatorMax(BinColumnAllocator* self)
	{
		return 576460752303423487uL;
	}

	/// <summary>
	/// Like AssignErrorInfoValue: copies the pointer, then adds a reference, without releasing
	/// self's old pointer.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static AcfConsoleHolder* AssignAcfConsoleHolder(AcfConsoleHolder* self, AcfConsoleHolder* rhs)
	{
		*(long*)self = *(long*)rhs;
		AddRefAcfConsole(self);
		return self;
	}

	internal unsafe static void ReleaseAcfConsoleHolder(AcfConsoleHolder* self)
	{
		ReleaseAcfConsole(self);
	}

	internal unsafe static AcfParametersXmlHolder* ResetAcfParametersHolder(AcfParametersXmlHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAcfParametersHolder(AcfParametersXmlHolder* self)
	{
		ReleaseAcfParametersXml(self);
	}

	internal unsafe static IACFParametersXML** GetAcfParametersXmlPointer(AcfParametersXmlHolder* self)
	{
		ReleaseAcfParametersXml(self);
		return (IACFParametersXML**)(void*)self;
	}

	internal unsafe static IACFParametersXML* ReadAcfParametersXml(AcfParametersXmlHolder* self)
	{
		return (IACFParametersXML*)(void*)(*(long*)self);
	}

	internal unsafe static MediaContainerHolder* ResetMediaContainerHolder(MediaContainerHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseMediaContainerHolder(MediaContainerHolder* self)
	{
		ReleaseMediaContainer(self);
	}

	internal unsafe static IMediaContainer** GetMediaContainerPointer(MediaContainerHolder* self)
	{
		ReleaseMediaContainer(self);
		return (IMediaContainer**)(void*)self;
	}

	internal unsafe static SampleMappingHolder* ResetSampleMappingHolder(SampleMappingHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseSampleMappingHolder(SampleMappingHolder* self)
	{
		ReleaseSampleMapping(self);
	}

	internal unsafe static ISampleMapping** GetSampleMappingPointer(SampleMappingHolder* self)
	{
		ReleaseSampleMapping(self);
		return (ISampleMapping**)(void*)self;
	}

	internal unsafe static BinColumnData_t* PassThroughBinColumnValue(BinColumnData_t* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The copy, move and value construct helpers all end in ConstructBinColumnInPlace, passing the
	/// source pointer through identity functions.
	/// </summary>
	internal unsafe static void ConstructBinColumnsCopy(BinColumnVectorHolder* self, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnCopy((BinColumnAllocator*)self, _Ptr, PassThroughBinArg(b));
	}

	internal unsafe static void ConstructBinColumnsMove(BinColumnVectorHolder* self, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnMove((BinColumnAllocator*)self, _Ptr, PassThroughBinSource(b));
	}

	/// <summary>
	/// Builds the tag that selects the range overload of DestroyBinColumnRange, then forwards the
	/// range and holder.
	/// </summary>
	internal unsafe static void DestroyBinColumns(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnVectorHolder* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = MakeBinIteratorTag(_First, _Last);
		DestroyBinColumnRange(_First, _Last, _Al, tag);
	}

	internal unsafe static BinColumnData_t* PassThroughBinValue(BinColumnData_t* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// A zero count returns null without allocating. A count above ulong.MaxValue / 32 skips new,
	/// so destination stays null and ThrowBadAlloc runs, just as when new returns null. Otherwise
	/// _Count * 32 bytes are requested.
	/// </summary>
	internal unsafe static BinColumnData_t* AllocateBinColumnArray(ulong _Count, BinColumnData_t* __unnamed001)
	{
		void* destination = null;
		if (_Count != 0L)
		{
			if (576460752303423487uL >= _Count)
			{
				destination = @new(_Count * 32);
			}
			if (destination == null)
			{
				ThrowBadAlloc();
			}
		}

		return (BinColumnData_t*)destination;
	}

	internal unsafe static BinColumnData_t* PassThroughBinArg(BinColumnData_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructBinColumnCopy(BinColumnAllocator* _Al, BinColumnData_t* _Ptr, BinColumnData_t* self)
	{
		ConstructBinColumnInPlace(_Al, _Ptr, PassThroughBinArg(self));
	}

	internal unsafe static BinColumnData_t* PassThroughBinSource(BinColumnData_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructBinColumnMove(BinColumnAllocator* _Al, BinColumnData_t* _Ptr, BinColumnData_t* self)
	{
		ConstructBinColumnInPlace(_Al, _Ptr, PassThroughBinSource(self));
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag MakeBinIteratorTag(BinColumnData_t* _First, BinColumnData_t* _Dest)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyBinColumnAt(BinColumnVectorHolder* self, BinColumnData_t* _Ptr)
	{
		DestroyBinColumnStorage((BinColumnAllocator*)self, _Ptr);
	}

	internal unsafe static BinColumnData_t* PassThroughBinSourceValue(BinColumnData_t* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Forwards to UninitializedMoveBinColumns with a null hint from ZeroBinPointer and a tag built
	/// from the range, and returns its result.
	/// </summary>
	internal unsafe static BinColumnData_t* CopyBinColumnRange(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnData_t* _Dest, BinColumnVectorHolder* _Al)
	{
		_Nonscalar_ptr_iterator_tag comparand = MakeBinIteratorTag(_First, _Dest);
		return UninitializedMoveBinColumns(_First, _Last, _Dest, _Al, ZeroBinPointer(_First), comparand);
	}

	internal unsafe static BinColumnData_t** AssignBinColumnPointer(BinColumnData_t** _Dest, BinColumnData_t* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	/// <summary>
	/// Element destruction ends in NoOpDestroyBinColumn, which does nothing.
	/// </summary>
	internal unsafe static void DestroyBinColumnStorage(BinColumnAllocator* _Al, BinColumnData_t* _Ptr)
	{
		NoOpDestroyBinColumn(_Al, _Ptr);
	}

	internal unsafe static BinColumnData_t* ZeroBinPointer(BinColumnData_t* _Ptr)
	{
		return null;
	}

	internal unsafe static void NoOpDestroyBinColumn(BinColumnAllocator* self, BinColumnData_t* _Ptr)
	{
	}

	internal unsafe static void ConstructBinColumnFromValue(BinColumnVectorHolder* self, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnItem((BinColumnAllocator*)self, _Ptr, PassThroughBinItem(b));
	}

	internal unsafe static BinColumnData_t* PassThroughBinItem(BinColumnData_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructBinColumnItem(BinColumnAllocator* _Al, BinColumnData_t* _Ptr, BinColumnData_t* self)
	{
		ConstructBinColumnInPlace(_Al, _Ptr, PassThroughBinItem(self));
	}

	/// <summary>
	/// Forwards to the C runtime _stat64i32, reading the caller's stat buffer as that layout, and
	/// returns its result: 0 on success, -1 on failure.
	/// </summary>
	internal unsafe static int GetFileStatus(sbyte* _Filename, stat* _Stat)
	{
		return _stat64i32(_Filename, (_stat64i32*)(void*)_Stat);
	}

	internal unsafe static void InitGenericCategory5()
	{
		GenericCategory5 = GetGenericCategory();
	}

	internal unsafe static void InitGenericCategory6()
	{
		GenericCategory6 = GetGenericCategory();
	}

	internal unsafe static void InitSystemCategory3()
	{
		SystemCategory3 = GetSystemCategory();
	}

	/// <summary>
	/// Leaves obj's address in the first 8 bytes and returns self.
	/// </summary>
	internal unsafe static ARRIRAWFile* InitArriRawFile(ARRIRAWFile* self, ARRIColor* obj)
	{
		*(long*)self = 0L;
		*(long*)self = (long)obj;
		return self;
	}

	/// <summary>
	/// Clears the stored pointer without doing anything to the object it pointed to.
	/// </summary>
	internal unsafe static void ResetArriRawFile(ARRIRAWFile* self)
	{
		*(long*)self = 0L;
	}

	internal unsafe static void SetArriRawFileColor(ARRIRAWFile* self, ARRIColor* obj)
	{
		*(long*)self = (long)obj;
	}

	internal unsafe static void InitGenericCategory7()
	{
		GenericCategory7 = GetGenericCategory();
	}

	internal unsafe static void InitGenericCategory8()
	{
		GenericCategory8 = GetGenericCategory();
	}

	internal unsafe static void InitSystemCategory4()
	{
		SystemCategory4 = GetSystemCategory();
	}

	/// <summary>
	/// dnb takes dow's value when called. In this group dkg and dhr share dlu, djx and djc share
	/// dqb, dir and dmu share djw, and dip and dhq share dpl.
	/// </summary>
	internal static void InitFieldDnb()
	{
		dnb = dow;
	}

	internal static void InitFieldDkg()
	{
		dkg = dlu;
	}

	internal static void InitFieldDhr()
	{
		dhr = dlu;
	}

	internal static void InitFieldDkw()
	{
		dkw = dof;
	}

	internal static void InitFieldDov()
	{
		dov = dkz;
	}

	internal static void InitFieldDiq()
	{
		diq = dpn;
	}

	internal static void InitFieldDjx()
	{
		djx = dqb;
	}

	internal static void InitFieldDjc()
	{
		djc = dqb;
	}

	internal static void InitFieldDic()
	{
		dic = dmt;
	}

	internal static void InitFieldDjk()
	{
		djk = dik;
	}

	internal static void InitFieldDir()
	{
		dir = djw;
	}

	internal static void InitFieldDmu()
	{
		dmu = djw;
	}

	internal static void InitFieldDhs()
	{
		dhs = dkb;
	}

	internal static void InitFieldDip()
	{
		dip = dpl;
	}

	internal static void InitFieldDhq()
	{
		dhq = dpl;
	}

	internal static void InitFieldDlk()
	{
		dlk = dkv;
	}

	internal static void InitFieldDil()
	{
		dil = dmv;
	}

	internal static void InitFieldDhw()
	{
		dhw = diw;
	}

	internal static void InitFieldDia()
	{
		dia = dmb;
	}

	internal static void InitFieldDji()
	{
		dji = dio;
	}

	internal static void InitFieldDin()
	{
		din = doy;
	}

	internal static void InitFieldDit()
	{
		dit = dpi;
	}

	internal static void InitFieldDie()
	{
		die = dlh;
	}

	internal static void InitFieldDmq()
	{
		dmq = dis;
	}

	internal static void InitFieldDkp()
	{
		dkp = dja;
	}

	internal static void InitFieldDkj()
	{
		dkj = dpe;
	}

	internal static void InitFieldDlq()
	{
		dlq = dnk;
	}

	/// <summary>
	/// The console holder's Reset and Get...Pointer follow the shared holder pattern;
	/// AssignAcfConsoleHolder adds its own reference.
	/// </summary>
	internal unsafe static AcfConsoleHolder* ResetAcfConsoleHolder(AcfConsoleHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static IACFConsole** GetAcfConsolePointer(AcfConsoleHolder* self)
	{
		ReleaseAcfConsole(self);
		return (IACFConsole**)(void*)self;
	}

	internal unsafe static AafFileHolder* ResetAafFileHolder(AafFileHolder* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseAafFileHolder(AafFileHolder* self)
	{
		ReleaseAafFile(self);
	}

	internal unsafe static IAAFFile** GetAafFilePointer(AafFileHolder* self)
	{
		ReleaseAafFile(self);
		return (IAAFFile**)(void*)self;
	}

	internal unsafe static IAAFFile* ReadAafFile(AafFileHolder* self)
	{
		return (IAAFFile*)(void*)(*(long*)self);
	}

	/// <summary>
	/// Identical to GetFileStatus: the same forwarding to _stat64i32 and the same return value.
	/// </summary>
	internal unsafe static int GetFileStatusCopy(sbyte* _Filename, stat* _Stat)
	{
		return _stat64i32(_Filename, (_stat64i32*)(void*)_Stat);
	}

	internal unsafe static void InitGenericCategory9()
	{
		GenericCategory9 = GetGenericCategory();
	}

	internal unsafe static void InitGenericCategory10()
	{
		GenericCategory10 = GetGenericCategory();
	}

	internal unsafe static void InitSystemCategory5()
	{
		SystemCategory5 = GetSystemCategory();
	}

	/// <summary>
	/// dwk copies dyd when called. dtq and dre both take dvh, dtg and dsn both take dze, dsd and
	/// dwf share dtf, and dsb and drd share dyq.
	/// </summary>
	internal static void InitFieldDwk()
	{
		dwk = dyd;
	}

	internal static void InitFieldDtq()
	{
		dtq = dvh;
	}

	internal static void InitFieldDre()
	{
		dre = dvh;
	}

	internal static void InitFieldDuf()
	{
		duf = dxs;
	}

	internal static void InitFieldDyc()
	{
		dyc = duj;
	}

	internal static void InitFieldDsc()
	{
		dsc = dyr;
	}

	internal static void InitFieldDtg()
	{
		dtg = dze;
	}

	internal static void InitFieldDsn()
	{
		dsn = dze;
	}

	internal static void InitFieldDrr()
	{
		drr = dwe;
	}

	internal static void InitFieldDsv()
	{
		dsv = drx;
	}

	internal static void InitFieldDsd()
	{
		dsd = dtf;
	}

	internal static void InitFieldDwf()
	{
		dwf = dtf;
	}

	internal static void InitFieldDrf()
	{
		drf = dtk;
	}

	internal static void InitFieldDsb()
	{
		dsb = dyq;
	}

	internal static void InitFieldDrd()
	{
		drd = dyq;
	}

	internal static void InitFieldDux()
	{
		dux = due;
	}

	internal static void InitFieldDry()
	{
		dry = dwg;
	}

	internal static void InitFieldDrk()
	{
		drk = dsi;
	}

	internal static void InitFieldDrp()
	{
		drp = dvo;
	}

	internal static void InitFieldDss()
	{
		dss = dsa;
	}

	internal static void InitFieldDrz()
	{
		drz = dyf;
	}

	internal static void InitFieldDsg()
	{
		dsg = dyo;
	}

	internal static void InitFieldDrs()
	{
		drs = duw;
	}

	internal static void InitFieldDwb()
	{
		dwb = dse;
	}

	internal static void InitFieldDty()
	{
		dty = dsl;
	}

	internal static void InitFieldDts()
	{
		dts = dyk;
	}

	internal static void InitFieldDvd()
	{
		dvd = dwv;
	}

	internal unsafe static void ReleaseArriRawVector(ArriRawVector* self)
	{
		TidyArriRawPointers(self);
	}

	/// <summary>
	/// Returns the address of slot _Pos, 8 bytes per pointer from the first element. _Pos is not
	/// checked against the size, so callers must keep it below the size.
	/// </summary>
	internal unsafe static ARRIRAW** GetArriRawPointerAt(ArriRawVector* self, ulong _Pos)
	{
		return (ARRIRAW**)(void*)(*(long*)self + (long)(_Pos * 8));
	}

	internal unsafe static void ReleaseAmaStringStorage(AmaStringVector* self)
	{
		TidyAmaStrings(self);
	}

	/// <summary>
	/// Same indexing with 24-byte AMAString elements, so slot 2 lies 48 bytes past the first.
	/// </summary>
	internal unsafe static AMAString* GetAmaStringPointerAt(AmaStringVector* self, ulong _Pos)
	{
		return (AMAString*)(void*)(*(long*)self + (long)(_Pos * 24));
	}

	/// <summary>
	/// Same reserve rule as ReserveBinColumns, for the pointer vector: grow only when the spare
	/// room is short, and check the limit before adding.
	/// </summary>
	internal unsafe static void ReserveArriRawPointers(ArriRawVector* self, ulong _Count)
	{
		if (ArriRawUnusedCapacity(self) < _Count)
		{
			if (ArriRawMaxSize(self) - ArriRawSize(self) < _Count)
			{
				ThrowArriRawTooLong(self);
			}
			ReallocateArriRawPointers(self, ComputeArriRawGrowth(self, ArriRawSize(self) + _Count));
		}
	}

	internal unsafe static void NoOpArriRawRange(ArriRawVector* self, ARRIRAW** _First, ARRIRAW** _Last)
	{
	}

	internal unsafe static ArriRawAllocator* PassThroughArriRawAllocator(ArriRawAllocator* self)
	{
		return self;
	}

	internal unsafe static ArriRawVectorValue* InitArriRawVectorAllocator(ArriRawVectorValue* self, ArriRawAllocator* _Right)
	{
		InitializeArriRawVectorCore((ArriRawVectorCore*)self);
		return self;
	}

	internal unsafe static ArriRawVectorHolder* CopyArriRawVectorAllocator(ArriRawVectorValue* self, ArriRawVectorHolder* b)
	{
		ReleaseArriRawVectorAllocator(b);
		return b;
	}

	/// <summary>
	/// Same reserve rule for AMAString elements, throwing through ThrowAmaStringsTooLong when size
	/// plus _Count would pass the maximum.
	/// </summary>
	internal unsafe static void ReserveAmaStrings(AmaStringVector* self, ulong _Count)
	{
		if (AmaStringUnusedCapacity(self) < _Count)
		{
			if (AmaStringMaxSize(self) - AmaStringSize(self) < _Count)
			{
				ThrowAmaStringsTooLong(self);
			}
			ReallocateAmaStrings(self, ComputeAmaStringGrowth(self, AmaStringSize(self) + _Count));
		}
	}

	internal unsafe static void NoOpAmaStringRange(AmaStringVector* self, AMAString* _First, AMAString* _Last)
	{
	}

	internal unsafe static AmaStringAllocator* PassThroughAmaAllocator(AmaStringAllocator* self)
	{
		return self;
	}

	internal unsafe static AmaStringVectorValue* InitAmaStringVectorAllocator(AmaStringVectorValue* self, AmaStringAllocator* _Right)
	{
		InitializeAmaStringVectorCore((AmaStringVectorCore*)self);
		return self;
	}

	internal unsafe static AmaStringVectorHolder* CopyAmaStringVectorAllocator(AmaStringVectorValue* self, AmaStringVectorHolder* b)
	{
		ReleaseAmaStringVectorAllocator(b);
		return b;
	}

	/// <summary>
	/// Same 1.5x growth rule as ComputeBinGrowth, bounded by ArriRawMaxSize; capacity 4 with _Count
	/// 5 gives 6.
	/// </summary>
	internal unsafe static ulong ComputeArriRawGrowth(ArriRawVector* self, ulong _Count)
	{
		ulong num = ArriRawCapacity(self);
		long num2;
		if (ArriRawMaxSize(self) - num / 2 < num)
		{
			num2 = 0L;
		}
		else
		{
			num2 = (long)(num + num / 2);
		}
		num = (ulong)num2;
		if (num < _Count)
		{
			num = _Count;
		}

		return num;
	}

	internal unsafe static ArriRawVectorHolder* ReleaseArriRawVectorAllocator(ArriRawVectorHolder* self)
	{
		PassThroughArriRawAllocator((ArriRawAllocator*)self);
		return self;
	}

	internal unsafe static void FreeArriRawBlock(ArriRawVectorHolder* self, ARRIRAW** _Ptr, ulong _Count)
	{
		FreeArriRawStorage((ArriRawAllocator*)self, _Ptr, _Count);
	}

	/// <summary>
	/// Same 1.5x growth rule, bounded by AmaStringMaxSize.
	/// </summary>
	internal unsafe static ulong ComputeAmaStringGrowth(AmaStringVector* self, ulong _Count)
	{
		ulong num = AmaStringCapacity(self);
		long num2;
		if (AmaStringMaxSize(self) - num / 2 < num)
		{
			num2 = 0L;
		}
		else
		{
			num2 = (long)(num + num / 2);
		}
		num = (ulong)num2;
		if (num < _Count)
		{
			num = _Count;
		}

		return num;
	}

	internal unsafe static AmaStringVectorHolder* ReleaseAmaStringVectorAllocator(AmaStringVectorHolder* self)
	{
		PassThroughAmaAllocator((AmaStringAllocator*)self);
		return self;
	}

	internal unsafe static void FreeAmaStringBlock(AmaStringVectorHolder* self, AMAString* _Ptr, ulong _Count)
	{
		FreeAmaStringStorage((AmaStringAllocator*)self, _Ptr, _Count);
	}

	/// <summary>
	/// The block is released with delete; the count is not needed for that.
	/// </summary>
	internal unsafe static void FreeArriRawStorage(ArriRawAllocator* self, ARRIRAW** _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// The cast selects the AllocateArriRawPointers overload that takes an allocator, so this does
	/// not call itself.
	/// </summary>
	internal unsafe static ARRIRAW** AllocateArriRawPointers(ArriRawVectorHolder* self, ulong _Count)
	{
		return AllocateArriRawPointers((ArriRawAllocator*)self, _Count);
	}

	internal unsafe static ulong GetArriRawMaxSize(ArriRawVectorHolder* self)
	{
		return GetArriRawAllocatorMaxSize((ArriRawAllocator*)self);
	}

	internal unsafe static void FreeAmaStringStorage(AmaStringAllocator* self, AMAString* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Likewise, the cast picks the allocator overload of AllocateAmaStrings rather than recursing.
	/// </summary>
	internal unsafe static AMAString* AllocateAmaStrings(AmaStringVectorHolder* self, ulong _Count)
	{
		return AllocateAmaStrings((AmaStringAllocator*)self, _Count);
	}
}
