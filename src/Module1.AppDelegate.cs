using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The activation window's native app delegate. It holds one pointer: a MAX_PATH block from @new
/// with the path of the licence file in the user's application data folder.
/// </summary>
internal partial class Module1
{
	internal unsafe static GT_AppDelegate* ConstructAppDelegate(GT_AppDelegate* self, void* A_0)
	{
		sbyte* path = (sbyte*)@new(260uL);
		*path = 0;
		*(sbyte**)self = path;
		// CSIDL_APPDATA | CSIDL_FLAG_CREATE
		SHGetFolderPathA(null, 0x801A, null, 0u, path);
		fixed (byte* name = Encoding.ASCII.GetBytes("TaldeNor.lic\0"))
		{
			PathAppendA(path, (sbyte*)name);
		}
		return self;
	}

	internal unsafe static void DestroyAppDelegate(GT_AppDelegate* self)
	{
		delete(*(void**)self);
	}

	/// <summary>
	/// Copies the 6-byte address of the first Ethernet adapter (IfType 6) into address. Returns
	/// false where no adapter has one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadEthernetAddress(GT_AppDelegate* self, byte* address)
	{
		uint size = 0u;
		GetAdaptersAddresses(0u, 0u, null, null, &size);
		byte* list = (byte*)@new(size);
		bool found = false;
		if (GetAdaptersAddresses(0u, 0u, null, (_IP_ADAPTER_ADDRESSES_LH*)list, &size) == 0u)
		{
			for (byte* adapter = list; adapter != null && !found; adapter = *(byte**)(adapter + 8))
			{
				if (*(uint*)(adapter + 100) == 6u && *(uint*)(adapter + 88) == 6u)
				{
					for (int i = 0; i < 6; i++)
					{
						address[i] = adapter[80 + i];
					}
					found = true;
				}
			}
		}
		delete(list);
		return found;
	}

	/// <summary>
	/// Writes the code to the licence file. True only when every byte was written and the file
	/// closed cleanly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteLicenseCode(GT_AppDelegate* self, sbyte* code, ulong length)
	{
		_iobuf* file;
		fixed (byte* mode = Encoding.ASCII.GetBytes("wb\0"))
		{
			file = fopen(*(sbyte**)self, (sbyte*)mode);
		}
		if (file == null)
		{
			return false;
		}
		ulong written = fwrite(code, 1uL, length, file);
		return (fclose(file) == 0) & (written == length);
	}
}
