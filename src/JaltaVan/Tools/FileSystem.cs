using System;
using System.IO;

namespace JaltaVan.Tools
{
    /// <summary>
    /// File and folder helpers: the program's data folder, media types by extension, file names.
    /// </summary>
    public static class FileSystem
    {
        public enum MediaType
        {
            None,
            Audio,
            Image,
            Video
        }

        /// <summary>
        /// Extensions (lowercase, with the leading dot) of each media type.
        /// </summary>
        public static readonly string[] audioExtensions = { ".mp3", ".wav", ".wma", ".ogg", ".m4a", ".aac", ".flac", ".mid" };
        public static readonly string[] imageExtensions = { ".bmp", ".jpg", ".jpeg", ".gif", ".png", ".tif", ".tiff", ".ico" };
        public static readonly string[] videoExtensions = { ".avi", ".mpg", ".mpeg", ".wmv", ".mp4", ".mov", ".mkv", ".asf" };

        /// <summary>
        /// The "JaltaVan" folder under the user's application data, created when missing.
        /// </summary>
        public static DirectoryInfo ApplicationDataDirectory
        {
            get
            {
                return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JaltaVan"));
            }
        }

        /// <summary>
        /// The media type of a file, by its extension (in any case).
        /// </summary>
        public static MediaType GetMediaType(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (Array.IndexOf(audioExtensions, extension) >= 0)
            {
                return MediaType.Audio;
            }
            if (Array.IndexOf(imageExtensions, extension) >= 0)
            {
                return MediaType.Image;
            }
            return Array.IndexOf(videoExtensions, extension) >= 0 ? MediaType.Video : MediaType.None;
        }

        /// <summary>
        /// Replaces the characters that a file name cannot hold (on any system) by '_'.
        /// </summary>
        public static string ToValidFileName(string name)
        {
            foreach (char c in "\\/:*?\"<>|".ToCharArray())
            {
                name = name.Replace(c, '_');
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        /// <summary>
        /// Returns the file when it does not exist, otherwise the first free "name (n).ext"
        /// beside it.
        /// </summary>
        public static FileInfo GetUniqueNameFor(FileInfo file)
        {
            string stem = Path.GetFileNameWithoutExtension(file.Name);
            for (int n = 2; file.Exists || Directory.Exists(file.FullName); n++)
            {
                file = new FileInfo(Path.Combine(file.DirectoryName, stem + " (" + n + ")" + file.Extension));
            }
            return file;
        }

        /// <summary>
        /// Deletes every file with exactly this name (ignoring case) in the folder and its
        /// subfolders.
        /// </summary>
        public static void DeleteFileWithName(string directory, string fileName)
        {
            if (!Directory.Exists(directory))
            {
                return;
            }
            foreach (string path in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
            {
                if (string.Equals(Path.GetFileName(path), fileName, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(path);
                }
            }
        }
    }
}
