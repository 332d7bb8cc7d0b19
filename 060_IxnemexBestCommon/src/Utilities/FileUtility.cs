namespace Ixnemex.Best.Common.Utilities;

using System;
using System.IO;

/// <summary>
/// Contains "common" utility methods used to get & manipulate file and directory information.
/// </summary>
public abstract class FileUtility
{
    #region Constructors

    protected FileUtility() { }

    #endregion Constructors

    /// <summary>
    /// Checks if the specified file exist.
    /// </summary>
    /// <param name="path">The file path.</param>
    public static bool Exists(string path)
    {
        // A null or empty path returns false without touching the file system.
        var exist = false;
        if (!string.IsNullOrEmpty(path))
            exist = File.Exists(path);

        return exist;
    }

    /// <summary>
    /// Copies an existing file to a new file.
    /// </summary>
    /// <param name="sourceFileName">The file path of the file to copy.</param>
    /// <param name="targetFileName">The target path of the file.</param>
    public static void Copy(string sourceFileName, string targetFileName)
    {
        // Without the overwrite flag, File.Copy throws when the target file already exists.
        File.Copy(sourceFileName, targetFileName);
    }

    /// <summary>
    /// Deletes the specified file.
    /// </summary>
    /// <param name="path">The file path.</param>
    public static void Delete(string path)
    {
        File.Delete(path);
    }

    /// <summary>
    /// Gets the extension for the specified file path.
    /// </summary>
    /// <param name="path">The file path.</param>
    public static string GetExtension(string path)
    {
        string extension = string.Empty;
        return Path.GetExtension(path);
    }

    /// <summary>
    /// Gets the name for the specified file path.
    /// </summary>
    /// <param name="path">The file path.</param>
    public static string GetName(string path)
    {
        string fileName = string.Empty;
        return Path.GetFileNameWithoutExtension(path);
    }

    /// <summary>
    /// Gets the fileName (with extension) for the specified file path.
    /// </summary>
    /// <param name="path">The file path.</param>
    public static string GetFileName(string path)
    {
        string fileName = string.Empty;
        return Path.GetFileName(path);
    }

    /// <summary>
    /// Gets a combined path, from the specified "directory & file".
    /// If path2 starts with the separator prefix, its first character is removed.
    /// </summary>
    /// <param name="path1">The path1.</param>
    /// <param name="path2">The path2. Can be null.</param>
    public static string Combine(string path1, string path2)
    {
        string combined = string.Empty;
        if (!string.IsNullOrEmpty(path2))
        {
            // Only one leading colon is stripped, so "C:\data" with ":a.txt" gives
            // "C:\data\a.txt". A null or empty path2 skips this check.
            if (path2.StartsWith(@":"))
                path2 = path2.Substring(1);
        }
        return Path.Combine(path1, path2 ?? string.Empty);
    }

    /// <summary>
    /// Ensures the folder exist.
    /// </summary>
    /// <param name="folder">The folder to check.</param>
    /// <returns>A value indicating whether the folder exist, true if exist otherwise false.</returns>
    public static bool EnsureFolderExist(string folder)
    {
        bool exist = Directory.Exists(folder);

        if (!exist)
        {
            // CreateDirectory also creates any missing parent folders, and a failure comes out as
            // an exception, so this method returns true or throws.
            DirectoryInfo directoryInfo = Directory.CreateDirectory(folder);
            exist = true;
        }

        return exist;
    }

    /// <summary>
    /// Copies all files and the directory structure underneath a sourceDirName to a new destDirName directory.
    /// </summary>
    /// <param name="sourceDirName">Name of the source dir.</param>
    /// <param name="destDirName">Name of the dest dir.</param>
    /// <param name="copySubDirs">if set to <c>true</c> [copy sub dirs].</param>
    /// <exception cref="System.IO.DirectoryNotFoundException">
    /// </exception>
    public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
    {
        
        DirectoryInfo dirInfo = new DirectoryInfo(sourceDirName);

        if (!dirInfo.Exists)
        {
            // The path is appended straight after the resource text, with no separator added here.
            throw new DirectoryNotFoundException(string.Concat(Strings.ERR_DIRECTORY_NOT_FOUND, sourceDirName));
        }

        // Create the destination directory if it doesn't exist
        DirectoryInfo directoryInfo = Directory.CreateDirectory(destDirName);

        // Only files directly in this folder are copied here; subfolders are handled by the
        // recursion below.
        FileInfo[] files = dirInfo.GetFiles();
        for (int n = 0; n < files.Length; n++)
        {
            FileInfo file = files[n];
            string path = Path.Combine(destDirName, file.Name);
            // Overwrite is off, so an existing file at the target throws IOException and stops the
            // copy, leaving the files already copied in place.
            FileInfo fileInfo = file.CopyTo(path, false);
        }

        if (copySubDirs)
        {
            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            for (int i = 0; i < dirs.Length; i++)
            {
                DirectoryInfo subDir = dirs[i];
                string path = Path.Combine(destDirName, subDir.Name);
                // Passing copySubDirs on copies the whole tree, with one recursion level per
                // folder depth.
                DirectoryCopy(subDir.FullName, path, copySubDirs);
            }
        }
    }
}
