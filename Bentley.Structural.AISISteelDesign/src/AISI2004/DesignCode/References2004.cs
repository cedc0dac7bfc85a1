/*
 * Translates integer reference IDs into the clause, equation or table labels of the AISI 2004
 * provisions, as the IReferenceConverter contract requires. The whole mapping is one switch in
 * ToString and the class holds no state, so calls may come in any order and from any thread.
 * Section B labels use IDs 100 to 140, and Section C labels use IDs from 200 up to 815 with gaps
 * between blocks.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
  using Bentley.Structural.SteelDesign;

  /// <summary>
  /// References for the AISI 2004 DesignCode.
  /// </summary>
  public class References2004 : IReferenceConverter
  {
    #region Interface IReferenceConverter

    /// <summary>
    /// Returns a string containing comma separated references for the given reference ID.
    /// </summary>
    /// <param name="referenceID">Reference ID to be converted to a string.</param>
    /// <returns>Returns a string containing comma separated references for the given reference ID.
    /// </returns>
    public string ToString(int referenceID)
    {
      // The switch matches by value, so the order of the cases and the regions around them have no
      // effect on the result; for example ToString(115) returns "Eq. B2.3-10" even though that
      // case sits between 106 and 107. Each ID can appear as a case label only once, because a
      // repeated label does not compile.
      switch (referenceID)
      {
        // *** Section B: General Provisions

        #region Section B2.1 References

        case 100: return "Eq. B2.1-1";
        case 101: return "Eq. B2.1-2";
        case 102: return "Eq. B2.1-3";
        case 103: return "Eq. B2.1-4";
        case 104: return "Eq. B2.1-5";
        case 105: return "Sec. B2.1";

        #endregion Section B2.1 References

        #region Section B3.1 References

        // Here the cases are listed in text order of the labels, so -10 follows -1, while the IDs
        // run 106 to 115 in equation-number order.
        case 106: return "Eq. B2.3-1";
        case 115: return "Eq. B2.3-10";
        case 107: return "Eq. B2.3-2";
        case 108: return "Eq. B2.3-3";
        case 109: return "Eq. B2.3-4";
        case 110: return "Eq. B2.3-5";
        case 111: return "Eq. B2.3-6";
        case 112: return "Eq. B2.3-7";
        case 113: return "Eq. B2.3-8";
        case 114: return "Eq. B2.3-9";
        case 116: return "Sec. B3.1";

        #endregion Section B3.1 References

        #region Section B3.2 References

        case 118: return "Eq. B3.2-2";
        case 119: return "Eq. B3.2-3";
        case 120: return "Eq. B3.2-4";
        case 121: return "Eq. B3.2-5";
        case 122: return "Eq. B3.2-6";
        case 123: return "Eq. B3.2-7";
        case 117: return "Sec. B3.2";

        #endregion Section B3.2 References

        #region Section B4 References

        case 124: return "Eq. B4-1";
        case 125: return "Eq. B4-2";

        #endregion Section B4 References

        #region Section B4.2 References

        case 126: return "Eq. B4.2-1";
        case 135: return "Eq. B4.2-10";
        case 136: return "Eq. B4.2-11";
        case 127: return "Eq. B4.2-2";
        case 128: return "Eq. B4.2-3";
        case 129: return "Eq. B4.2-4";
        case 130: return "Eq. B4.2-5";
        case 131: return "Eq. B4.2-6";
        case 132: return "Eq. B4.2-7";
        case 133: return "Eq. B4.2-8";
        case 134: return "Eq. B4.2-9";
        case 137: return "Sec. B4.2";

        #endregion Section B4.2 References

        #region Table B4.2 References

        case 138: return "Table B4.2";

        #endregion Table B4.2 References

        // *** Section C: Member Design

        #region Section C2 References

        case 200: return "Sec. C2 (a)";
        // IDs within a subsection are not contiguous: Sec. C2 (b) uses 236 while its neighbours
        // use 200 and 300 to 302, so the next free ID cannot be worked out from nearby cases.
        case 236: return "Sec. C2 (b)";
        case 300: return "Eq. C2-1";
        case 301: return "Eq. C2-2";
        case 302: return "Sec. C2 c)";

        #endregion Section C2 References

        #region Section C3.1.1 References

        case 400: return "Eq. C3.1.1-1";
        case 419: return "Sec. C3.1.1";

        #endregion Section C3.1.1 References

        #region Section C3.1.2 References

        case 401: return "Eq. C3.1.2.1-1";
        case 411: return "Eq. C3.1.2.1-10";
        case 412: return "Eq. C3.1.2.1-11";
        case 223: return "Eq. C3.1.2.1-12";
        case 403: return "Eq. C3.1.2.1-2";
        case 404: return "Eq. C3.1.2.1-3";
        case 405: return "Eq. C3.1.2.1-4";
        case 406: return "Eq. C3.1.2.1-5";
        case 407: return "Eq. C3.1.2.1-6";
        case 408: return "Eq. C3.1.2.1-7";
        case 409: return "Eq. C3.1.2.1-8";
        case 410: return "Eq. C3.1.2.1-9";
        case 413: return "Eq. C3.1.2.2-1";
        case 414: return "Eq. C3.1.2.2-2";
        case 420: return "Sec. C3.1.2";
        case 402: return "Sec. C3.1.2.1";
        case 421: return "Sec. C3.1.2.2";

        #endregion Section C3.1.2 References

        #region Section C3.1.3 References

        case 415: return "Eq. C3.1.3-1";
        case 416: return "Sec. C3.1.3";
        case 417: return "Table C3.1.3-1";

        #endregion Section C3.1.3 References

        #region Section C3.1.4 References

        case 418: return "Eq. C3.1.4-1";

        #endregion Section C3.1.4 References

        #region Section C3.2.1 References

        // IDs here do not follow equation order: 304 names the section, 305 and 306 give equations
        // 5 and 6, and 307 to 309 give equations 2 to 4.
        case 303: return "Eq. C3.2.1-1";
        case 307: return "Eq. C3.2.1-2";
        case 308: return "Eq. C3.2.1-3";
        case 309: return "Eq. C3.2.1-4";
        case 305: return "Eq. C3.2.1-5";
        case 306: return "Eq. C3.2.1-6";
        case 304: return "Sec. C3.2.1";

        #endregion Section C3.2.1 References

        #region Section C3.4 References

        case 205: return "Eq. C3.4.1-1";
        case 201: return "Table C3.4.1-1";
        case 202: return "Table C3.4.1-2";
        case 203: return "Table C3.4.1-3";
        case 204: return "Table C3.4.1-4";
        case 206: return "Sec. C3.4";

        #endregion Section C3.4 References

        #region Section C3.3 References

        case 504: return "Sec. C3.3";

        #endregion Section C3.3 References

        #region Section C3.5 References

        case 604: return "Sec. C3.5";

        #endregion Section C3.5 References

        #region Section C4 References

        case 212: return "Eq. C4-1";
        // This region mixes labels from C4, C4.1, C4.2 and C4.5, so a case inside it can return a
        // subsection other than the one the region is named for.
        case 216: return "Eq. C4.1-1";
        case 213: return "Eq. C4-2";
        case 217: return "Eq. C4.2-1";
        case 218: return "Eq. C4.2-3";
        case 214: return "Eq. C4-3";
        case 215: return "Eq. C4-4";
        case 219: return "Eq. C4.5-1";
        case 207: return "Sec. C4";
        case 208: return "Sec. C4.1";
        case 209: return "Sec. C4.2";
        case 210: return "Sec. C4.3";
        case 211: return "Sec. C4.4";

        #endregion Section C4 References

        #region Section C5.1 References

        case 704: return "Sec. C5.1";

        #endregion Section C5.1 References

        #region Section C5.2 References

        // Two IDs, 814 and 815, produce the same text, so a label cannot be mapped back to a
        // single ID.
        case 814: return "Sec. C5.2";
        case 815: return "Sec. C5.2";

        #endregion Section C5.2 References

        #region Section C6.1 References

        case 423: return "Eq. C6.1-1";
        case 424: return "Eq. C6.1-2";
        case 425: return "Eq. C6.1-3";
        case 426: return "Eq. C6.1-4";
        // 220 to 222 return C6.2 equation labels even though they sit in the C6.1 region and use
        // IDs from the 200 block.
        case 220: return "Eq. C6.2-5";
        case 221: return "Eq. C6.2-6";
        case 222: return "Eq. C6.2-7";
        case 422: return "Sec. C6";
        case 427: return "Sec. C6.1";

        #endregion Section C6.1 References

        #region Section B1.1 References

        case 139: return "Sec. B1.1";

        #endregion Section B1.1 References

        #region Section B1.2 References
        case 140: return "Sec. B1.2";
        #endregion Section B1.2 References
        // Any ID without a case, including zero and negatives, yields an empty string instead of
        // an exception, so the empty result is the only sign that an ID is unknown.
        default:
          return "";
      }
    }

    #endregion Interface IReferenceConverter
  }
}
