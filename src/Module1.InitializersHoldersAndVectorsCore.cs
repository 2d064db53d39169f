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
	internal unsafe static bool hzc(bo* a, bo* _Right)
	{
		return *(long*)a == *(long*)_Right;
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

	internal unsafe static ushort* nlt(bp* a)
	{
		return (*(ulong*)((byte*)a + 24) < 8uL) ? (ushort*)a : *(ushort**)a;
	}

	internal unsafe static WideString* hni(WideString* a)
	{
		*(ushort*)a = 0;
		*(ulong*)((byte*)a + 16) = 0uL;
		*(ulong*)((byte*)a + 24) = 7uL;
		return a;
	}

	internal unsafe static WideString* hni(WideString* a, WideString* _Right)
	{
		hni(a);
		return hyk(a, nlt((bp*)_Right), GetWideStringSize(_Right));
	}

	internal unsafe static void hnj(WideString* a)
	{
		if (*(ulong*)((byte*)a + 24) >= 8uL)
		{
			delete(*(void**)a);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ihb(WideString* a)
	{
		return GetWideStringSize(a) == 0uL;
	}

	internal unsafe static WideString* hyk(WideString* a, ushort* _Ptr, ulong _Count)
	{
		if (*(ulong*)((byte*)a + 24) < _Count)
		{
			ushort* buffer = (ushort*)@new(_Count * 2 + 2);
			hnj(a);
			*(ushort**)a = buffer;
			*(ulong*)((byte*)a + 24) = _Count;
		}
		ushort* data = nlt((bp*)a);
		memmove(data, _Ptr, _Count * 2);
		data[_Count] = 0;
		*(ulong*)((byte*)a + 16) = _Count;
		return a;
	}

	internal unsafe static NarrowString* gxu(NarrowString* a, sbyte* _Ptr)
	{
		ResizeString(a, 0uL);
		return hds(a, _Ptr, GetCStringSize(_Ptr));
	}

	internal unsafe static NarrowString* hds(NarrowString* a, NarrowString* _Right, ulong _Roff, ulong _Count)
	{
		ulong rest = GetStringSize(_Right) - _Roff;
		return hds(a, GetStringData((NarrowStringValue*)_Right) + _Roff, (_Count < rest) ? _Count : rest);
	}

	internal unsafe static NarrowString* hds(NarrowString* a, sbyte* _Ptr, ulong _Count)
	{
		ulong size = GetStringSize(a);
		ResizeString(a, size + _Count, (sbyte)0);
		memmove(GetStringData((NarrowStringValue*)a) + size, _Ptr, _Count);
		return a;
	}

	internal unsafe static void ihh(boost.exception_detail.ly* a)
	{
		void* px = *(void**)a;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, byte>)(*(void***)px)[4])(px);
		}
	}

	internal unsafe static void ihi(boost.exception_detail.ly* a)
	{
		void* px = *(void**)a;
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

	internal unsafe static void iiu(ma* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iiv(mc* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iix(me* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iiy(mf* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iiz(mh* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void ija(mj* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void ijb(ml* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iwd(nh* a)
	{
		void* console = *(void**)a;
		if (console != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)console)[1])(console);
		}
	}

	internal unsafe static void iwe(nh* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iwf(op* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iwg(oq* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void iwh(ou* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void jcf(ps* a)
	{
		ReleaseInterface((void**)a);
	}

	internal unsafe static void ThrowVectorTooLong()
	{
		fixed (byte* message = System.Text.Encoding.ASCII.GetBytes("vector<T> too long\0"))
		{
			ThrowLengthError((sbyte*)message);
		}
	}

	internal unsafe static void iqt(oc* a)
	{
		BinColumnData_t* first = *(BinColumnData_t**)a;
		if (first != null)
		{
			UninitializedFillBinColumns(first, *(BinColumnData_t**)((byte*)a + 8), (oh*)a);
			FreeBinColumnBlock((oh*)a, first, irp(a));
		}
		irk((oi*)a);
	}

	internal unsafe static ulong ird(oc* a)
	{
		return (ulong)((*(long*)((byte*)a + 8) - *(long*)a) >> 5);
	}

	internal unsafe static ulong irp(oc* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)a) >> 5);
	}

	internal unsafe static ulong irc(oc* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)((byte*)a + 8)) >> 5);
	}

	internal unsafe static ulong ire(oc* a)
	{
		return GetBinColumnMaxSize((oh*)a);
	}

	internal unsafe static void irh(oc* a)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void irg(oc* a, ulong _Count)
	{
		BinColumnData_t* ptr = AllocateBinColumns((oh*)a, _Count);
		CopyBinColumnRange(*(BinColumnData_t**)a, *(BinColumnData_t**)((byte*)a + 8), ptr, (oh*)a);
		ulong size = ird(a);
		iqt(a);
		*(BinColumnData_t**)((byte*)a + 16) = ptr + _Count;
		*(BinColumnData_t**)((byte*)a + 8) = ptr + size;
		*(BinColumnData_t**)a = ptr;
	}

	internal unsafe static void irk(oi* a)
	{
		ClearVectorPointers(a);
	}

	internal unsafe static void ivz(BinColumnData_t* _First, BinColumnData_t* _Last, oh* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First++)
		{
			DestroyBinColumnAt(_Al, _First);
		}
	}

	internal unsafe static BinColumnData_t* iww(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnData_t* _Dest, oh* _Al, BinColumnData_t* hint, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First++, _Dest++)
		{
			ConstructBinColumnsMove(_Al, _Dest, _First);
		}
		return _Dest;
	}

	internal unsafe static void iwp(of* _Al, BinColumnData_t* _Ptr, BinColumnData_t* _Val)
	{
		*_Ptr = *_Val;
	}

	internal unsafe static void jht(py* a)
	{
		ARRIRAW** first = *(ARRIRAW***)a;
		if (first != null)
		{
			FreeArriRawBlock((qc*)a, first, jiw(a));
		}
		jim((qg*)a);
	}

	internal unsafe static ulong jhg(py* a)
	{
		return (ulong)((*(long*)((byte*)a + 8) - *(long*)a) >> 3);
	}

	internal unsafe static ulong jiw(py* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)a) >> 3);
	}

	internal unsafe static ulong jif(py* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)((byte*)a + 8)) >> 3);
	}

	internal unsafe static ulong jig(py* a)
	{
		return GetArriRawMaxSize((qc*)a);
	}

	internal unsafe static void jij(py* a)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jii(py* a, ulong _Count)
	{
		ulong size = jhg(a);
		ARRIRAW** ptr = AllocateArriRawPointers((qc*)a, _Count);
		memmove(ptr, *(void**)a, size * 8);
		jht(a);
		*(ARRIRAW***)((byte*)a + 16) = ptr + _Count;
		*(ARRIRAW***)((byte*)a + 8) = ptr + size;
		*(ARRIRAW***)a = ptr;
	}

	internal unsafe static void jim(qg* a)
	{
		ClearVectorPointers(a);
	}

	internal unsafe static ulong MaxSizeOfQa(qa* a)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static ARRIRAW** AllocateArriRawPointers(qa* a, ulong _Count)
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

	internal unsafe static void jia(pz* a)
	{
		AMAString* first = *(AMAString**)a;
		if (first != null)
		{
			for (AMAString* item = first; item != *(AMAString**)((byte*)a + 8); item++)
			{
				DestroyString(item);
			}
			FreeAmaStringBlock((qf*)a, first, jja(a));
		}
		jiv((qh*)a);
	}

	internal unsafe static ulong jhn(pz* a)
	{
		return (ulong)((*(long*)((byte*)a + 8) - *(long*)a) / 24);
	}

	internal unsafe static ulong jja(pz* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)a) / 24);
	}

	internal unsafe static ulong jin(pz* a)
	{
		return (ulong)((*(long*)((byte*)a + 16) - *(long*)((byte*)a + 8)) / 24);
	}

	internal unsafe static ulong jio(pz* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static void jis(pz* a)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jir(pz* a, ulong _Count)
	{
		AMAString* ptr = AllocateAmaStrings((qf*)a, _Count);
		for (AMAString* item = *(AMAString**)a, dest = ptr; item != *(AMAString**)((byte*)a + 8); item++, dest++)
		{
			CopyString(dest, item);
		}
		ulong size = jhn(a);
		jia(a);
		*(AMAString**)((byte*)a + 16) = ptr + _Count;
		*(AMAString**)((byte*)a + 8) = ptr + size;
		*(AMAString**)a = ptr;
	}

	internal unsafe static void jiv(qh* a)
	{
		ClearVectorPointers(a);
	}

	internal unsafe static AMAString* AllocateAmaStrings(qd* a, ulong _Count)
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
