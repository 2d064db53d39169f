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

	internal unsafe static ushort* nlt(bp* self)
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
		return hyk(self, nlt((bp*)_Right), GetWideStringSize(_Right));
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
		ushort* data = nlt((bp*)self);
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

	internal unsafe static void ihh(boost.exception_detail.ly* self)
	{
		void* px = *(void**)self;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, byte>)(*(void***)px)[4])(px);
		}
	}

	internal unsafe static void ihi(boost.exception_detail.ly* self)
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

	internal unsafe static void iiu(ma* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiv(mc* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iix(me* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiy(mf* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iiz(mh* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ija(mj* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ijb(ml* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwd(nh* self)
	{
		void* console = *(void**)self;
		if (console != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)console)[1])(console);
		}
	}

	internal unsafe static void iwe(nh* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwf(op* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwg(oq* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void iwh(ou* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void jcf(ps* self)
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

	internal unsafe static void iqt(oc* self)
	{
		BinColumnData_t* first = *(BinColumnData_t**)self;
		if (first != null)
		{
			UninitializedFillBinColumns(first, *(BinColumnData_t**)((byte*)self + 8), (oh*)self);
			FreeBinColumnBlock((oh*)self, first, irp(self));
		}
		irk((oi*)self);
	}

	internal unsafe static ulong ird(oc* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 5);
	}

	internal unsafe static ulong irp(oc* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 5);
	}

	internal unsafe static ulong irc(oc* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 5);
	}

	internal unsafe static ulong ire(oc* self)
	{
		return GetBinColumnMaxSize((oh*)self);
	}

	internal unsafe static void irh(oc* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void irg(oc* self, ulong _Count)
	{
		BinColumnData_t* ptr = AllocateBinColumns((oh*)self, _Count);
		CopyBinColumnRange(*(BinColumnData_t**)self, *(BinColumnData_t**)((byte*)self + 8), ptr, (oh*)self);
		ulong size = ird(self);
		iqt(self);
		*(BinColumnData_t**)((byte*)self + 16) = ptr + _Count;
		*(BinColumnData_t**)((byte*)self + 8) = ptr + size;
		*(BinColumnData_t**)self = ptr;
	}

	internal unsafe static void irk(oi* self)
	{
		ClearVectorPointers(self);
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

	internal unsafe static void jht(py* self)
	{
		ARRIRAW** first = *(ARRIRAW***)self;
		if (first != null)
		{
			FreeArriRawBlock((qc*)self, first, jiw(self));
		}
		jim((qg*)self);
	}

	internal unsafe static ulong jhg(py* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 3);
	}

	internal unsafe static ulong jiw(py* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 3);
	}

	internal unsafe static ulong jif(py* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 3);
	}

	internal unsafe static ulong jig(py* self)
	{
		return GetArriRawMaxSize((qc*)self);
	}

	internal unsafe static void jij(py* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jii(py* self, ulong _Count)
	{
		ulong size = jhg(self);
		ARRIRAW** ptr = AllocateArriRawPointers((qc*)self, _Count);
		memmove(ptr, *(void**)self, size * 8);
		jht(self);
		*(ARRIRAW***)((byte*)self + 16) = ptr + _Count;
		*(ARRIRAW***)((byte*)self + 8) = ptr + size;
		*(ARRIRAW***)self = ptr;
	}

	internal unsafe static void jim(qg* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static ulong MaxSizeOfQa(qa* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static ARRIRAW** AllocateArriRawPointers(qa* self, ulong _Count)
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

	internal unsafe static void jia(pz* self)
	{
		AMAString* first = *(AMAString**)self;
		if (first != null)
		{
			for (AMAString* item = first; item != *(AMAString**)((byte*)self + 8); item++)
			{
				DestroyString(item);
			}
			FreeAmaStringBlock((qf*)self, first, jja(self));
		}
		jiv((qh*)self);
	}

	internal unsafe static ulong jhn(pz* self)
	{
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) / 24);
	}

	internal unsafe static ulong jja(pz* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 24);
	}

	internal unsafe static ulong jin(pz* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) / 24);
	}

	internal unsafe static ulong jio(pz* self)
	{
		return 768614336404564650uL;
	}

	internal unsafe static void jis(pz* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void jir(pz* self, ulong _Count)
	{
		AMAString* ptr = AllocateAmaStrings((qf*)self, _Count);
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

	internal unsafe static void jiv(qh* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static AMAString* AllocateAmaStrings(qd* self, ulong _Count)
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
