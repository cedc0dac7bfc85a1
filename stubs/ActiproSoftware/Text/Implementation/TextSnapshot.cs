// Stand-in for Actipro SyntaxEditor's text snapshot (ActiproSoftware.Text.Implementation), which is
// not served: the text with '\n' line ends, its line table and readers over it.
using System.Collections.Generic;

namespace ActiproSoftware.Text.Implementation
{
    public class TextSnapshot : ITextSnapshot
    {
        private readonly List<ITextSnapshotLine> m_lines = new List<ITextSnapshotLine>();

        public TextSnapshot(ICodeDocument document, string text)
        {
            Document = document;
            Text = text ?? string.Empty;

            int start = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                if (Text[i] == '\n')
                {
                    m_lines.Add(new TextSnapshotLine(this, m_lines.Count, start, i));
                    start = i + 1;
                }
            }

            m_lines.Add(new TextSnapshotLine(this, m_lines.Count, start, Text.Length));
        }

        public ICodeDocument Document { get; }

        public string Text { get; }

        public int Length => Text.Length;

        public IReadOnlyList<ITextSnapshotLine> Lines => m_lines;

        public ITextSnapshotReader GetReader(int offset)
        {
            return new TextSnapshotReader(this, offset);
        }

        public TextPosition OffsetToPosition(int offset)
        {
            var line = GetLineAt(offset);
            return new TextPosition(line.Index, offset - line.StartOffset);
        }

        public int PositionToOffset(TextPosition position)
        {
            if (position.Line >= m_lines.Count)
            {
                return Length;
            }

            var line = m_lines[position.Line < 0 ? 0 : position.Line];
            return System.Math.Min(line.StartOffset + System.Math.Max(position.Character, 0), line.EndOffset);
        }

        public ITextSnapshotLine GetLineAt(int offset)
        {
            int low = 0;
            int high = m_lines.Count - 1;
            while (low < high)
            {
                int middle = (low + high + 1) / 2;
                if (m_lines[middle].StartOffset <= offset)
                {
                    low = middle;
                }
                else
                {
                    high = middle - 1;
                }
            }

            return m_lines[low];
        }

        private class TextSnapshotLine : ITextSnapshotLine
        {
            private readonly TextSnapshot m_snapshot;

            public TextSnapshotLine(TextSnapshot snapshot, int index, int startOffset, int endOffset)
            {
                m_snapshot = snapshot;
                Index = index;
                StartOffset = startOffset;
                EndOffset = endOffset;
            }

            public int Index { get; }

            public int StartOffset { get; }

            public int EndOffset { get; }

            public int Length => EndOffset - StartOffset;

            public string Text => m_snapshot.Text.Substring(StartOffset, Length);
        }
    }
}
