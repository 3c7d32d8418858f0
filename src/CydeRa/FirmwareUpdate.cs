using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace CydeRa
{
    public delegate void FirmwareUpdateProgressEventHandler(object sender, FirmwareUpdateProgressEventArgs e);
    interface IFirmwareUpdate
    {
        /// <summary>
        /// Firmware update contract; progress is reported through OnFirmwareUpdateProgress.
        /// </summary>
        void UpdateFirmware(string DFU_FilePath, bool DoMassErase);
        void MassErase();
        bool ParseDFU_File(string Filepath, out UInt16 VID, out UInt16 PID, out UInt16 Version);
        event FirmwareUpdateProgressEventHandler OnFirmwareUpdateProgress;
    }

    public class FirmwareUpdateProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Progress of the update in percent, 0 to 100.
        /// </summary>
        public int Progress { get; }

        public FirmwareUpdateProgressEventArgs(int progress)
        {
            Progress = progress;
        }
    }

    /// <summary>
    /// Firmware update of the panel through its DFU device, from a file in the DfuSe format.
    /// </summary>
    internal class FirmwareUpdate : IFirmwareUpdate
    {
        private const int BlockSize = 2048;

        private readonly DfuDevice device = new DfuDevice();

        public event FirmwareUpdateProgressEventHandler OnFirmwareUpdateProgress;

        /// <summary>
        /// Reads VID, PID and version from the file's 16-byte DFU suffix; false for a file
        /// without the "DfuSe" prefix or the "UFD" signature.
        /// </summary>
        public bool ParseDFU_File(string Filepath, out UInt16 VID, out UInt16 PID, out UInt16 Version)
        {
            byte[] file = File.ReadAllBytes(Filepath);
            VID = 0;
            PID = 0;
            Version = 0;
            if (file.Length < 27 || Encoding.ASCII.GetString(file, 0, 5) != "DfuSe" || Encoding.ASCII.GetString(file, file.Length - 8, 3) != "UFD")
            {
                return false;
            }
            int suffix = file.Length - 16;
            Version = BitConverter.ToUInt16(file, suffix);
            PID = BitConverter.ToUInt16(file, suffix + 2);
            VID = BitConverter.ToUInt16(file, suffix + 4);
            return true;
        }

        public void MassErase()
        {
            device.MassErase();
        }

        /// <summary>
        /// Writes every element of the file at its address in 2 KiB blocks. Without a mass erase
        /// each page is erased before it is first written.
        /// </summary>
        public void UpdateFirmware(string DFU_FilePath, bool DoMassErase)
        {
            byte[] file = File.ReadAllBytes(DFU_FilePath);
            // Per element: its address, where its data starts in the file, its size.
            List<uint[]> elements = new List<uint[]>();
            long total = 0;
            int offset = 11;
            for (int target = 0; target < file[10]; target++)
            {
                uint count = BitConverter.ToUInt32(file, offset + 270);
                offset += 274;
                for (uint element = 0; element < count; element++)
                {
                    uint size = BitConverter.ToUInt32(file, offset + 4);
                    elements.Add(new uint[] { BitConverter.ToUInt32(file, offset), (uint)offset + 8, size });
                    total += size;
                    offset += 8 + (int)size;
                }
            }
            if (DoMassErase)
            {
                MassErase();
            }
            HashSet<uint> erasedPages = new HashSet<uint>();
            long written = 0;
            foreach (uint[] element in elements)
            {
                for (uint done = 0; done < element[2]; done += BlockSize)
                {
                    uint address = element[0] + done;
                    int count = (int)Math.Min(BlockSize, element[2] - done);
                    for (uint page = address / DfuDevice.PageSize; !DoMassErase && page <= (address + count - 1) / DfuDevice.PageSize; page++)
                    {
                        if (erasedPages.Add(page))
                        {
                            device.ErasePage(page * DfuDevice.PageSize);
                        }
                    }
                    device.Write(address, file, (int)(element[1] + done), count);
                    written += count;
                    OnFirmwareUpdateProgress?.Invoke(this, new FirmwareUpdateProgressEventArgs((int)(written * 100 / total)));
                }
            }
        }
    }
}
