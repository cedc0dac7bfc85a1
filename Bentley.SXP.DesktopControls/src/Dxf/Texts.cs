/*
 * Holds the texts attached to a vertex together with a stacked-text direction. It reports
 * character lengths that estimate how far the texts reach on each side of their anchor. Lengths
 * are split by horizontal justification: left-aligned texts reach right, right-aligned texts reach
 * left, and centered ones count half their length on each side. The swap methods mirror the
 * justification or the stacking direction in place.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using General.Core.Drawing;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Collection of texts
    /// </summary>
    public struct Texts
    {
        /// <summary>
        /// Stored as given, not copied, so every copy of this struct shares the same array and
        /// TextData items. The array must be non-null: a default Texts has none, yet Count and the
        /// length queries read it.
        /// </summary>
        private TextData[] m_TextList;
        /// <summary>
        /// Held by value in the struct, so SwapStackedTextDirection changes only the instance it is
        /// called on. A Texts obtained as a copy does not carry the change back.
        /// </summary>
        private StackedTextDirection m_StackedTextDirection;

        private string[]
            GetTextAsArray(
            )
        {
            string[]
            result;
            int
                index,
                limit;

            // One string per item, in list order.
            result = new string[m_TextList.Length];

            for (index = 0, limit = m_TextList.Length; index < limit; index++)
            {
                result[index] = m_TextList[index].Text;
            }

            return result;
        }

        private int
                GetMaxTextLengthAlignedAtLeft(
                )
        {
            int
                result;
            result = 0;

            foreach (TextData TextItem in m_TextList)
            {
                switch (TextItem.HorizontalJustification)
                {
                    case HorizontalTextAlignment.Center:
                        // Centered text reaches half its length past the anchor, rounded down by
                        // integer division, so 7 characters count as 3.
                        result = Math.Max(result, TextItem.Text.Length / 2);
                        break;
                    case HorizontalTextAlignment.Left:
                        result = Math.Max(result, TextItem.Text.Length);
                        break;
                    case HorizontalTextAlignment.Right:
                        // Right-aligned text reaches nothing to the right.
                        break;
                }
            }

            return result;
        }

        private int
                GetMaxTextLengthAlignedAtRight(
                )
        {
            int
                result;
            result = 0;

            // Mirror of the left case: Right counts fully, Center counts half and Left counts
            // nothing. An empty list gives 0.
            foreach (TextData TextItem in m_TextList)
            {
                switch (TextItem.HorizontalJustification)
                {
                    case HorizontalTextAlignment.Center:
                        result = Math.Max(result, TextItem.Text.Length / 2);
                        break;
                    case HorizontalTextAlignment.Left:
                        break;
                    case HorizontalTextAlignment.Right:
                        result = Math.Max(result, TextItem.Text.Length);
                        break;
                }
            }

            return result;
        }

        private int
                GetMaxTextLength(
                )
        {
            int
                result;

            result = 0;

            foreach (TextData d in m_TextList)
            {
                // Longest text regardless of justification; 0 when the list is empty.
                result = Math.Max(result, d.Text.Length);
            }

            return result;
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="texts">collection of text item</param>
        /// <param name="stackedTextDirection">text direction for stacked text</param>
        public Texts(TextData[] texts, StackedTextDirection stackedTextDirection)
        {
            m_TextList = texts;
            m_StackedTextDirection = stackedTextDirection;
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Method for swapping the horizontal justification alignment of texts
        /// </summary>
        /// <remarks>
        /// <para>No modification bits are set.</para>
        /// </remarks>
        public void SwapHorizontalJustification()
        {
            // Items are changed in place, which the foreach allows only because TextData is a
            // reference type. Every Texts sharing the array sees the change, and Center is left as
            // it is.
            foreach (TextData TextItem in m_TextList)
            {
                switch (TextItem.HorizontalJustification)
                {
                    case HorizontalTextAlignment.Left:
                        TextItem.HorizontalJustification = HorizontalTextAlignment.Right;
                        break;
                    case HorizontalTextAlignment.Right:
                        TextItem.HorizontalJustification = HorizontalTextAlignment.Left;

                        break;
                }
            }
        }

        /// <summary>
        /// Method for swapping the vertical justification alignment of texts
        /// </summary>
        /// <remarks>
        /// <para>No modification bits are set.</para>
        /// </remarks>
        public void SwapVerticalJustification()
        {
            foreach (TextData TextItem in m_TextList)
            {
                // Bottom and Top trade places; Center and any other value stay.
                switch (TextItem.VerticalJustification)
                {
                    case VerticalTextAlignment.Bottom:
                        TextItem.VerticalJustification = VerticalTextAlignment.Top;
                        break;
                    case VerticalTextAlignment.Top:
                        TextItem.VerticalJustification = VerticalTextAlignment.Bottom;

                        break;
                }
            }
        }

        public void
                SwapStackedTextDirection(
                )
        {
            // Only the two known directions swap; any other value is kept.
            switch (m_StackedTextDirection)
            {
                case StackedTextDirection.LeftToRight:
                    m_StackedTextDirection = StackedTextDirection.RightToLeft;
                    break;
                case StackedTextDirection.RightToLeft:
                    m_StackedTextDirection = StackedTextDirection.LeftToRight;
                    break;
            }
        }

        #endregion

        #region Proterties

        /// <summary>
        /// Number of text items in the collection
        /// </summary>
        public int Count { get { return m_TextList.Length; } }

        /// <summary>
        /// Text collection indexer
        /// </summary>
        /// <param name="index">collection index</param>
        /// <returns>text data item</returns>
        public TextData this[int index] { get { return m_TextList[index]; } }

        /// <summary>
        /// Collection of text items
        /// </summary>
        public TextData[] Items { get { return m_TextList; } }

        /// <summary>
        /// Text direction for stacked text
        /// </summary>
        public StackedTextDirection StackedTextDirection { get { return m_StackedTextDirection; } }

        public int MaxTextLength { get { return GetMaxTextLength(); } }

        public int MaxTextLengthAlignedAtLeft { get { return GetMaxTextLengthAlignedAtLeft(); } }

        public int MaxTextLengthAlignedAtRight { get { return GetMaxTextLengthAlignedAtRight(); } }

        #endregion

        //end of struct Texts
    }
}
