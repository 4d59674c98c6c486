/*
 * Copies one stream into another asynchronously in fixed-size chunks and checks a cancellation
 * token between chunks. It reports progress as (bytes copied, total length) pairs: a zero report
 * first, one after each chunk, and, if anything was copied, a repeated final report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WebApi.Common.Http
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Used when the caller passes a buffer size of zero. A negative size is not replaced, so
        /// the array allocation throws.
        /// </summary>
        private static readonly int _DefaultBufferSize = 0x20000; // 128 kB

        public static async Task CopyTo(this Stream source, long sourceLength, Stream destination, int bufferSize, IProgress<KeyValuePair<long, long>> progress, CancellationToken cancellationToken)
        {
            if (bufferSize == 0)
                bufferSize = _DefaultBufferSize;

            byte[] buffer = new byte[bufferSize];

            // A negative length means unknown. For a seekable source it becomes the bytes left
            // after the current position, e.g. length 1000 at position 200 gives 800. Otherwise it
            // stays negative and is reported as is.
            if (0 > sourceLength)
                if (source.CanSeek)
                    sourceLength = source.Length - source.Position;

            Int64 totalBytesCopied = 0;

            if (progress != null)
                progress.Report(new KeyValuePair<long, long>(totalBytesCopied, sourceLength));

            // Starts at -1 only so the loop is entered. A read of zero marks end of stream.
            int bytesRead = -1;

            while (bytesRead != 0 && !cancellationToken.IsCancellationRequested)
            {
                // The token is not passed to ReadAsync or WriteAsync, so a pending read or write
                // finishes before cancellation is noticed.
                bytesRead = await source.ReadAsync(buffer, 0, buffer.Length);

                if (bytesRead == 0 || cancellationToken.IsCancellationRequested)
                    break;

                await destination.WriteAsync(buffer, 0, bytesRead);

                totalBytesCopied += bytesRead;

                if (progress != null)
                    progress.Report(new KeyValuePair<long, long>(totalBytesCopied, sourceLength));
            }

            if (0 < totalBytesCopied && progress != null)
                // force 100% event
                progress.Report(new KeyValuePair<long, long>(totalBytesCopied, sourceLength));

            // After a partial copy, cancellation still surfaces as OperationCanceledException, so
            // callers can tell an aborted copy from a finished one.
            cancellationToken.ThrowIfCancellationRequested();
        }
    }
}
