/*
 * Carries a picked file's bytes, name and extension to event handlers.
 */
using System;

namespace RalmeLin.Droid
{
    public class FilePickerEventArgs : EventArgs
    {
        public FilePickerEventArgs(byte[] fileByte, string fileName, string fileExtension)
        {
            FileByte = fileByte;
            FileName = fileName;
            FileExtension = fileExtension;
        }

        public byte[] FileByte { get; }
        public string FileName { get; }
        public string FileExtension { get; }
        /// <summary>
        /// Counts bytes, and is 0 when FileByte is null.
        /// </summary>
        public double FileSize => FileByte?.Length ?? 0;
    }
}
