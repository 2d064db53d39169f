using AMA;
using GTARRIRAW;
using RENBENIA;
using std;

internal partial class Module1
{
	internal unsafe static br* InitStringIterator(br* a, ushort* _Parg, _Container_base0* _Pstring)
	{
		SetStringPointer((ax*)a, _Parg, _Pstring);
		return a;
	}

	internal unsafe static ax* SetStringPointer(ax* a, ushort* _Parg, _Container_base0* _Pstring)
	{
		AdoptContainer((_Iterator_base0*)a, (void*)_Pstring);
		*(long*)a = (long)(ulong)_Parg;
		return a;
	}

	internal unsafe static long PointerDistance(ax* a, ax* _Right)
	{
		ValidateIteratorPair(a, _Right);
		return (long)(*(ulong*)a - (ulong)(*(long*)_Right)) >> 1;
	}

	internal unsafe static void ValidateIteratorPair(ax* a, ax* A_0)
	{
	}

	internal unsafe static WideString* PassThroughBufferPointer(WideString* _Arg)
	{
		return _Arg;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualRange(bo* _Left, bo* _Right)
	{
		int result = (hzc(_Left, _Right) ? 0 : 1);
		return (System.Boolean)(result != 0);
	}

	internal unsafe static WideString* AssignFromString(WideString* a, ushort* _Ptr)
	{
		return AssignFromStringCount(a, _Ptr);
	}

	internal unsafe static WideString* AssignFromStringCount(WideString* a, ushort* _Ptr)
	{
		return hyk(a, _Ptr, hwl(_Ptr));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualIterator(ax* a, ax* _Right)
	{
		ValidateIteratorPair(a, _Right);
		int result = ((*(ulong*)a == (ulong)(*(long*)_Right)) ? 1 : 0);
		return (System.Boolean)(result != 0);
	}

	internal unsafe static ushort* GetStringPointer(br* a)
	{
		return ReadIteratorPointer((ax*)a);
	}

	internal unsafe static ushort* ReadIteratorPointer(ax* a)
	{
		return (ushort*)(void*)(*(ulong*)a);
	}

	internal unsafe static WideString* PassThroughBufferArg(WideString* _Arg)
	{
		return _Arg;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool AlwaysTrue(bm* A_0, bm* A_1)
	{
		return true;
	}

	internal unsafe static int ReturnZeroStatus(CACFUnknown* a, IACFUnknown* A_0)
	{
		return 0;
	}

	internal unsafe static void ReleaseUnknownNoOp(CACFUnknown* a)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualUid(_acfUID* lhs, _acfUID* rhs)
	{
		int result = (hzv(lhs, rhs) ? 0 : 1);
		return (System.Boolean)(result != 0);
	}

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

	internal unsafe static _Ignore* PassThroughIgnore(_Ignore* a)
	{
		return a;
	}

	internal unsafe static void InitFieldBpj()
	{
		bpj = GetGenericCategory();
	}

	internal unsafe static void InitFieldBwy()
	{
		bwy = GetGenericCategory();
	}

	internal unsafe static void InitFieldBts()
	{
		bts = GetSystemCategory();
	}

	internal unsafe static void ReleaseSharedCount(boost.detail.shared_count* a)
	{
		if (*(long*)a != 0L)
		{
			ReleaseCountedCore((boost.detail.sp_counted_base*)(*(long*)a));
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static boost.filesystem.path* AssignPath(boost.filesystem.path* a, boost.filesystem.path* p)
	{
		hni((WideString*)a, (WideString*)p);
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsPathEmpty(boost.filesystem.path* a)
	{
		return ihb((WideString*)a);
	}

	internal unsafe static void ClearPath2(boost.filesystem.path* a)
	{
		hnj((WideString*)a);
	}

	internal unsafe static void DestroyFormatError(boost.io.format_error* a)
	{
		DestroyException((exception*)a);
	}

	internal unsafe static void DestroyBadFormatString(boost.io.bad_format_string* a)
	{
		DestroyFormatError((boost.io.format_error*)a);
	}

	internal unsafe static NarrowString* AssignNarrowString(NarrowString* a, sbyte* _Ptr)
	{
		return gxu(a, _Ptr);
	}

	internal unsafe static NarrowString* AppendNarrowString(NarrowString* a, NarrowString* _Right)
	{
		return CopyNarrowString(a, _Right);
	}

	internal unsafe static NarrowString* AppendNarrowCString(NarrowString* a, sbyte* _Ptr)
	{
		return CopyNarrowCString(a, _Ptr);
	}

	internal unsafe static NarrowString* CopyNarrowString(NarrowString* a, NarrowString* _Right)
	{
		return hds(a, _Right, 0uL, NarrowStringNpos);
	}

	internal unsafe static NarrowString* CopyNarrowCString(NarrowString* a, sbyte* _Ptr)
	{
		return hds(a, _Ptr, GetCStringSize(_Ptr));
	}

	internal unsafe static ax* InitIteratorFromBuffer(WideString* a, ax* b)
	{
		SetStringPointer(b, nlt((bp*)a), (_Container_base0*)a);
		return b;
	}

	internal unsafe static boost.exception_detail.ly* ResetErrorInfoPointer(boost.exception_detail.ly* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseErrorInfo(boost.exception_detail.ly* a)
	{
		ihh(a);
	}

	internal unsafe static boost.exception_detail.ly* AssignErrorInfoHolder(boost.exception_detail.ly* a, boost.exception_detail.ly* x)
	{
		SetErrorInfoContainer(a, (boost.exception_detail.error_info_container*)(void*)(*(long*)x));
		return a;
	}

	internal unsafe static boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.ly* a)
	{
		return (boost.exception_detail.error_info_container*)(void*)(*(long*)a);
	}

	internal unsafe static void SetErrorInfoContainer(boost.exception_detail.ly* a, boost.exception_detail.error_info_container* px)
	{
		ihh(a);
		*(long*)a = (long)(ulong)px;
		ihi(a);
	}

	internal unsafe static ma* ResetAcfHolderA(ma* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfHolderA(ma* a)
	{
		iiu(a);
	}

	internal unsafe static IACFComponentFactory** GetAcfComponentFactoryPointer(ma* a)
	{
		iiu(a);
		return (IACFComponentFactory**)(void*)a;
	}

	internal unsafe static IACFComponentFactory* ReadAcfComponentFactory(ma* a)
	{
		return (IACFComponentFactory*)(void*)(*(long*)a);
	}

	internal unsafe static mc* ResetAcfStringHolder(mc* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfStringHolder(mc* a)
	{
		iiv(a);
	}

	internal unsafe static IACFString** GetAcfStringPointer(mc* a)
	{
		iiv(a);
		return (IACFString**)(void*)a;
	}

	internal unsafe static IACFString* ReadAcfString(mc* a)
	{
		return (IACFString*)(void*)(*(long*)a);
	}

	internal unsafe static me* ResetAcfDefinitionHolder(me* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfDefinitionHolder(me* a)
	{
		iix(a);
	}

	internal unsafe static IACFDefinition** GetAcfDefinitionPointer(me* a)
	{
		iix(a);
		return (IACFDefinition**)(void*)a;
	}

	internal unsafe static mf* ResetAcfPluginHolder(mf* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfPluginHolder(mf* a)
	{
		iiy(a);
	}

	internal unsafe static IACFPluginDefinition** GetAcfPluginDefinitionPointer(mf* a)
	{
		iiy(a);
		return (IACFPluginDefinition**)(void*)a;
	}

	internal unsafe static mh* ResetAcfComponentHolder(mh* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfComponentHolder(mh* a)
	{
		iiz(a);
	}

	internal unsafe static IACFComponentDefinition** GetAcfComponentDefinitionPointer(mh* a)
	{
		iiz(a);
		return (IACFComponentDefinition**)(void*)a;
	}

	internal unsafe static mj* ResetAcfSingletonHolder(mj* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfSingletonHolder(mj* a)
	{
		ija(a);
	}

	internal unsafe static IACFSingletonManager** GetAcfSingletonManagerPointer(mj* a)
	{
		ija(a);
		return (IACFSingletonManager**)(void*)a;
	}

	internal unsafe static ml* ResetAcfClassFactoryHolder(ml* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfClassFactoryHolder(ml* a)
	{
		ijb(a);
	}

	internal unsafe static IACFClassFactory** GetAcfClassFactoryPointer(ml* a)
	{
		ijb(a);
		return (IACFClassFactory**)(void*)a;
	}

	internal unsafe static IACFClassFactory* ReadAcfClassFactory(ml* a)
	{
		return (IACFClassFactory*)(void*)(*(long*)a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static boost.exception_detail.ly* AssignErrorInfoValue(boost.exception_detail.ly* a, boost.exception_detail.ly* x)
	{
		*(long*)a = *(long*)x;
		ihi(a);
		return a;
	}

	internal unsafe static __acfStringLiteralRef** PassThroughStringLiteralRef(__acfStringLiteralRef** _Arg)
	{
		return _Arg;
	}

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

	internal unsafe static void InitFieldCib()
	{
		cib = GetGenericCategory();
	}

	internal unsafe static void InitFieldCrb()
	{
		crb = GetGenericCategory();
	}

	internal unsafe static void InitFieldCna()
	{
		cna = GetSystemCategory();
	}

	internal unsafe static void ReleaseBinColumnBuffer(oc* a)
	{
		iqt(a);
	}

	internal unsafe static od* CopyBinColumnIterator(oc* a, od* b)
	{
		InitBinColumnIterator(b, (BinColumnData_t*)(void*)(*(long*)a), (_Container_base0*)a);
		return b;
	}

	internal unsafe static BinColumnData_t* GetBinColumnDataPointer(od* a)
	{
		return CopyBinColumnValue(ReadBinColumnIteratorPointer(a));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualBinColumnIterator(oe* a, oe* _Right)
	{
		int result = (IsEqualBinIterator(a, _Right) ? 0 : 1);
		return (System.Boolean)(result != 0);
	}

	internal unsafe static void ReserveBinColumns(oc* a, ulong _Count)
	{
		if (irc(a) < _Count)
		{
			if (ire(a) - ird(a) < _Count)
			{
				irh(a);
			}
			irg(a, ComputeBinGrowth(a, ird(a) + _Count));
		}
	}

	internal unsafe static void NoOpBinColumnRange(oc* a, BinColumnData_t* A_0, BinColumnData_t* A_1)
	{
	}

	internal unsafe static of* PassThroughBinAllocator(of* a)
	{
		return a;
	}

	internal unsafe static og* InitBinColumnAllocator(og* a, of* A_0)
	{
		irk((oi*)a);
		return a;
	}

	internal unsafe static oh* CopyBinColumnAllocator(og* a, oh* b)
	{
		ReleaseBinColumnVector(b);
		return b;
	}

	internal unsafe static od* InitBinColumnIterator(od* a, BinColumnData_t* _Parg, _Container_base0* _Pvector)
	{
		InitBinIterator((oe*)a, _Parg, _Pvector);
		return a;
	}

	internal unsafe static BinColumnData_t* ReadBinColumnIteratorPointer(od* a)
	{
		return ReadBinIteratorPointer((oe*)a);
	}

	internal unsafe static od* AdvanceBinColumnIterator(od* a)
	{
		AdvanceBinIterator((oe*)a);
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualBinIterator(oe* a, oe* _Right)
	{
		ValidateBinIteratorPair(a, _Right);
		int result = ((*(ulong*)a == (ulong)(*(long*)_Right)) ? 1 : 0);
		return (System.Boolean)(result != 0);
	}

	internal unsafe static BinColumnData_t* CopyBinColumnValue(BinColumnData_t* _Val)
	{
		return PassThroughBinValue(_Val);
	}

	internal unsafe static ulong ComputeBinGrowth(oc* a, ulong _Count)
	{
		ulong num = irp(a);
		long num2;
		if (ire(a) - num / 2 < num)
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

	internal unsafe static oh* ReleaseBinColumnVector(oh* a)
	{
		PassThroughBinAllocator((of*)a);
		return a;
	}

	internal unsafe static void FreeBinColumnBlock(oh* a, BinColumnData_t* _Ptr, ulong _Count)
	{
		FreeBinColumnStorage((of*)a, _Ptr, _Count);
	}

	internal unsafe static oe* InitBinIterator(oe* a, BinColumnData_t* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)(ulong)_Parg;
		AdoptContainer((_Iterator_base0*)a, (void*)_Pvector);
		return a;
	}

	internal unsafe static BinColumnData_t* ReadBinIteratorPointer(oe* a)
	{
		return (BinColumnData_t*)(void*)(*(ulong*)a);
	}

	internal unsafe static oe* AdvanceBinIterator(oe* a)
	{
		*(long*)a = *(long*)a + 32L;
		return a;
	}

	internal unsafe static void ValidateBinIteratorPair(oe* a, oe* A_0)
	{
	}

	internal unsafe static void FreeBinColumnStorage(of* a, BinColumnData_t* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static BinColumnData_t* AllocateBinColumns(oh* a, ulong _Count)
	{
		return AllocateBinColumnStorage((of*)a, _Count);
	}

	internal unsafe static ulong GetBinColumnMaxSize(oh* a)
	{
		return GetBinAllocatorMaxSize((of*)a);
	}

	internal unsafe static BinColumnData_t* AllocateBinColumnStorage(of* a, ulong _Count)
	{
		return AllocateBinColumnArray(_Count, null);
	}

	internal unsafe static ulong GetBinAllocatorMaxSize(of* _Al)
	{
		return ComputeBinAllocatorMax(_Al);
	}

	internal unsafe static ulong ComputeBinAllocatorMax(of* a)
	{
		return 576460752303423487uL;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static nh* AssignNhHandle(nh* a, nh* rhs)
	{
		*(long*)a = *(long*)rhs;
		iwd(a);
		return a;
	}

	internal unsafe static void ReleaseNhHandle(nh* a)
	{
		iwe(a);
	}

	internal unsafe static op* ResetAcfParametersHolder(op* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAcfParametersHolder(op* a)
	{
		iwf(a);
	}

	internal unsafe static IACFParametersXML** GetAcfParametersXmlPointer(op* a)
	{
		iwf(a);
		return (IACFParametersXML**)(void*)a;
	}

	internal unsafe static IACFParametersXML* ReadAcfParametersXml(op* a)
	{
		return (IACFParametersXML*)(void*)(*(long*)a);
	}

	internal unsafe static oq* ResetMediaContainerHolder(oq* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseMediaContainerHolder(oq* a)
	{
		iwg(a);
	}

	internal unsafe static IMediaContainer** GetMediaContainerPointer(oq* a)
	{
		iwg(a);
		return (IMediaContainer**)(void*)a;
	}

	internal unsafe static ou* ResetSampleMappingHolder(ou* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseSampleMappingHolder(ou* a)
	{
		iwh(a);
	}

	internal unsafe static ISampleMapping** GetSampleMappingPointer(ou* a)
	{
		iwh(a);
		return (ISampleMapping**)(void*)a;
	}

	internal unsafe static BinColumnData_t* PassThroughBinColumnValue(BinColumnData_t* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructBinColumnsCopy(oh* a, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnCopy((of*)a, _Ptr, PassThroughBinArg(b));
	}

	internal unsafe static void ConstructBinColumnsMove(oh* a, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnMove((of*)a, _Ptr, PassThroughBinSource(b));
	}

	internal unsafe static void UninitializedFillBinColumns(BinColumnData_t* _First, BinColumnData_t* _Last, oh* _Al)
	{
		_Nonscalar_ptr_iterator_tag result = MakeBinIteratorTag(_First, _Last);
		ivz(_First, _Last, _Al, result);
	}

	internal unsafe static BinColumnData_t* PassThroughBinValue(BinColumnData_t* _Val)
	{
		return _Val;
	}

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

	internal unsafe static void ConstructBinColumnCopy(of* _Al, BinColumnData_t* _Ptr, BinColumnData_t* a)
	{
		iwp(_Al, _Ptr, PassThroughBinArg(a));
	}

	internal unsafe static BinColumnData_t* PassThroughBinSource(BinColumnData_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructBinColumnMove(of* _Al, BinColumnData_t* _Ptr, BinColumnData_t* a)
	{
		iwp(_Al, _Ptr, PassThroughBinSource(a));
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag MakeBinIteratorTag(BinColumnData_t* A_0, BinColumnData_t* A_1)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyBinColumnAt(oh* a, BinColumnData_t* _Ptr)
	{
		DestroyBinColumnStorage((of*)a, _Ptr);
	}

	internal unsafe static BinColumnData_t* PassThroughBinSourceValue(BinColumnData_t* _Src)
	{
		return _Src;
	}

	internal unsafe static BinColumnData_t* CopyBinColumnRange(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnData_t* _Dest, oh* _Al)
	{
		_Nonscalar_ptr_iterator_tag comparand = MakeBinIteratorTag(_First, _Dest);
		return iww(_First, _Last, _Dest, _Al, ZeroBinPointer(_First), comparand);
	}

	internal unsafe static BinColumnData_t** AssignBinColumnPointer(BinColumnData_t** _Dest, BinColumnData_t* _Src)
	{
		*(long*)_Dest = (long)(ulong)_Src;
		return _Dest;
	}

	internal unsafe static void DestroyBinColumnStorage(of* _Al, BinColumnData_t* _Ptr)
	{
		NoOpDestroyBinColumn(_Al, _Ptr);
	}

	internal unsafe static BinColumnData_t* ZeroBinPointer(BinColumnData_t* A_0)
	{
		return null;
	}

	internal unsafe static void NoOpDestroyBinColumn(of* a, BinColumnData_t* _Ptr)
	{
	}

	internal unsafe static void ConstructBinColumnFromValue(oh* a, BinColumnData_t* _Ptr, BinColumnData_t* b)
	{
		ConstructBinColumnItem((of*)a, _Ptr, PassThroughBinItem(b));
	}

	internal unsafe static BinColumnData_t* PassThroughBinItem(BinColumnData_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructBinColumnItem(of* _Al, BinColumnData_t* _Ptr, BinColumnData_t* a)
	{
		iwp(_Al, _Ptr, PassThroughBinItem(a));
	}

	internal unsafe static int GetFileStatus(sbyte* _Filename, stat* _Stat)
	{
		return _stat64i32(_Filename, (_stat64i32*)(void*)_Stat);
	}

	internal unsafe static void InitFieldDgb()
	{
		dgb = GetGenericCategory();
	}

	internal unsafe static void InitFieldDgl()
	{
		dgl = GetGenericCategory();
	}

	internal unsafe static void InitFieldDgf()
	{
		dgf = GetSystemCategory();
	}

	internal unsafe static ARRIRAWFile* InitArriRawFile(ARRIRAWFile* a, ARRIColor* obj)
	{
		*(long*)a = 0L;
		*(long*)a = (long)(ulong)obj;
		return a;
	}

	internal unsafe static void ResetArriRawFile(ARRIRAWFile* a)
	{
		*(long*)a = 0L;
	}

	internal unsafe static void SetArriRawFileColor(ARRIRAWFile* a, ARRIColor* obj)
	{
		*(long*)a = (long)(ulong)obj;
	}

	internal unsafe static void InitFieldDht()
	{
		dht = GetGenericCategory();
	}

	internal unsafe static void InitFieldDms()
	{
		dms = GetGenericCategory();
	}

	internal unsafe static void InitFieldDks()
	{
		dks = GetSystemCategory();
	}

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

	internal unsafe static nh* ResetNhHandle(nh* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static IACFConsole** GetAcfConsolePointer(nh* a)
	{
		iwe(a);
		return (IACFConsole**)(void*)a;
	}

	internal unsafe static ps* ResetAafFileHolder(ps* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static void ReleaseAafFileHolder(ps* a)
	{
		jcf(a);
	}

	internal unsafe static IAAFFile** GetAafFilePointer(ps* a)
	{
		jcf(a);
		return (IAAFFile**)(void*)a;
	}

	internal unsafe static IAAFFile* ReadAafFile(ps* a)
	{
		return (IAAFFile*)(void*)(*(long*)a);
	}

	internal unsafe static int GetFileStatusCopy(sbyte* _Filename, stat* _Stat)
	{
		return _stat64i32(_Filename, (_stat64i32*)(void*)_Stat);
	}

	internal unsafe static void InitFieldDrg()
	{
		drg = GetGenericCategory();
	}

	internal unsafe static void InitFieldDwd()
	{
		dwd = GetGenericCategory();
	}

	internal unsafe static void InitFieldDua()
	{
		dua = GetSystemCategory();
	}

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

	internal unsafe static void ReleaseAmaStringBuffer(py* a)
	{
		jht(a);
	}

	internal unsafe static ARRIRAW** GetArriRawPointerAt(py* a, ulong _Pos)
	{
		return (ARRIRAW**)(void*)(*(long*)a + (long)(_Pos * 8));
	}

	internal unsafe static void ReleaseAmaStringStorage(pz* a)
	{
		jia(a);
	}

	internal unsafe static AMAString* GetAmaStringPointerAt(pz* a, ulong _Pos)
	{
		return (AMAString*)(void*)(*(long*)a + (long)(_Pos * 24));
	}

	internal unsafe static void ReserveArriRawPointers(py* a, ulong _Count)
	{
		if (jif(a) < _Count)
		{
			if (jig(a) - jhg(a) < _Count)
			{
				jij(a);
			}
			jii(a, ComputeArriRawGrowth(a, jhg(a) + _Count));
		}
	}

	internal unsafe static void NoOpArriRawRange(py* a, ARRIRAW** A_0, ARRIRAW** A_1)
	{
	}

	internal unsafe static qa* PassThroughArriRawAllocator(qa* a)
	{
		return a;
	}

	internal unsafe static qb* InitArriRawVectorAllocator(qb* a, qa* A_0)
	{
		jim((qg*)a);
		return a;
	}

	internal unsafe static qc* CopyArriRawVectorAllocator(qb* a, qc* b)
	{
		ReleaseArriRawVectorAllocator(b);
		return b;
	}

	internal unsafe static void ReserveAmaStrings(pz* a, ulong _Count)
	{
		if (jin(a) < _Count)
		{
			if (jio(a) - jhn(a) < _Count)
			{
				jis(a);
			}
			jir(a, ComputeAmaStringGrowth(a, jhn(a) + _Count));
		}
	}

	internal unsafe static void NoOpAmaStringRange(pz* a, AMAString* A_0, AMAString* A_1)
	{
	}

	internal unsafe static qd* PassThroughAmaAllocator(qd* a)
	{
		return a;
	}

	internal unsafe static qe* InitAmaStringVectorAllocator(qe* a, qd* A_0)
	{
		jiv((qh*)a);
		return a;
	}

	internal unsafe static qf* CopyAmaStringVectorAllocator(qe* a, qf* b)
	{
		ReleaseAmaStringVectorAllocator(b);
		return b;
	}

	internal unsafe static ulong ComputeArriRawGrowth(py* a, ulong _Count)
	{
		ulong num = jiw(a);
		long num2;
		if (jig(a) - num / 2 < num)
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

	internal unsafe static qc* ReleaseArriRawVectorAllocator(qc* a)
	{
		PassThroughArriRawAllocator((qa*)a);
		return a;
	}

	internal unsafe static void FreeArriRawBlock(qc* a, ARRIRAW** _Ptr, ulong _Count)
	{
		FreeArriRawStorage((qa*)a, _Ptr, _Count);
	}

	internal unsafe static ulong ComputeAmaStringGrowth(pz* a, ulong _Count)
	{
		ulong num = jja(a);
		long num2;
		if (jio(a) - num / 2 < num)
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

	internal unsafe static qf* ReleaseAmaStringVectorAllocator(qf* a)
	{
		PassThroughAmaAllocator((qd*)a);
		return a;
	}

	internal unsafe static void FreeAmaStringBlock(qf* a, AMAString* _Ptr, ulong _Count)
	{
		FreeAmaStringStorage((qd*)a, _Ptr, _Count);
	}

	internal unsafe static void FreeArriRawStorage(qa* a, ARRIRAW** _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static ARRIRAW** AllocateArriRawPointers(qc* a, ulong _Count)
	{
		return AllocateArriRawPointers((qa*)a, _Count);
	}

	internal unsafe static ulong GetArriRawMaxSize(qc* a)
	{
		return MaxSizeOfQa((qa*)a);
	}

	internal unsafe static void FreeAmaStringStorage(qd* a, AMAString* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static AMAString* AllocateAmaStrings(qf* a, ulong _Count)
	{
		return AllocateAmaStrings((qd*)a, _Count);
	}
}
