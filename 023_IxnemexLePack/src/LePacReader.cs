/*
 * Rejects a null stream and hands the stream to the Package constructor.
 */
namespace Ixnemex.LePack;

using System;
using System.IO;

public static class LePacReader
{
    public static Package Read(Stream stream)
    {
        if (stream == null)
        {
            throw new ArgumentNullException("stream");
        }

        return new Package(stream);
    }
}
