/*
 * ChunkBlock is an iTextSharp Chunk whose text is given a split-character rule, NoSplitCharacter,
 * that returns false for every position, so no character in the text is offered as a line-break
 * point.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014.Report
{
    class ChunkBlock : Chunk
    {
        public ChunkBlock(String str)
            : base()
        {
          base.SetSplitCharacter(new NoSplitCharacter());
          base.Append(str);
        }
    }

    class NoSplitCharacter : ISplitCharacter
    {
            #region ISplitCharacter Interface
            public bool IsSplitCharacter(int start, int current, int end, char[] cc, PdfChunk[] ck)
            {
                return false;
            }
            #endregion
    }
}
