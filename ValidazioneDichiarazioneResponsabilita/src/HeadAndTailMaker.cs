/*
 * Wraps a file's content between a head and a tail string, or strips them off, and writes the
 * result to a second path. Two pairs of methods do this. The text pair reads the whole file
 * through a StreamReader and joins or replaces strings. The stream pair works on raw bytes and
 * encodes head and tail as UTF-16 little-endian, so it expects markers in that form rather than in
 * the text the text pair writes. Every method loads the whole input into memory first and
 * overwrites the output file if it exists.
 */
using System;
using System.IO;
using System.Text;


namespace ValidazioneDichiarazioneResponsabilita
{
   internal class  HeadAndTailMaker
    {

        public static void AddHeadTail(string originPathFile, string destinationPathFile,string head,string tail)

        {
            ASCIIEncoding ae = new ASCIIEncoding();
            string tempData=head;

            try
            {
                using (StreamReader sr = new StreamReader(originPathFile))

                {

                    // The reader picks the encoding from a byte order mark if one is present and
                    // uses UTF-8 otherwise, while the writer below emits UTF-8, so a UTF-16 input
                    // comes out re-encoded.
                    tempData += sr.ReadToEnd();
                }

                tempData += tail;


                using (StreamWriter dest = new StreamWriter(destinationPathFile, false))
                {
                    dest.Write(tempData);
                }
            }


            catch (IOException ex)
            {
                // Only IOException is caught here, and it is rethrown, so file errors still reach
                // the caller.
                throw (ex);
            }
        }


        public static void RemoveHeadTail(string originPathFile, string destinationPathFile, string head, string tail)

        {
          
            try
            {
                string tempData;

                using (StreamReader sr = new StreamReader(originPathFile))

                {

                     tempData= sr.ReadToEnd();
                    
                }

                // Replace drops every occurrence, not just the leading and trailing ones, so head
                // or tail text that also appears inside the body is removed there too; an empty
                // head or tail makes Replace throw ArgumentException.
                tempData = tempData.Replace(head, string.Empty);
                tempData = tempData.Replace(tail, string.Empty);

                using (StreamWriter dest = new StreamWriter(destinationPathFile, false))
                {
                    dest.Write(tempData);
                }
            }


            catch (IOException ex)
            {
                throw (ex);
            }
        }

        public static void AddHeaderTailFileStream(string filePathIn,string filePathOut, string head, string tail)
        {
            byte[] data;
            FileStream fileIn = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);

            try
            {
                int fileSize = (int)fileIn.Length;
                data = new byte[fileSize];
                
                int offset;
                int read = 0;

                // Read may return fewer bytes than requested, so the loop keeps filling from the
                // current position until the buffer is full or the stream ends.
                while ((offset = fileIn.Read(data, read, fileSize - read)) > 0)
                    read += offset;

                fileIn.Close();

                UnicodeEncoding uniCode = new UnicodeEncoding();
                // UnicodeEncoding built with the default constructor is little-endian, and
                // GetBytes adds no byte order mark, so each character costs two bytes: head "AB"
                // becomes 4 bytes.
                byte[] headByte = uniCode.GetBytes(head);
                byte[] tailByte = uniCode.GetBytes(tail);

                // Layout example: 10 data bytes with a 2-byte head and a 2-byte tail give 14
                // bytes, with the head at 0-1, the data at 2-11 and the tail at 12-13.
                byte[] merge = new byte[data.Length + headByte.Length +tailByte.Length];



                for (int i = 0; i < headByte.Length; i++)
                {
                    merge[i] = headByte[i];
                }

                // b starts at the head length, so the data lands right after the head.
                for (int a = 0,b = a + (headByte.Length); a < data.Length; a++,b++)
                {
                    merge[b] = data[a];
                }

               

                int k = data.Length + headByte.Length;
                int z = 0;
                for (; k < merge.Length; k++,z++)
                {
                    merge[k] = tailByte[z];
                }

                fileIn = new FileStream(filePathOut, FileMode.Create, FileAccess.Write);
                fileIn.Write(merge, 0, merge.Length);
                fileIn.Close();
            }
            catch(IOException ex)
            {
                throw (ex);
            }

            finally
            {
                fileIn.Close();
            }
        }


        public static void RemoveHeaderTailFileStream(string filePathIn, string filePathOut, string head, string tail)
        {
            byte[] data;

            FileStream fileIn = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);


            try
            {

                int fileSize = (int)fileIn.Length;
                data = new byte[fileSize];

                int offset;
                int read = 0;

                while ((offset = fileIn.Read(data, read, fileSize - read)) > 0)
                    read += offset;

                fileIn.Close();

                UnicodeEncoding uniCode = new UnicodeEncoding();

                byte[] headByte = uniCode.GetBytes(head);
                byte[] tailByte = uniCode.GetBytes(tail);


                // The body length is the total minus head and tail: 14 bytes with 2-byte markers
                // leave 10. An input shorter than both markers together makes the size negative,
                // and the allocation throws OverflowException before any comparison runs.
                byte[] dataOut = new byte[data.Length  - (headByte.Length + tailByte.Length)];


                // If either the head or the tail does not match, an InvalidDataException is
                // thrown and the output file is not written.
                bool checkHeaderTail = true;

                for (int i = 0; i < headByte.Length; i++)

                {
                    if (data[i] != headByte[i]) checkHeaderTail = false;
                }

                // h walks back from the last data byte while l walks back through the tail, so
                // this compares the final tailByte.Length bytes.
                for (int h = data.Length-1,l = tailByte.Length-1; l >= 0;h--,l--)

                {
                    if (data[h] != tailByte[l]) checkHeaderTail = false;
                }

                if (checkHeaderTail)

                {
                    // Copies indexes from the head length up to, but not including, the tail
                    // start; in the 14-byte example m runs from 2 to 11 into j from 0 to 9.
                    for (int m = headByte.Length, j = 0;
                        m < (data.Length)- tailByte.Length;
                        m++, j++)
                    {
                        dataOut[j] = data[m];
                    }
                }
                else
                {
                    // InvalidDataException does not derive from IOException, so the catch below
                    // lets it pass, though the finally block still runs.
                    throw new InvalidDataException("The input file does not start with the expected head or end with the expected tail.");
                }


                fileIn = new FileStream(filePathOut, FileMode.Create, FileAccess.Write);
                fileIn.Write(dataOut, 0, dataOut.Length);
                fileIn.Close();
            }
            catch (IOException ex)
            {
                throw (ex);
            }

            finally
            {
                fileIn.Close();
            }
        }

    }
}
