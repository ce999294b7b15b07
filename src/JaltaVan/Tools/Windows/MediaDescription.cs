using System;
using System.Drawing;

namespace JaltaVan.Tools.Windows
{
    /// <summary>
    /// What MediaDetector read from a media file: its size and a snapshot (thumbnail) image.
    /// </summary>
    public class MediaDescription
    {
        public readonly string FileName;
        public readonly Size Size;
        public readonly Image Snapshot;

        public MediaDescription(string fileName, Size size, Image snapshot)
        {
            this.FileName = fileName;
            this.Size = size;
            this.Snapshot = snapshot;
        }
    }
}
