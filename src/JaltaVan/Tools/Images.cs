using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace JaltaVan.Tools {
	/// <summary>
	/// Summary description for Images.
	/// </summary>
	class Images {

		/// <summary>
		/// Returns a thumbnail of the original image that has 
		/// newHeight rows and newWidth columns.
		/// </summary>
		/// <param name="original">The original Image</param>
		/// <param name="newHeight"></param>
		/// <param name="newWidth"></param>
		/// <returns>An Image with newHeight rows and newWidth 
		/// columns, or null if original is null</returns>
		public static Image GetThumbnail(Image original, int newHeight, int newWidth) {
			if (original == null) {
                return null;
			}
            try {				
				// GetThumbnailImage takes width before height, the reverse of this method's
				// parameter order. GDI+ reports many failures as OutOfMemoryException; in that
				// case a scaled copy is drawn instead.
				return original.GetThumbnailImage(newWidth, newHeight, ThumbnailCallback, IntPtr.Zero);
			} catch(OutOfMemoryException) {
				Image thumbnail = new Bitmap(newWidth, newHeight);
				using (Graphics graph = Graphics.FromImage(thumbnail)) {
					graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
					graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
					graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
					graph.DrawImage(original, 0, 0, newWidth, newHeight);

					// Only the Graphics is disposed here; the caller owns the returned Bitmap.
					return thumbnail;
				}
			}
		}

		/// <summary>
		/// Supplied as the abort delegate that GetThumbnailImage requires.
		/// </summary>
		private static bool ThumbnailCallback() {
			return true;
		}


        /// <summary>
        /// Returns a Bitmap that is made form at most maxHeight 
        /// rows and at most maxWidth columns. If the original is 
        /// smaller than maxHeight x maxWidth, the same object is 
        /// returned.
        /// </summary>
        /// <param name="original">The original Bitmap</param>
        /// <param name="maxHeight"></param>
        /// <param name="maxWidth"></param>
        /// <returns>An Image with less than or equal to
        /// maxHeight rows and maxWidth columns, or null if 
        /// original is null</returns>
        public static Image GetBoundedImage(Image original, int maxHeight, int maxWidth)
        {
            double ratio = 1;
            int height = 0;
            int width = 0;
            // When the image already fits, the same instance is returned, so the caller must not
            // treat the result as a separate copy to dispose.
            if (original == null ||
                (original.Height <= maxHeight && 
                original.Width <= maxWidth)) {
                return original;
            } else {
                // Reached only for images that do not fit; bounds below 1 give null.
                if (maxHeight < 1 || maxWidth < 1) {
                    return null;
                }

                // The ratio ends as the larger shrink factor, so both sides fit. Example: 800 wide
                // by 600 high with maxHeight 300 and maxWidth 200 gives 2 from height, but 800 / 2
                // = 400 is too wide, so width gives 4 and the result is 200 wide by 150 high.
                if (original.Height > maxHeight) {
                    ratio = Convert.ToDouble(original.Height) / Convert.ToDouble(maxHeight);
                }

                if ((original.Width / ratio) > maxWidth) {
                    ratio = Convert.ToDouble(original.Width) / Convert.ToDouble(maxWidth);
                }

                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, rather
                // than truncating.
                height = Convert.ToInt32(original.Height / ratio);
                width = Convert.ToInt32(original.Width / ratio);
                // Returns a new image; the original is neither changed nor disposed.
                return GetThumbnail(original, height, width); 
            }
        }


        /// <summary>
        /// Returns a Bitmap, loaded from the image file at location, 
        /// that is made form at most maxHeight rows and at most 
        /// maxWidth columns.
        /// </summary>
        /// <param name="location">The path of the image file</param>
        /// <param name="maxHeight"></param>
        /// <param name="maxWidth"></param>
        /// <returns>An Image with less than or equal to
        /// maxHeight rows and maxWidth columns, or null if 
        /// the file does not exist or is not an image</returns>
        public static Image GetBoundedImage(string location, int maxHeight, int maxWidth) {
            if (location == null || !File.Exists(location)) {
                return null;
            }
            // Bounds are checked before the file is opened, so invalid bounds never read it.
            if (maxHeight < 1 || maxWidth < 1) {
                return null;
            }
            // Only the extension is checked; a file whose content is not an image fails in
            // Image.FromStream, and that exception is not caught here (the file is closed).
            if (IsImage(location)) {
                try {
                    // The file is only read. The loaded image is disposed with the stream, so an
                    // image that already fits is returned as a copy.
                    using (FileStream fs = new FileStream(location, FileMode.Open, FileAccess.Read))
                    using (Image loaded = Image.FromStream(fs)) {
                        Image bounded = GetBoundedImage(loaded, maxHeight, maxWidth);
                        return bounded == loaded ? new Bitmap(loaded) : bounded;
                    }
                } catch (UnauthorizedAccessException) {
                    // Access errors show a dialog and give null; other exceptions propagate to the
                    // caller.
                    MessageBox.Show("Unauthorized access to " + location);
                    return null;
                }
            } else {
                return null;
            }
        }

		/// <summary>
		/// Same scaling as GetBoundedImage but without its null and bound checks, so original must
		/// not be null. Size takes width first.
		/// </summary>
		public static Size GetBoundedSize(Image original, int maxHeight, int maxWidth) {
			if (original.Height <= maxHeight && original.Width <= maxWidth) {
				return original.Size;
			} else {
				double ratio = 1;
				if (original.Height > maxHeight) {
					ratio = Convert.ToDouble(original.Height) / Convert.ToDouble(maxHeight);
				}

				if ((original.Width / ratio) > maxWidth) {
					ratio = Convert.ToDouble(original.Width) / Convert.ToDouble(maxWidth);
				}

				return new Size(Convert.ToInt32(original.Width / ratio), Convert.ToInt32(original.Height / ratio));
			}
		}

		/// <summary>
		/// Checks whether the file with the given file name contains an image
		/// </summary>
		/// <param name="fileName">The name of the file to check</param>
		/// <returns>True if the file is an image file, false if otherwise</returns>
        public static bool IsImage(string fileName) {
			// The extension is the text from the last dot, compared in lower case; a name without
			// a dot is not an image.
			int dot = fileName.LastIndexOf('.');
			if (dot < 0) {
				return false;
			}
			switch (fileName.Substring(dot).ToLower()) {
				case ".jpg":
				case ".jpeg":
				case ".png":
				case ".gif":
				case ".tif":
				case ".tiff":
				case ".bmp":
					return true;
				default:
					return false;
            }
        }

		/// <summary>
		/// Retrieves the image extension of the specified image format.
		/// </summary>
		/// <param name="imgFmt">The image file format</param>
		/// <returns>The string representation of the image file extension, such as '.png', '.jpg', etc</returns>
		public static string GetImageExtension(ImageFormat imgFmt) {
			// Compared by Guid, so any ImageFormat instance for the same format matches, not only
			// the static ones. Unknown formats give an empty string.
			if (imgFmt.Guid == ImageFormat.Png.Guid) {
				return ".png";
			} else if (imgFmt.Guid == ImageFormat.Jpeg.Guid) {
				return ".jpg";
			} else if (imgFmt.Guid == ImageFormat.Gif.Guid) {
				return ".gif";
			} else if (imgFmt.Guid == ImageFormat.Tiff.Guid) {
				return ".tif";
			} else if (imgFmt.Guid == ImageFormat.Bmp.Guid) {
				return ".bmp";
			} else {
				return String.Empty;
			}
		}

		/// <summary>
		/// Retrieves the image file format from an image
		/// </summary>
		/// <param name="img">The image</param>
		/// <returns>The image file format</returns>
		public static ImageFormat GetImageFormat(Image img) {
			// Known formats map to the static ImageFormat instances; any other format is returned
			// as RawFormat itself.
			if (img.RawFormat.Guid == ImageFormat.Png.Guid) {
				return ImageFormat.Png;
			} else if (img.RawFormat.Guid == ImageFormat.Jpeg.Guid) {
				return ImageFormat.Jpeg;
			} else if (img.RawFormat.Guid == ImageFormat.Gif.Guid) {
				return ImageFormat.Gif;
			} else if (img.RawFormat.Guid == ImageFormat.Tiff.Guid) {
				return ImageFormat.Tiff;
			} else if (img.RawFormat.Guid == ImageFormat.Bmp.Guid) {
				return ImageFormat.Bmp;
			} else {
				return img.RawFormat;
			}
		}
	}
}
