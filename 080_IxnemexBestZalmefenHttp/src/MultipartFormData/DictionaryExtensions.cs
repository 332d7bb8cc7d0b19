/*
 * Serialises string key/value pairs as multipart/form-data text parts, writing each one as UTF-8
 * bytes straight to a caller-supplied stream. Only the opening boundary line of each part is
 * written; no closing boundary is added here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixnemex.Best.Zalmefen.Http.MultipartFormData;

public static class DictionaryExtensions
{
    public const string FormDataTemplate = "--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n";

    /// <summary>
    /// Writes the multipart form data.
    /// </summary>
    /// <param name="stream">The stream.</param>
    /// <param name="mimeBoundary">The mime boundary.</param>
    /// <exception cref="System.ArgumentNullException">stream</exception>
    /// <exception cref="System.ArgumentNullException">mimeBoundary</exception>
    /// <exception cref="System.ArgumentException"></exception>
    public static void WriteMultipartFormData(this Dictionary<string, string> dictionary, Stream stream,
        string mimeBoundary)
    {
        // A null or empty dictionary returns before the argument checks, so a null stream or
        // boundary is not reported in that case.
        if (dictionary == null || dictionary.Count == 0)
            return;

        if (stream == null)
            throw new ArgumentNullException(nameof(stream));
        if (mimeBoundary == null)
            throw new ArgumentNullException(nameof(mimeBoundary));
        if (mimeBoundary.Length == 0)
            throw new ArgumentException("mimeBoundary cannot be an empty string.", nameof(mimeBoundary));


        foreach (string key in dictionary.Keys)
        {
            // For example, boundary "b", key "k" and value "v" give "--b", the Content-Disposition
            // line with name="k", a blank line, then "v", each ended by CRLF.
            var formData = string.Format(FormDataTemplate, mimeBoundary, key, dictionary[key]);
            var byteArray = Encoding.UTF8.GetBytes(formData);
            stream.Write(byteArray, 0, byteArray.Length);
        }
    }
}
