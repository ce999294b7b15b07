using System;
using System.Drawing;
using System.IO;

namespace JaltaVan.Tools.Windows
{
    /// <summary>
    /// Describes media files, best effort: images get a real thumbnail; no decoder is available
    /// for audio and video, so those throw and the caller keeps its previous preview.
    /// </summary>
    public static class MediaDetector
    {
        /// <summary>
        /// The largest width and height of a snapshot.
        /// </summary>
        public const int SnapshotSize = 256;

        public static MediaDescription GetDescription(string path)
        {
            if (FileSystem.GetMediaType(path) != FileSystem.MediaType.Image)
            {
                throw new NotSupportedException("No snapshot can be taken of " + Path.GetFileName(path) + ".");
            }
            using (Image image = Image.FromFile(path))
            {
                Size size = Images.GetBoundedSize(image, SnapshotSize, SnapshotSize);
                return new MediaDescription(path, image.Size, Images.GetThumbnail(image, size.Height, size.Width));
            }
        }
    }
}
