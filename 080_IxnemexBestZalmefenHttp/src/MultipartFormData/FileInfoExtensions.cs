using System;
using System.IO;
using System.Text;

namespace Ixnemex.Best.Zalmefen.Http.MultipartFormData;

/// <summary>
/// Writes one file part: header, raw stream content, then a line break.
/// </summary>
public static class FileInfoExtensions
{
    public const string HeaderTemplate =
        "--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n";

    /// <summary>
    /// Writes the multipart form data.
    /// </summary>
    /// <param name="inStream">The input stream.</param>
    /// <param name="streamName">Name of the stream.</param>
    /// <param name="stream">The stream.</param>
    /// <param name="mimeBoundary">The mime boundary.</param>
    /// <param name="mimeType">Type of the mime.</param>
    /// <param name="formKey">The form key.</param>
    /// <exception cref="System.ArgumentNullException">
    /// stream
    /// or
    /// mimeBoundary
    /// or
    /// mimeType
    /// or
    /// formKey
    /// </exception>
    /// <exception cref="System.ArgumentException">
    /// mimeBoundary cannot be an empty string.
    /// or
    /// mimeType cannot be an empty string.
    /// or
    /// formKey cannot be an empty string.
    /// </exception>
    public static void WriteMultipartFormData(this Stream inStream, string streamName,
        Stream stream, string mimeBoundary, string mimeType, string formKey)
    {
        // inStream and streamName are not checked; a null streamName renders as an empty filename.
        if (stream == null)
            throw new ArgumentNullException(nameof(stream));
        if (mimeBoundary == null)
            throw new ArgumentNullException(nameof(mimeBoundary));
        if (mimeBoundary.Length == 0)
            throw new ArgumentException("mimeBoundary cannot be an empty string.", nameof(mimeBoundary));
        if (mimeType == null)
            throw new ArgumentNullException(nameof(mimeType));
        if (mimeType.Length == 0)
            throw new ArgumentException("mimeType cannot be an empty string.", nameof(mimeType));
        if (formKey == null)
            throw new ArgumentNullException(nameof(formKey));
        if (formKey.Length == 0)
            throw new ArgumentException("formKey cannot be an empty string.", nameof(formKey));

        // Example: boundary "b", key "file", name "fw.bin", type "application/octet-stream" gives
        // a header ending in a blank line, after which the raw bytes follow.
        var header = string.Format(HeaderTemplate, mimeBoundary, formKey, streamName,
            mimeType);
        var headerbytes = Encoding.UTF8.GetBytes(header);
        stream.Write(headerbytes, 0, headerbytes.Length);

        // Copies from the current position of inStream to its end, so a caller that has already
        // read it must rewind first.
        inStream.CopyTo(stream);

        // The line break ends this part so the next boundary starts on its own line.
        var newlineBytes = Encoding.UTF8.GetBytes("\r\n");
        stream.Write(newlineBytes, 0, newlineBytes.Length);
    }
}
