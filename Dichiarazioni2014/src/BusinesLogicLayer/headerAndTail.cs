/*
 * Wraps a file's content between a head and a tail string, or strips them off again, and writes
 * the result to a second file. The text pair reads the whole file as a string, then concatenates
 * or uses string replacement, and writes the result through a StreamWriter. The byte pair reads
 * raw bytes, encodes head and tail as UTF-16 with UnicodeEncoding, and copies arrays by index. The
 * methods share no state. The byte pair round-trips only when RemoveHeaderTailFileStream gets the
 * same head and tail that AddHeaderTailFileStream used, because it matches their exact encoded
 * bytes.
 */
using System;
using System.Text;
using System.IO;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.BusinesLogicLayer
{
    public class headerAndTail
    {

        /// <summary>
        /// Writes head, then the text of the source file, then tail to the destination.
        /// </summary>
        public static void AddHeadTail(string originPathFile, string destinationPathFile, string head, string tail)
        {
            // The whole source is read into one string and its reader closed before the writer
            // opens, so origin and destination may be the same path.
            string strSw = head;
            try
            {
                using (StreamReader sr = new StreamReader(originPathFile))
                {
                    strSw += sr.ReadToEnd();
                }
                strSw += tail;
                // Passing false overwrites: an existing destination is truncated rather than
                // appended to.
                using (StreamWriter sw = new StreamWriter(destinationPathFile, false))
                {
                    sw.Write(strSw);
                }

                string strWeb = string.Empty;
                using (StreamReader sr = new StreamReader(destinationPathFile))
                {
                    strWeb += sr.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        public static void RemoveHeadTail(string originPathFile, string destinationPathFile, string head, string tail)
        {
            string strSw = string.Empty;
            try
            {
                using (StreamReader sr = new StreamReader(originPathFile))
                {
                    strSw = sr.ReadToEnd();
                }
                // Replace strips every occurrence, not just a leading head and a trailing tail, so
                // matching text inside the body also disappears; an empty head or tail makes
                // Replace throw ArgumentException.
                strSw = strSw.Replace(head, string.Empty);
                strSw = strSw.Replace(tail, string.Empty);

                using (StreamWriter sw = new StreamWriter(destinationPathFile, false))
                {
                    sw.Write(strSw);
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        public static void AddHeaderTailFileStream(string filePathIn, string filePathOut, string head, string tail)
        {
            FileStream fileReq = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] fileBinaryResp;
                // A single Read may return fewer bytes than asked, so the loop below keeps reading
                // until the buffer is full or Read returns 0.
                int length = (int)fileReq.Length;
                fileBinaryResp = new byte[length];

                int count;
                int sum = 0;
                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileReq.Read(fileBinaryResp, sum, length - sum)) > 0)
                    sum += count;
                fileReq.Close();

                System.Text.UnicodeEncoding uniEncoding = new System.Text.UnicodeEncoding();
                byte[] byteHead = uniEncoding.GetBytes(head);
                byte[] byteTail = uniEncoding.GetBytes(tail);
                // Example: head "ab" gives 4 UTF-16 bytes and tail "c" gives 2, so a 10-byte file
                // yields 16 bytes, with the file at offsets 4 to 13 and the tail at 14 to 15.
                byte[] byteInput = new byte[fileBinaryResp.Length + byteHead.Length + byteTail.Length];
                for (int i = 0; i < byteHead.Length; i++)
                {
                    byteInput[i] = byteHead[i];
                }
                int j = 0, k = j + byteHead.Length;
                for (; j < fileBinaryResp.Length; j++, k++)
                {
                    byteInput[k] = fileBinaryResp[j];
                }
                k = fileBinaryResp.Length + byteHead.Length;
                // k starts right after the copied body, so this loop runs exactly byteTail.Length
                // times.
                for (int i = 0; k < byteInput.Length; k++, i++)
                {
                    byteInput[k] = byteTail[i];
                }

                // output stream  
                fileReq = new FileStream(filePathOut, FileMode.Create, FileAccess.Write);
                // write byte array to file
                fileReq.Write(byteInput, 0, byteInput.Length);
                fileReq.Close();
            }
            catch (IOException ex)
            {
                throw ex;
            }
            finally
            {
                // fileReq may have been reassigned to the output stream, so this closes whichever
                // stream is current; closing an already closed FileStream does nothing.
                fileReq.Close();
            }

        }

        public static void RemoveHeaderTailFileStream(string filePathIn, string filePathOut, string head, string tail)
        {
            FileStream fileReq = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] fileBinaryResp;
                int length = (int)fileReq.Length;
                fileBinaryResp = new byte[length];

                int count;
                int sum = 0;
                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileReq.Read(fileBinaryResp, sum, length - sum)) > 0)
                    sum += count;
                fileReq.Close();

                System.Text.UnicodeEncoding uniEncoding = new System.Text.UnicodeEncoding();
                byte[] byteHead = uniEncoding.GetBytes(head);
                byte[] byteTail = uniEncoding.GetBytes(tail);
                // If the file is shorter than head plus tail bytes, this size is negative and the
                // allocation throws OverflowException before any matching.
                byte[] byteOutput = new byte[fileBinaryResp.Length - (byteHead.Length + byteTail.Length)];
                bool replaceHeaderTail = true;
                for (int i = 0; i < byteHead.Length; i++)
                {
                    // Every head byte is compared with no early exit; a single mismatch clears the
                    // flag.
                    if (fileBinaryResp[i] != byteHead[i])
                        replaceHeaderTail = false;
                }
                // The tail is matched backwards from the last byte of the file, pairing both
                // arrays from their ends.
                for (int i = fileBinaryResp.Length - 1, j = byteTail.Length - 1; j >= 0; i--, j--)
                {
                    if (fileBinaryResp[i] != byteTail[j])
                        replaceHeaderTail = false;
                }
                // On a mismatch an InvalidDataException is thrown and the output file is not written.
                if (replaceHeaderTail)
                {
                    // Example: 16 input bytes with a 4-byte head and a 2-byte tail copy offsets 4
                    // to 13 into the 10-byte output.
                    for (int i = byteHead.Length, j = 0; i < fileBinaryResp.Length - byteTail.Length; i++, j++)
                    {
                        byteOutput[j] = fileBinaryResp[i];
                    }
                }
                else
                {
                    throw new InvalidDataException("The input file does not start with the expected head or end with the expected tail.");
                }
                // output stream  
                fileReq = new FileStream(filePathOut, FileMode.Create, FileAccess.Write);
                // write byte array to file
                fileReq.Write(byteOutput, 0, byteOutput.Length);
                fileReq.Close();
            }
            catch (IOException ex)
            {
                throw ex;
            }
            finally
            {
                fileReq.Close();
            }
        }
    }
}
