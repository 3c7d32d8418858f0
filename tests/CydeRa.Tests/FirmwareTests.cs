/*
 * Builds a small DfuSe file in a temp file and checks three things: FirmwareUpdate reads its
 * suffix, refuses other files, and writes both elements into the flash image at
 * DfuDevice.FlashFile. Each update test first fills that image with FlashSize zero bytes, so bytes
 * never erased stay 0x00.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CydeRa.My;
using Xunit;

namespace CydeRa.Tests
{
	public class FirmwareTests
	{
		private const uint FirstAddress = 0x08000000;

		// In the same 2 KiB page as the end of the first element.
		private const uint SecondAddress = 0x08000C00;

		/// <summary>
		/// 3000 bytes cycling through 0 to 250; the element ends at offset 3000 (0xBB8), in the
		/// same 2048-byte page as offset 0xC00.
		/// </summary>
		private static readonly byte[] First = Enumerable.Range(0, 3000).Select(i => (byte)(i % 251)).ToArray();

		/// <summary>
		/// Values 7 to 106, never equal to a zeroed 0x00 or an erased 0xFF byte.
		/// </summary>
		private static readonly byte[] Second = Enumerable.Range(0, 100).Select(i => (byte)(i + 7)).ToArray();

		/// <summary>
		/// A DfuSe file of one target with the two elements; version 1.02, VID 0483, PID DF11.
		/// </summary>
		private static string DfuFile()
		{
			MemoryStream target = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(target);
			writer.Write(Encoding.ASCII.GetBytes("Target"));
			writer.Write((byte)0);
			writer.Write(0);
			writer.Write(new byte[255]);
			// Target size counts the two 8-byte element headers plus the data: 16 + 3000 + 100 =
			// 3116.
			writer.Write(16 + First.Length + Second.Length);
			writer.Write(2);
			writer.Write(FirstAddress);
			writer.Write(First.Length);
			writer.Write(First);
			writer.Write(SecondAddress);
			writer.Write(Second.Length);
			writer.Write(Second);
			MemoryStream file = new MemoryStream();
			writer = new BinaryWriter(file);
			writer.Write(Encoding.ASCII.GetBytes("DfuSe"));
			writer.Write((byte)1);
			// Image size includes the 11-byte prefix and the 274-byte target header: 11 + 274 +
			// 3116 = 3401.
			writer.Write((uint)(11 + target.Length));
			writer.Write((byte)1);
			writer.Write(target.ToArray());
			// The 16-byte suffix holds version, product ID, vendor ID, DFU spec number, the
			// reversed signature and its own length; ParseDFU_File reports these.
			writer.Write((ushort)0x0102);
			writer.Write((ushort)0xDF11);
			writer.Write((ushort)0x0483);
			writer.Write((ushort)0x011A);
			writer.Write(Encoding.ASCII.GetBytes("UFD"));
			writer.Write((byte)16);
			writer.Write(0);
			string path = Path.GetTempFileName();
			File.WriteAllBytes(path, file.ToArray());
			return path;
		}

		/// <summary>
		/// Byte 3000 must read 0xFF because its page was erased; byte 4096 starts the third page,
		/// which no element touches, so it is 0xFF only after mass erase.
		/// </summary>
		private static byte[] UpdatedFlash(bool massErase)
		{
			byte[] flash = File.ReadAllBytes(DfuDevice.FlashFile);
			Assert.Equal(First, flash.Skip(0).Take(First.Length));
			Assert.Equal(Second, flash.Skip((int)(SecondAddress - FirstAddress)).Take(Second.Length));
			Assert.Equal(0xFF, flash[First.Length]);
			Assert.Equal(massErase ? 0xFF : 0x00, flash[4096]);
			return flash;
		}

		[Fact]
		public void ParseReadsTheSuffixAndRefusesOtherFiles()
		{
			FirmwareUpdate update = new FirmwareUpdate();
			string path = DfuFile();
			ushort vid, pid, version;
			Assert.True(update.ParseDFU_File(path, out vid, out pid, out version));
			Assert.Equal(0x0483, vid);
			Assert.Equal(0xDF11, pid);
			Assert.Equal(0x0102, version);
			byte[] file = File.ReadAllBytes(path);
			// Dropping the last 16 bytes removes the suffix, so parsing must fail, as it must for
			// plain text.
			File.WriteAllBytes(path, file.Take(file.Length - 16).ToArray());
			Assert.False(update.ParseDFU_File(path, out vid, out pid, out version));
			File.WriteAllText(path, "not a firmware file, only some text");
			Assert.False(update.ParseDFU_File(path, out vid, out pid, out version));
		}

		[Fact]
		public void Form1UpdatesWithMassErase()
		{
			// Setting DfuDosyaYolu directly skips the file dialog in SelectFileButton_Click.
			Form1 form = MyProject.Forms.Form1;
			form.Show();
			File.WriteAllBytes(DfuDevice.FlashFile, new byte[DfuDevice.FlashSize]);
			form.DfuDosyaYolu = DfuFile();
			form.MassEraseSwitch.Checked = true;
			form.UpdateButton.PerformClick();
			byte[] flash = UpdatedFlash(true);
			Assert.All(flash.Skip(4096), b => Assert.Equal(0xFF, b));
			Assert.Equal(100, form.UpdateProgressBar.Value);
		}

		[Fact]
		public void UpdateWithoutMassEraseErasesEachPageOnce()
		{
			FirmwareUpdate update = new FirmwareUpdate();
			List<int> progress = new List<int>();
			update.OnFirmwareUpdateProgress += (sender, e) => progress.Add(e.Progress);
			File.WriteAllBytes(DfuDevice.FlashFile, new byte[DfuDevice.FlashSize]);
			update.UpdateFirmware(DfuFile(), false);
			UpdatedFlash(false);
			// The values are 2048, 3000 and 3100 of the 3100 element bytes in whole, truncated
			// percent.
			Assert.Equal(new[] { 66, 96, 100 }, progress);
		}
	}
}
