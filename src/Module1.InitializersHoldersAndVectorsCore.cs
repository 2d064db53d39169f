using AMA;
using GTARRIRAW;
using RENBENIA;
using std;

internal partial class Module1
{
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static boost.system.error_category* bpj, bwy, bts, cib, crb, cna, dgb, dgl, dgf, dht, dms, dks, drg, dwd, dua;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int bxo, cag, btg, bvp, bph, bue, bzn, caf, bun, bqp, cbc, bsm, cbw, bre, bpv, bxd, bro, bqc, bqq,
		bsk, bxe, bpi, bsv, bqn, cba, bpg, bve, buc, bqg, bxf, bpn, bqw, bps, bvw, brm, bqj, bqh, caj,
		bqu, cax, bpw, bvb, bwu, bqr, bto, brc, bti, car, bvl, byf;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int csi, cxx, cmj, cpo, chx, cni, cwu, cxw, cnz, cjh, czl, clm, dar, ckb, cil, crk, ckm, cir, cjk,
		cll, crl, chz, clz, cjc, czg, chw, cpa, cnh, civ, crm, cid, cjs, cii, cpy, ckk, cix, ciw, cya,
		cjp, cyv, cim, cow, cqy, cjm, cmw, cjz, cmm, cyh, cpk, ctd;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int dnb, dow, dkg, dlu, dhr, dkw, dof, dov, dkz, diq, dpn, djx, dqb, djc, dic, dmt, djk, dik, dir,
		djw, dmu, dhs, dkb, dip, dpl, dhq, dlk, dkv, dil, dmv, dhw, diw, dia, dmb, dji, dio, din, doy,
		dit, dpi, die, dlh, dmq, dis, dkp, dja, dkj, dpe, dlq, dnk;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int dwk, dyd, dtq, dvh, dre, duf, dxs, dyc, duj, dsc, dyr, dtg, dze, dsn, drr, dwe, dsv, drx, dsd,
		dtf, dwf, drf, dtk, dsb, dyq, drd, dux, due, dry, dwg, drk, dsi, drp, dvo, dss, dsa, drz, dyf,
		dsg, dyo, drs, duw, dwb, dse, dty, dsl, dts, dyk, dvd, dwv;

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool hzc(bo* self, bo* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool hzv(_acfUID* lhs, _acfUID* rhs)
	{
		return *(long*)lhs == *(long*)rhs && *((long*)lhs + 1) == *((long*)rhs + 1);
	}

	internal unsafe static ulong hwl(ushort* _First)
	{
		ushort* end = _First;
		while (*end != 0)
		{
			end++;
		}
		return (ulong)(end - _First);
	}

	internal unsafe static ushort* nlt(WideStringValue* self)
	{
		return (*(ulong*)((byte*)self + 24) < 8uL) ? (ushort*)self : *(ushort**)self;
	}

	internal unsafe static WideString* hni(WideString* self)
	{
		*(ushort*)self = 0;
		*(ulong*)((byte*)self + 16) = 0uL;
		*(ulong*)((byte*)self + 24) = 7uL;
		return self;
	}

	internal unsafe static WideString* hni(WideString* self, WideString* _Right)
	{
		hni(self);
		return hyk(self, nlt((WideStringValue*)_Right), GetWideStringSize(_Right));
	}

	internal unsafe static void hnj(WideString* self)
	{
		if (*(ulong*)((byte*)self + 24) >= 8uL)
		{
			delete(*(void**)self);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ihb(WideString* self)
	{
		return GetWideStringSize(self) == 0uL;
	}

	internal unsafe static WideString* hyk(WideString* self, ushort* _Ptr, ulong _Count)
	{
		if (*(ulong*)((byte*)self + 24) < _Count)
		{
			ushort* buffer = (ushort*)@new(_Count * 2 + 2);
			hnj(self);
			*(ushort**)self = buffer;
			*(ulong*)((byte*)self + 24) = _Count;
		}
		ushort* data = nlt((WideStringValue*)self);
		memmove(data, _Ptr, _Count * 2);
		data[_Count] = 0;
		*(ulong*)((byte*)self + 16) = _Count;
		return self;
	}

	internal unsafe static NarrowString* gxu(NarrowString* self, sbyte* _Ptr)
	{
		ResizeString(self, 0uL);
		return hds(self, _Ptr, GetCStringSize(_Ptr));
	}

	internal unsafe static NarrowString* hds(NarrowString* self, NarrowString* _Right, ulong _Roff, ulong _Count)
	{
		ulong rest = GetStringSize(_Right) - _Roff;
		return hds(self, GetStringData((NarrowStringValue*)_Right) + _Roff, (_Count < rest) ? _Count : rest);
	}

	internal unsafe static NarrowString* hds(NarrowString* self, sbyte* _Ptr, ulong _Count)
	{
		ulong size = GetStringSize(self);
		ResizeString(self, size + _Count, (sbyte)0);
		memmove(GetStringData((NarrowStringValue*)self) + size, _Ptr, _Count);
		return self;
	}

	internal unsafe static void ihh(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		void* px = *(void**)self;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, byte>)(*(void***)px)[4])(px);
		}
	}

