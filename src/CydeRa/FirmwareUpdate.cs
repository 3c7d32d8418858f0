using System;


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
}
