/*
 * Compresses a file into gzip format and expands a gzip file back into a plain file, streaming
 * through a 4096-byte buffer so the whole file is never held in memory. Each method opens its
 * input with FileMode.Open, so the input must already exist, and creates or overwrites its output.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Dichiarazioni2014.BusinesLogicLayer
{
    public class GZipCompressor
    {
        public static void Compress(string inFilePath, String outFile)
        {

            using (FileStream sourceFile = new FileStream(inFilePath, FileMode.Open))
            {
                // The nested usings dispose the GZipStream before destinationFile, so the gzip
                // trailer is written into the file before it closes.
                using (FileStream destinationFile = new FileStream(outFile, FileMode.Create))
                using (GZipStream output = new GZipStream(destinationFile,
                    CompressionMode.Compress))
                {

                    //copy the source file into the compression stream
                    byte[] buffer = new byte[4096];
                    int numRead;
                    // Read returns 0 only at end of stream, and a short read writes just numRead
                    // bytes, so the last partial block is copied exactly.
                    while ((numRead = sourceFile.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        output.Write(buffer, 0, numRead);
                    }

                }
            }
        }


        public static void Decompress(string compressFilePath, string outFilePath)
        {

            using (FileStream outFile = File.Create(outFilePath))
            {
                using (FileStream ff = new FileStream(compressFilePath, FileMode.Open))
                using (GZipStream input = new GZipStream(ff,
                    CompressionMode.Decompress))
                {

                    //copy the decompressed data into the output file
                    byte[] buffer = new byte[4096];
                    int numRead;
                    // The loop ends when the GZipStream reports 0 bytes, after all decompressed
                    // data has been written to outFile.
                    while ((numRead = input.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        outFile.Write(buffer, 0, numRead);
                    }

                }
            }
        }
    }
}