	internal unsafe static void ihi(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		void* px = *(void**)self;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)px)[3])(px);
		}
	}

	internal unsafe static void ReleaseInterface(void** holder)
	{
		if (*holder != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)*holder)[2])(*holder);
			*holder = null;
		}
	}

	internal unsafe static void iiu(AcfComponentFactoryHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiv(AcfStringHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iix(AcfDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiy(AcfPluginDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiz(AcfComponentDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ija(AcfSingletonManagerHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ijb(AcfClassFactoryHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwd(AcfConsoleHolder* self)
	{
		void* console = *(void**)self;
		if (console != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)console)[1])(console);
		}
	}

	internal unsafe static void iwe(AcfConsoleHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwf(AcfParametersXmlHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwg(MediaContainerHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwh(SampleMappingHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void jcf(AafFileHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ThrowVectorTooLong()
	{
		fixed (byte* message = System.Text.Encoding.ASCII.GetBytes("vector<T> too long\0"))
		{
			ThrowLengthError((sbyte*)message);
		}
	}

	internal unsafe static void iqt(BinColumnVector* self)
	{
		BinColumnData_t* first = *(BinColumnData_t**)self;
		if (first != null)
		{
			UninitializedFillBinColumns(first, *(BinColumnData_t**)((byte*)self + 8), (BinColumnVectorHolder*)self);
			FreeBinColumnBlock((BinColumnVectorHolder*)self, first, irp(self));
		}
		irk((BinColumnVectorCore*)self);
	}

	internal unsafe static ulong ird(BinColumnVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 5);
	}

	internal unsafe static ulong irp(BinColumnVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 5);
	}

	internal unsafe static ulong irc(BinColumnVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 5);
	}

	internal unsafe static ulong ire(BinColumnVector* self)
	{
		return GetBinColumnMaxSize((BinColumnVectorHolder*)self);
	}

	internal unsafe static void irh(BinColumnVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void irg(BinColumnVector* self, ulong _Count)
	{
		BinColumnData_t* ptr = AllocateBinColumns((BinColumnVectorHolder*)self, _Count);
		CopyBinColumnRange(*(BinColumnData_t**)self, *(BinColumnData_t**)((byte*)self + 8), ptr, (BinColumnVectorHolder*)self);
		ulong size = ird(self);
		iqt(self);
		*(BinColumnData_t**)((byte*)self + 16) = ptr + _Count;
		*(BinColumnData_t**)((byte*)self + 8) = ptr + size;
		*(BinColumnData_t**)self = ptr;
	}

	internal unsafe static void irk(BinColumnVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static void ivz(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnVectorHolder* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First++)
		{
			DestroyBinColumnAt(_Al, _First);
		}
	}

	internal unsafe static BinColumnData_t* iww(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnData_t* _Dest, BinColumnVectorHolder* _Al, BinColumnData_t* hint, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First++, _Dest++)
		{
			ConstructBinColumnsMove(_Al, _Dest, _First);
		}
		return _Dest;
	}

	internal unsafe static void iwp(BinColumnAllocator* _Al, BinColumnData_t* _Ptr, BinColumnData_t* _Val)
	{
		*_Ptr = *_Val;
	}

	internal unsafe static void jht(ArriRawVector* self)
	{
		ARRIRAW** first = *(ARRIRAW***)self;
		if (first != null)
		{
			FreeArriRawBlock((ArriRawVectorHolder*)self, first, jiw(self));
		}
		jim((ArriRawVectorCore*)self);
	}

	internal unsafe static ulong jhg(ArriRawVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 3);
	}

	internal unsafe static ulong jiw(ArriRawVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 3);
	}

	internal unsafe static ulong jif(ArriRawVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 3);
	}

	internal unsafe static ulong jig(ArriRawVector* self)
	{
		return GetArriRawMaxSize((ArriRawVectorHolder*)self);
	}

	internal unsafe static void jij(ArriRawVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jii(ArriRawVector* self, ulong _Count)
	{
		ulong size = jhg(self);
		ARRIRAW** ptr = AllocateArriRawPointers((ArriRawVectorHolder*)self, _Count);
		memmove(ptr, *(void**)self, size * 8);
		jht(self);
		*(ARRIRAW***)((byte*)self + 16) = ptr + _Count;
		*(ARRIRAW***)((byte*)self + 8) = ptr + size;
		*(ARRIRAW***)self = ptr;
	}

	internal unsafe static void jim(ArriRawVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static ulong GetArriRawAllocatorMaxSize(ArriRawAllocator* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static ARRIRAW** AllocateArriRawPointers(ArriRawAllocator* self, ulong _Count)
	{
		void* destination = null;
		if (_Count != 0L)
		{
			if (2305843009213693951uL >= _Count)
			{
				destination = @new(_Count * 8);
			}
			if (destination == null)
			{
				ThrowBadAlloc();
			}
		}
		return (ARRIRAW**)destination;
	}

	internal unsafe static void jia(AmaStringVector* self)
	{
		AMAString* first = *(AMAString**)self;
		if (first != null)
		{
			for (AMAString* item = first; item != *(AMAString**)((byte*)self + 8); item++)
			{
				DestroyString(item);
			}
			FreeAmaStringBlock((AmaStringVectorHolder*)self, first, jja(self));
		}
		jiv((AmaStringVectorCore*)self);
	}

	internal unsafe static ulong jhn(AmaStringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) / 24);
	}

	internal unsafe static ulong jja(AmaStringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 24);
	}

	internal unsafe static ulong jin(AmaStringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) / 24);
	}

	internal unsafe static ulong jio(AmaStringVector* self)
	{
		return 768614336404564650uL;
	}

	internal unsafe static void jis(AmaStringVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jir(AmaStringVector* self, ulong _Count)
	{
		AMAString* ptr = AllocateAmaStrings((AmaStringVectorHolder*)self, _Count);
		for (AMAString* item = *(AMAString**)self, dest = ptr; item != *(AMAString**)((byte*)self + 8); item++, dest++)
		{
			CopyString(dest, item);
		}
		ulong size = jhn(self);
		jia(self);
		*(AMAString**)((byte*)self + 16) = ptr + _Count;
		*(AMAString**)((byte*)self + 8) = ptr + size;
		*(AMAString**)self = ptr;
	}

	internal unsafe static void jiv(AmaStringVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static AMAString* AllocateAmaStrings(AmaStringAllocator* self, ulong _Count)
	{
		void* destination = null;
		if (_Count != 0L)
		{
			if (768614336404564650uL >= _Count)
			{
				destination = @new(_Count * 24);
			}
			if (destination == null)
			{
				ThrowBadAlloc();
			}
		}
		return (AMAString*)destination;
	}
}
