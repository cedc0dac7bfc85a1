/*
 * Builds a DXF drawing file as text in memory and writes it to disk in one step. Callers emit
 * group-code/value pairs through the public DXFwrite overloads. Each pair lands in one of four
 * StringBuilder buffers, chosen by the section on top of a stack: entities by default, or
 * dimensions, blocks or general after DXFSectionBegin. DXFfileSaveToFile then switches to the
 * general buffer and writes the header, tables, blocks, entities and objects sections in that
 * order, splicing the dimension, block and entity buffers into their places before saving the
 * combined text. One handle counter and one dimension-block counter are shared by caller output
 * and the saved sections, so handle numbers and the *D block records depend on everything written
 * before the save.
 */
using General.Core.Drawing;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    #region Old DxfInterop

    public class DXFFileFormatWriter 
    {
        /// <summary>
        /// Final file text; written to only while DXFfileSaveToFile has the General section on the
        /// stack, and the other three buffers are copied into it at fixed points.
        /// </summary>
        private StringBuilder m_ListGeneral = new StringBuilder();
        /// <summary>
        /// Entity pairs written while Entities is the current section; spliced between the ENTITIES
        /// header and its ENDSEC during the save.
        /// </summary>
        private StringBuilder m_ListEntities = new StringBuilder();
        /// <summary>
        /// Dimension pairs; copied into the BLOCKS section ahead of the m_ListBlocks text, after
        /// the two default space blocks.
        /// </summary>
        private StringBuilder m_ListDimensions = new StringBuilder();
        /// <summary>
        /// Caller block definitions; copied into the BLOCKS section right after the dimension text.
        /// </summary>
        private StringBuilder m_ListBlocks = new StringBuilder();
        /// <summary>
        /// Last handle handed out; starts at 0, so the first DXFGetHandle call returns "1", and
        /// caller entities and the saved tables, blocks and objects all draw from this one counter.
        /// </summary>
        private int m_DxfHandle;
        /// <summary>
        /// Index of the last dimension block; -1 means none, so TableBLOCK_RECORD writes no *D
        /// records until DXFGetDimID has been called at least once.
        /// </summary>
        private int m_DxfDimID = -1;
        /// <summary>
        /// Section stack steering DXFwrite(string); the constructor's Entities entry is the bottom,
        /// so an unmatched DXFSectionEnd empties it and the next write throws
        /// InvalidOperationException from Peek.
        /// </summary>
        private Stack<DxfFileSection> g_WriteWhere = new Stack<DxfFileSection>();
        /// <summary>
        /// Drawing extents, read only by the HEADER section for $EXTMIN/$EXTMAX, the enlarged
        /// limits and $LTSCALE.
        /// </summary>
        private RLimits m_DrawingLimits;
        /// <summary>
        /// Layer names in addition to layer "0"; TableLAYER writes one record per entry, so the
        /// array must be non-null by save time.
        /// </summary>
        private string[] m_ActiveLayers;

        /// <summary>
        /// Stores the limits and layers for use at save time and puts Entities on the section
        /// stack, so DXFwrite calls made before any DXFSectionBegin go to the entity buffer.
        /// </summary>
        public DXFFileFormatWriter(RLimits drawingLimits, string[] activeLayers)
        {
            m_DrawingLimits = drawingLimits;
            m_ActiveLayers = activeLayers;
            //General needs special treatment as StringBuilders combine
            //to create the final file
            g_WriteWhere.Push(DxfFileSection.Entities);
        }
        private DxfFileSection GetCurrentSection()
        {
            return g_WriteWhere.Peek();
        }


        /// <summary>
        /// Maps horizontal alignment to 0/1/2 for left/center/right; any other value falls back to
        /// 0, the same as Left.
        /// </summary>
        private int TextHorizontalJustificationAsDxfConstant(HorizontalTextAlignment textJustification)
        {
            switch (textJustification)
            {
                case HorizontalTextAlignment.Left:      return 0;
                case HorizontalTextAlignment.Center:    return 1;
                case HorizontalTextAlignment.Right:     return 2;
                default:                                return 0;
            }
        }

        /// <summary>
        /// Vertical mapping is Baseline 0, Bottom 1, Center 2, Top 3; the switch lists them in a
        /// different order than their numbers, and unknown values fall back to Baseline's 0.
        /// </summary>
        private int TextVerticalJustificationAsDxfConstant(VerticalTextAlignment textJustification)
        {
            switch (textJustification)
            {
                case VerticalTextAlignment.Baseline:    return 0;
                case VerticalTextAlignment.Top:         return 3;
                case VerticalTextAlignment.Bottom:      return 1;
                case VerticalTextAlignment.Center:      return 2;
                default:                                return 0;
            }
        }

        /// <summary>
        /// Texts the justification as DXF constant.
        /// </summary>
        /// <param name="textHorizontalJustification">The text horizontal justification.</param>
        /// <param name="textVerticalJustification">The text vertical justification.</param>
        /// <returns></returns>
        /// <remarks>
        /// http://docs.autodesk.com/ACD/2011/ENU/AutoCAD%202011%20User%20Documentation/index.html?url=WS73099cc142f4875522ae45b110dda94190a-62b6.htm,topicNumber=d0e446329
        /// </remarks>
        private int TextJustificationsAsDxfConstant(
            HorizontalTextAlignment textHorizontalJustification,
            VerticalTextAlignment textVerticalJustification)
        {
           // Combines both alignments into one value in 1..9. The vertical case picks a row:
           // Bottom gives 1–3, Baseline gives 7–9, and every other vertical value, including Top
           // and Center, gives 4–6. The horizontal case then picks Left, Right or, for any other
           // value, the middle. Example: Baseline with Right returns 9, while Top with Center
           // returns 5, the same as Center with Center.
           switch (textVerticalJustification) 
	        {		        
	        case VerticalTextAlignment.Bottom:		        
		        switch (textHorizontalJustification) 
		        {
			        case HorizontalTextAlignment.Left:  return 1;
			        case HorizontalTextAlignment.Right: return 3;
			        default:                            return 2;
		        }
	        case VerticalTextAlignment.Baseline:
                switch (textHorizontalJustification)
                {
                    case HorizontalTextAlignment.Left:  return 7;
                    case HorizontalTextAlignment.Right: return 9;
                    default:                            return 8;
                }
	        default:
                switch (textHorizontalJustification)
                {
                    case HorizontalTextAlignment.Left:  return 4;
                    case HorizontalTextAlignment.Right: return 6;
                    default:                            return 5;
                }
	        }
        }

        private string LineStyleAsDxfConstant(LineStyles style)
        {
            // The returned names must match LTYPE records written by TableLTYPE; all five names
            // used here are defined there, so a new style needs a matching LTYPE record as well.
            switch (style)
            {
                case LineStyles.Solid:      return "CONTINUOUS";    // Default                 
                case LineStyles.Dotted:     return "DOT";           // Preset (needs to be loaded)
                case LineStyles.Dashed:     return "DASHED";        // Preset (needs to be loaded)   
                case LineStyles.DashDot:    return "DASHDOT";       // Preset (needs to be loaded)
                case LineStyles.DashDotDot: return "DIVIDE";        // Preset (needs to be loaded)
                default:                    return "CONTINUOUS";    // Default   
            }
        }

        /// <summary>
        /// Line width as DXF value.
        /// </summary>
        /// <param name="lineWidth">Width of the line.</param>
        /// <returns>Dxf linewidth</returns>
        private double LineWidthAsDxfValue(LineWidth lineWidth)
        {
            // Only Thin and Normal are told apart; any other width is written as 1.0, the same as
            // Thin.
            switch (lineWidth)
            {
                case LineWidth.Thin: return 1.0;
                case LineWidth.Normal: return 2.0;
                default: return 1.0;
            }
        }

        /// <summary>
        /// Dxfs the color as DXF constant.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns></returns>
        /// <remarks>
        /// http://docs.autodesk.com/ACD/2011/ENU/AutoCAD%202011%20User%20Documentation/index.html?url=WS73099cc142f4875522ae45b110dda94190a-62b6.htm,topicNumber=d0e446329
        /// </remarks>
        private int DxfColorAsDxfConstant(RGBAColor color)
        {
            // Checks run in order with Equals, and the first match wins. Black and White share one
            // index, several grays share another, and any color not listed falls through to 7.
            if (color.Equals(RGBAColor.Black))          return 7;
            if (color.Equals(RGBAColor.White))          return 7;
            if (color.Equals(RGBAColor.Red))            return 1;
            if (color.Equals(RGBAColor.Yellow))         return 2;
            if (color.Equals(RGBAColor.Lime))           return 3;
            if (color.Equals(RGBAColor.Aqua))           return 4;
            if (color.Equals(RGBAColor.Blue))           return 5;
            if (color.Equals(RGBAColor.Fuchsia))        return 6;
            if (color.Equals(RGBAColor.Gray))           return 9;
            if (color.Equals(RGBAColor.Silver))         return 254;
            if (color.Equals(RGBAColor.LightGray))      return 254;
            if (color.Equals(RGBAColor.DarkGray))       return 254;
            if (color.Equals(RGBAColor.DarkRed))        return 14;
            if (color.Equals(RGBAColor.Maroon))         return 14;
            if (color.Equals(RGBAColor.Olive))          return 54;
            if (color.Equals(RGBAColor.Green))          return 94;
            if (color.Equals(RGBAColor.Teal))           return 134;
            if (color.Equals(RGBAColor.DeepSkyBlue))    return 141;
            if (color.Equals(RGBAColor.Navy))           return 174;
            if (color.Equals(RGBAColor.Purple))         return 214;
            if (color.Equals(RGBAColor.Orange))         return 40;
            if (color.Equals(RGBAColor.Brown))          return 12;
            if (color.Equals(RGBAColor.DarkOrange))     return 30;
            if (color.Equals(RGBAColor.LightSkyBlue))   return 151;
            if (color.Equals(RGBAColor.LimeGreen))      return 82;
            if (color.Equals(RGBAColor.BurlyWood))      return 31;
            if (color.Equals(RGBAColor.OliveDrab))      return 64;
            if (color.Equals(RGBAColor.DarkSlateGray))  return 139;
            if (color.Equals(RGBAColor.DodgerBlue))     return 150;
            if (color.Equals(RGBAColor.DeepSkyBlue))    return 140;
            return 7;
        }

        /// <summary>
        /// Blocks the name as DXF valid name.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns>Dxf block name</returns>
        private string BlockNameAsDxfValidName(string blockName)
        {
            // Spaces become underscores and the result is upper-cased, e.g. "Title Block" becomes
            // "TITLE_BLOCK"; a null name throws from Replace.
            return blockName.Replace(" ", "_").ToUpperInvariant();
        }

        /// <summary>
        /// Gets the next DXF handle.
        /// </summary>
        /// <returns></returns>
        public string DXFGetHandle()
        {
            // Increments before formatting, so handles start at "1" and are written as plain
            // decimal text.
            m_DxfHandle++;
            return m_DxfHandle.ToString();
        }

        /// <summary>
        /// Gets the next dim ID.
        /// </summary>
        /// <returns>Integer</returns>
        public int DXFGetDimID()
        {
            // Increments first: the first call returns 0 and the third returns 2, after which
            // TableBLOCK_RECORD writes *D0 through *D2.
            m_DxfDimID++;
            return m_DxfDimID;
        }

        /// <summary>
        /// Layers the name as DXF valid name.
        /// </summary>
        /// <param name="layerName">Name of the layer.</param>
        /// <returns>Dxf layer name</returns>
        public string LayerNameAsDxfValidName(string layerName)
        {
            // Same normalization as block names: "Road edge" and "ROAD_EDGE" both become
            // "ROAD_EDGE", so distinct inputs can yield the same layer name.
            return layerName.Replace(" ", "_").ToUpperInvariant();
        }

        private void WriteTag(int tag)
        {
            // The tag line is indented by two spaces, so tag 100 becomes "  100".
            DXFwrite(String.Format("  {0}", tag));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="value">The value.</param>
        public void DXFwrite(int tag, string value)
        {
            // Every pair becomes two lines in the current section's buffer: DXFwrite(8, "WALLS")
            // appends "  8" then "WALLS", each followed by Environment.NewLine.
            WriteTag(tag);
            DXFwrite(value);
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="value">The value.</param>
        public void DXFwrite(int tag, int value)
        {
            WriteTag(tag);
            DXFwrite(value.ToString());
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="value">The value.</param>
        public void DXFwrite(int tag, double value)
        {
            WriteTag(tag);
            // "G7" with the invariant culture keeps a period as the decimal separator whatever the
            // machine locale, and rounds to seven significant digits: 1234.5678 becomes
            // "1234.568", and 12345678.9 switches to exponent form "1.234568E+07".
            DXFwrite(value.ToString("G7", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="textJustification">The text justification.</param>
        public void DXFwrite(int tag, HorizontalTextAlignment textJustification)
        {
            // Writes the single-axis code from TextHorizontalJustificationAsDxfConstant through
            // the int overload.
            DXFwrite(tag, TextHorizontalJustificationAsDxfConstant(textJustification));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="textJustification">The text justification.</param>
        public void DXFwrite(int tag, VerticalTextAlignment textJustification)
        {
            DXFwrite(tag, TextVerticalJustificationAsDxfConstant(textJustification));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="textHorizontalJustification">The text horizontal justification.</param>
        /// <param name="textVerticaJustification">The textvertica justification.</param>
        public void DXFwrite(int tag,
            HorizontalTextAlignment textHorizontalJustification,
            VerticalTextAlignment textVerticaJustification)
        {
            // Writes the combined 1..9 value, not separate horizontal and vertical codes.
            DXFwrite(tag, TextJustificationsAsDxfConstant(textHorizontalJustification, textVerticaJustification));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="lineStyle">The line style.</param>
        public void DXFwrite(int tag, LineStyles lineStyle)
        {
            // Writes the line-type name as a string value, so it must name an LTYPE record in the
            // tables.
            DXFwrite(tag, LineStyleAsDxfConstant(lineStyle));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="lineWidth">Width of the line.</param>
        public void DXFwrite(int tag, LineWidth lineWidth)
        {
            // The width goes through the double overload, so it is written as "1" or "2" in G7
            // form.
            DXFwrite(tag, LineWidthAsDxfValue(lineWidth));
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="penColor">Color of the pen.</param>
        public void DXFwrite(int tag, RGBAColor penColor)
        {
            // The color becomes an integer index, with unmatched colors written as 7.
            DXFwrite(tag, DxfColorAsDxfConstant(penColor));
        }

        /// <summary>
        /// DXFs the section begin.
        /// </summary>
        /// <param name="section">The section.</param>
        public void DXFSectionBegin(DxfFileSection section)
        {
            // Later writes go to this section's buffer until the matching DXFSectionEnd. Sections
            // nest, so a Blocks section opened inside Dimensions returns to Dimensions when
            // closed.
            g_WriteWhere.Push(section);
        }

        /// <summary>
        /// DXFs the section end.
        /// </summary>
        public void DXFSectionEnd()
        {
            // Must pair with a DXFSectionBegin; popping the constructor's Entities entry leaves
            // the stack empty.
            g_WriteWhere.Pop();
        }

        /// <summary>
        /// DXFs the write.
        /// </summary>
        /// <param name="value">The value.</param>
        private void DXFwrite(string value)
        {
            // Only the four listed sections have buffers; while any other section value is
            // current, a write produces no output.
            switch (GetCurrentSection())
            {
                case DxfFileSection.General:    m_ListGeneral.Append(value).AppendLine();       break;
                case DxfFileSection.Entities:   m_ListEntities.Append(value).AppendLine();      break;
                case DxfFileSection.Dimensions: m_ListDimensions.Append(value).AppendLine();    break;
                case DxfFileSection.Blocks:     m_ListBlocks.Append(value).AppendLine();        break;
            }
        }


        #region dxf standard drawing

        /// <summary>
        /// DXFs the file section headers.
        /// </summary>
        private void DXFfileSectionHeaders()
        {
            // Center of the extents; $LIMMIN and $LIMMAX are scaled about this point.
            double cx = (m_DrawingLimits.MinX + m_DrawingLimits.MaxX) / 2;
            double cy = (m_DrawingLimits.MinY + m_DrawingLimits.MaxY) / 2;
            DXFwrite(0, "SECTION");
            DXFwrite(2, "HEADER");
            DXFwrite(9, "$ACADVER");		        // R14 =  "AC1014", // 2005(2006) = "AC1017"
            DXFwrite(1, "AC1014");
            DXFwrite(9, "$INSBASE");
            DXFwrite(10, 0.0);
            DXFwrite(20, 0.0);
            DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMIN");
            DXFwrite(10, m_DrawingLimits.MinX);
            DXFwrite(20, m_DrawingLimits.MinY);
            DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMAX");
            DXFwrite(10, m_DrawingLimits.MaxX);
            DXFwrite(20, m_DrawingLimits.MaxY);
            DXFwrite(30, 0.0);
            DXFwrite(9, "$LIMMIN");
            // Limits are the extents grown by 20% about the center. With MinX 0 and MaxX 100, cx
            // is 50, so the $LIMMIN X is (0-50)*1.2+50 = -10 and the $LIMMAX X below is 110.
            DXFwrite(10, (m_DrawingLimits.MinX - cx) * 1.2 + cx);
            DXFwrite(20, (m_DrawingLimits.MinY - cy) * 1.2 + cy);
            DXFwrite(9, "$LIMMAX");
            DXFwrite(10, (m_DrawingLimits.MaxX - cx) * 1.2 + cx);
            DXFwrite(20, (m_DrawingLimits.MaxY - cy) * 1.2 + cy);
            DXFwrite(9, "$LTSCALE");
            // The line-type scale comes from the smaller side: a 100 by 50 drawing gives 50 *
            // 0.111111 = 5.55555.
            DXFwrite(40, Math.Min(m_DrawingLimits.MaxX - m_DrawingLimits.MinX, m_DrawingLimits.MaxY - m_DrawingLimits.MinY) * 0.111111);
            DXFwrite(9, "$TEXTSTYLE");
            DXFwrite(7, "STANDARD");
            DXFwrite(9, "$DIMSTYLE");
            DXFwrite(2, "STANDARD");
            DXFwrite(9, "$CMLSTYLE");
            DXFwrite(2, "STANDARD");
            DXFwrite(9, "$HANDSEED");
            DXFwrite(5, "B4");
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// DXFs the file section tables.
        /// </summary>
        private void DXFfileSectionTables()
        {
            // Tables are written in this fixed order, and each takes fresh handles, so reordering
            // them changes every later handle number.
            DXFwrite(0, "SECTION");
            DXFwrite(2, "TABLES");
            TableVPORT();
            TableLTYPE();
            TableLAYER();
            TableSTYLE();
            TableVIEW();
            TableUCS();
            TableAPPID();
            TableDIMSTYLE();
            // Block records come last and read m_DxfDimID at save time, so a DXFGetDimID call made
            // after the save is not reflected in the file.
            TableBLOCK_RECORD();
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// DXFs the file section blocks.
        /// </summary>
        private void DXFfileSectionBlocks()
        {
            // start the block section (and the default blocks)
            DXFwrite(0, "SECTION");
            // The section starts with the model-space and paper-space blocks, each a BLOCK/ENDBLK
            // pair with its own handle, written ahead of any caller blocks.
            DXFwrite(2, "BLOCKS");
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, "*MODEL_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*MODEL_SPACE");
            DXFwrite(1, "");
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd");
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            // Group 67 set to 1 marks the paper-space block as belonging to paper space.
            DXFwrite(67, "1");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, "*PAPER_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*PAPER_SPACE");
            DXFwrite(1, "");
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(67, "1");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd");
            // Dimension and block text is appended straight to m_ListGeneral rather than through
            // DXFwrite. It lands after the two default blocks and before ENDSEC, with dimension
            // text always first.
            m_ListGeneral.Append(m_ListDimensions.ToString());
            m_ListGeneral.Append(m_ListBlocks.ToString());
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// DXFs the file section entities.
        /// </summary>
        private void DXFfileSectionEntities()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "ENTITIES");
            // Entity text is copied verbatim between the section header and ENDSEC; an empty
            // buffer gives an empty ENTITIES section.
            m_ListGeneral.Append(m_ListEntities.ToString());
          
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// DXFs the file section objects.
        /// </summary>
        private void DXFfileSectionObjects()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "OBJECTS");

            // The root dictionary points to two child dictionaries by handle (group 350) before
            // they are written. Their handles are therefore reserved in advance and reused as the
            // children's group 5.
            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbDictionary");
            String saveHandlDictGroup = DXFGetHandle();
            DXFwrite(3, "ACAD_GROUP");
            DXFwrite(350, saveHandlDictGroup);
            String saveHandlDictMLine = DXFGetHandle();
            DXFwrite(3, "ACAD_MLINESTYLE");
            DXFwrite(350, saveHandlDictMLine);

            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, saveHandlDictGroup);
            DXFwrite(100, "AcDbDictionary");

            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, saveHandlDictMLine);
            DXFwrite(100, "AcDbDictionary");
            DXFwrite(3, "STANDARD");
            // Same forward reference: the STANDARD multiline style handle is taken here and
            // written on the MLINESTYLE object below.
            String saveHandlDictStandard = DXFGetHandle();
            DXFwrite(350, saveHandlDictStandard);

            DXFwrite(0, "MLINESTYLE");
            DXFwrite(5, saveHandlDictStandard);
            DXFwrite(100, "AcDbMlineStyle");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            // Group 71 declares two elements, each followed by an offset (49), color (62) and line
            // type (6) trio, at offsets +0.5 and -0.5.
            DXFwrite(71, "2");
            DXFwrite(49, "0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");
            DXFwrite(49, "-0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");

            DXFwrite(0, "ENDSEC");

            // EOF is written here because OBJECTS is the last section, so any section added after
            // it would follow the end marker.
            DXFwrite(0, "EOF");
        }

        #endregion

        #region dxf tables

        /// <summary>
        /// Tables the VPORT.
        /// </summary>
        private void TableVPORT()
        {
            // Every table starts with TABLE, its name, a new handle and the subclass marker, and
            // ends with ENDTAB; this one has no entries.
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VPORT");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");

            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the LTYPE.
        /// </summary>
        private void TableLTYPE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "5");
            // The BYBLOCK and ByLayer records have no dash elements (73 is 0) and a total length
            // of zero.
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "BYBLOCK");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");

            DXFwrite(73, "0");
            DXFwrite(40, "0.0");
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "ByLayer");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");

            DXFwrite(73, "0");
            DXFwrite(40, "0.0");
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "CONTINUOUS");
            DXFwrite(70, "0");
            DXFwrite(3, "Solid line");
            DXFwrite(72, "65");

            DXFwrite(73, "0");
            DXFwrite(40, "0.0");
            // For patterned line types, 73 gives the element count, 40 the total pattern length,
            // and each 49 an element length, with negative values as gaps. The absolute lengths
            // add up to group 40: here 0.5 + 0.25 + 0.0 + 0.25 = 1.0 over four elements.
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHDOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dash dot __ . __ . __ . __ . __ . __ . __ . __");
            DXFwrite(72, "65");
            DXFwrite(73, "4");
            DXFwrite(40, "1.0");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHED");
            DXFwrite(70, "0");
            DXFwrite(3, "Dashed __ __ __ __ __ __ __ __ __ __ __ __ __ _");
            DXFwrite(72, "65");
            // Two elements: 0.5 + 0.25 = 0.75.
            DXFwrite(73, "2");
            DXFwrite(40, "0.75");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DIVIDE");
            DXFwrite(70, "0");
            DXFwrite(3, "Divide ____ . . ____ . . ____ . . ____ . . ____");
            DXFwrite(72, "65");
            // Six elements: 0.5 + 0.25 + 0 + 0.25 + 0 + 0.25 = 1.25.
            DXFwrite(73, "6");
            DXFwrite(40, "1.25");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dot . . . . . . . . . . . . . . . . . . . . . .");
            DXFwrite(72, "65");
            DXFwrite(73, "2");
            // A dot is a zero-length element followed by a 0.25 gap, for a total of 0.25.
            DXFwrite(40, "0.25");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the LAYER.
        /// </summary>
        private void TableLAYER()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LAYER");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            // The entry count is the active layers plus one for the fixed layer "0" written first,
            // so an empty array gives 1.
            DXFwrite(70, m_ActiveLayers.Length + 1);
            DXFwrite(0, "LAYER");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLayerTableRecord");
            DXFwrite(2, "0");
            DXFwrite(70, "0");
            DXFwrite(62, DxfColorAsDxfConstant(RGBAColor.White));
            DXFwrite(6, LineStyleAsDxfConstant(LineStyles.Solid));

            // Every layer gets the same color and a continuous line type. Names are normalized, so
            // two inputs that normalize alike produce two records with the same name.
            foreach (string layer in m_ActiveLayers)
            {
                DXFwrite(0, "LAYER");
                DXFwrite(5, DXFGetHandle());
                DXFwrite(100, "AcDbSymbolTableRecord");
                DXFwrite(100, "AcDbLayerTableRecord");
                DXFwrite(2, LayerNameAsDxfValidName(layer));
                DXFwrite(70, "0");
                DXFwrite(62, DxfColorAsDxfConstant(RGBAColor.White));
                DXFwrite(6, LineStyleAsDxfConstant(LineStyles.Solid));
            }

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the STYLE.
        /// </summary>
        private void TableSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "STYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "0");
            // The single STANDARD text style, which $TEXTSTYLE in the header names.
            DXFwrite(0, "STYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbTextStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "0.0");
            DXFwrite(41, "1.0");
            DXFwrite(50, "0.0");
            DXFwrite(71, "0");
            DXFwrite(3, "txt");
            DXFwrite(4, "");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the VIEW.
        /// </summary>
        private void TableVIEW()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VIEW");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "0");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the UCS.
        /// </summary>
        private void TableUCS()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "UCS");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the APPID.
        /// </summary>
        private void TableAPPID()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "APPID");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);
            DXFwrite(0, "APPID");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbRegAppTableRecord");
            DXFwrite(2, "ACAD");
            DXFwrite(70, "0");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the DIMSTYLE.
        /// </summary>
        private void TableDIMSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "DIMSTYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);
            DXFwrite(0, "DIMSTYLE");
            DXFwrite(105, DXFGetHandle());	// Handle is manditory to load to AutoCAD
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbDimStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "1.0");
            DXFwrite(41, "0.18");
            DXFwrite(140, "0.18");
            DXFwrite(141, "0.09");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Tables the block record.
        /// </summary>
        private void TableBLOCK_RECORD()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "BLOCK_RECORD");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);

            // The two default spaces come first, then one record per dimension block from *D0 up
            // to *D{m_DxfDimID}. After three DXFGetDimID calls that means *D0, *D1 and *D2; with
            // no calls the loop body never runs.
            WriteBlockRecord("*MODEL_SPACE");
            WriteBlockRecord("*PAPER_SPACE");
            for (int i = 0; i <= m_DxfDimID; i++)
                WriteBlockRecord("*D" + i.ToString());

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// DXFs the block.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="layer">The layer.</param>
        /// <param name="blockType">Type of the block.</param>
        public void DXFfileBeginBlock(string name, string layer, string blockType)
        {
            // Writes a block header into whatever section is current. The caller picks the section
            // and must follow the header with the block's entities and a DXFfileEndBlock call in
            // that same section.
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName( layer));
            DXFwrite(100, "AcDbBlockBegin");
            // The name goes through BlockNameAsDxfValidName for both group 2 and group 3, so the
            // block is known by its upper-case, underscored form.
            DXFwrite(2, BlockNameAsDxfValidName(name));
            DXFwrite(70, blockType);	// Anonymous, nonconstant attdef, xref table_recordname_missing, 
            //             Xref_overlay, and External = Xref_overlay + External = 48
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, BlockNameAsDxfValidName(name));
            DXFwrite(1, "");
        }

        /// <summary>
        /// DXFs the block.
        /// </summary>
        /// <param name="layer">The layer.</param>
        public void DXFfileEndBlock(string layer)
        {
            // Closes the block opened by DXFfileBeginBlock with a new handle of its own,
            // normalizing the layer the same way the header did.
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName(layer));
            DXFwrite(100, "AcDbBlockEnd");
        }

        /// <summary>
        /// Writes the block record.
        /// </summary>
        /// <param name="nameBlock">The name block.</param>
        public void WriteBlockRecord(string nameBlock)
        {
            // Writes one record with a fresh handle into the current section. During the save this
            // lands in the BLOCK_RECORD table, and "*D0"-style names pass through the normalizer
            // unchanged.
            DXFwrite(0, "BLOCK_RECORD");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbBlockTableRecord");
            DXFwrite(2, BlockNameAsDxfValidName(nameBlock));
        }

        #endregion

        /// <summary>
        /// Overwrites any existing file (append is false) with the platform's default encoding,
        /// writing the whole text in one call.
        /// </summary>
        private void StringSaveToFile(string fileName, string value)
        {
            StreamWriter file = new StreamWriter(fileName, false, Encoding.Default);
            file.Write(value);
            file.Close();
        }
        public void DXFfileSaveToFile(string fileName)
        {
            // Pushes General so every standard section goes to m_ListGeneral instead of the
            // caller's current buffer.
            DXFSectionBegin(DxfFileSection.General);
            try
            {
                // Order matters: headers and tables come first, then blocks splices in the
                // dimension and block text, entities splices in the entity text, and objects ends
                // with EOF.
                DXFfileSectionHeaders();                
                DXFfileSectionTables();                
                DXFfileSectionBlocks();
                DXFfileSectionEntities();                
                DXFfileSectionObjects();
            }
            finally
            {
                // Popped in finally so the section stack returns to the caller's section even if a
                // section writer throws. In that case the file is not written.
                DXFSectionEnd();            
            }
            // By now the general buffer holds the complete file text, from the HEADER section
            // through EOF.
            StringSaveToFile(fileName, m_ListGeneral.ToString());
        }        
    }
    #endregion
}
