/*
 * Streams a file through GZip in 4096-byte chunks, either compressing a plain file into a new one
 * or expanding a compressed file back out. Both methods overwrite an existing output file, and
 * each call opens and closes its own streams.
 */
using System;
using System.IO.Compression;

namespace ValidazioneDichiarazioneResponsabilita
{
    class GZipCompressor
    {
        public static void Compress(String inFilePath, String outFile)
        {
            using (System.IO.FileStream sourceFile = new System.IO.FileStream(inFilePath, System.IO.FileMode.Open))
            {
                // The GZip stream is disposed before the output file, so the compressed trailer is
                // written before the file is closed.
                using (System.IO.FileStream destFile = new System.IO.FileStream(outFile, System.IO.FileMode.Create))
                using(GZipStream CompressionStream = new GZipStream(destFile, CompressionMode.Compress))
                
                {
                    byte[] buffer = new byte[4096];
                    int read;
                    // Read returns 0 only at end of input, and a short read writes just the bytes
                    // received, e.g. a 5000-byte file is written as 4096 then 904.
                    while ((read = sourceFile.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        CompressionStream.Write(buffer, 0, read);
                    }
                }
            }
        }

        public static void Decompress(String compressFilePath, String outFilePath)
        {

            using (System.IO.FileStream outFile = System.IO.File.Create(outFilePath))
            {
                using (System.IO.FileStream inFile = new System.IO.FileStream(compressFilePath,
                System.IO.FileMode.Open))
                using(GZipStream DecompressionStream = new GZipStream(inFile, CompressionMode.Decompress))
                {
                    byte[] buffer = new byte[4096];
                    int read;
                    while ((read = DecompressionStream.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        outFile.Write(buffer, 0, read);
                    }
                }
            }
        }
    }
}
