// Stand-in of the panel's DFU device and its USB driver. Instead of a device on USB it keeps
// the device's flash in dfu-flash.bin in the current folder: address 0x08000000 at offset 0,
// erased bytes 0xFF. As on a real flash, a write only clears bits, so a page must be erased
// before it is written again.
using System;
using System.IO;

namespace CydeRa
{
	internal class DfuDevice
	{
		public const uint FlashAddress = 0x08000000;

		public const int PageSize = 2048;

		public const int FlashSize = 256 * 1024;

		public const string FlashFile = "dfu-flash.bin";

		public void MassErase()
		{
			File.WriteAllBytes(FlashFile, Erased(FlashSize));
		}

		/// <summary>
		/// Erases the 2 KiB page that holds the address.
		/// </summary>
		public void ErasePage(uint address)
		{
			byte[] flash = Read();
			int page = (int)(address - FlashAddress) / PageSize * PageSize;
			Array.Copy(Erased(PageSize), 0, flash, page, PageSize);
			File.WriteAllBytes(FlashFile, flash);
		}

		/// <summary>
		/// Writes count bytes of data, from offset on, at the address.
		/// </summary>
		public void Write(uint address, byte[] data, int offset, int count)
		{
			byte[] flash = Read();
			int start = (int)(address - FlashAddress);
			for (int i = 0; i < count; i++)
			{
				flash[start + i] &= data[offset + i];
			}
			File.WriteAllBytes(FlashFile, flash);
		}

		private static byte[] Read()
		{
			return File.Exists(FlashFile) ? File.ReadAllBytes(FlashFile) : Erased(FlashSize);
		}

		private static byte[] Erased(int size)
		{
			byte[] bytes = new byte[size];
			for (int i = 0; i < size; i++)
			{
				bytes[i] = 0xFF;
			}
			return bytes;
		}
	}
}
