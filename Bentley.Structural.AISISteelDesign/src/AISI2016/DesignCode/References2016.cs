/*
 * Turns an integer reference ID into the label of an AISI 2016 section, equation or table, such as
 * 300 into Eq. D2-1. IDs not listed here go to the converter passed to the constructor. Converters
 * therefore chain, and an ID listed here shadows whatever the wrapped one would return. The IDs
 * are grouped roughly by the chapter of their label, but the numbers follow no single order within
 * a group.
 */
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    public class References2016 : IReferenceConverter
    {
        /// <summary>
        /// Consulted for every ID that no case matches; it must be non-null whenever such an ID is
        /// asked for, or the call throws NullReferenceException.
        /// </summary>
        private readonly IReferenceConverter m_referenceConversor;

        public References2016(IReferenceConverter referenceConversor)
        {
            m_referenceConversor = referenceConversor;
        }

        /// <summary>
        /// This overloads object.ToString with an int parameter rather than overriding it.
        /// </summary>
        public string ToString(int referenceID)
        {
            // Case order has no effect on lookup: the labels are constants, each ID may appear
            // only once, and the switch jumps straight to the matching case.
            switch (referenceID)
            {
                case 101: return "Eq. Ap1.1-1";
                case 102: return "Eq. Ap1.1-2";
                case 103: return "Eq. Ap1.1-3";
                case 104: return "Eq. Ap1.1-4";
                case 105: return "Sec. Ap1.1";
                case 106: return "Eq. Ap1.1.2-1";
                case 107: return "Eq. Ap1.1.2-2";
                case 108: return "Eq. Ap1.1.2-3";
                case 109: return "Eq. Ap1.1.2-4";
                case 110: return "Eq. Ap1.1.2-5";
                case 111: return "Eq. Ap1.1.2-6";
                case 112: return "Eq. Ap1.1.2-7";
                case 113: return "Eq. Ap1.1.2-8";
                case 114: return "Eq. Ap1.1.2-9";
                case 115: return "Eq. Ap1.1.2-10";
                // 116 and 117 have no case and fall to the default.
                case 118: return "Eq. Ap1.2.2-2";
                case 119: return "Eq. Ap1.2.2-3";
                case 120: return "Eq. Ap1.2.2-4";
                case 121: return "Eq. Ap1.2.2-5";
                case 122: return "Eq. Ap1.2.2-6";
                case 123: return "Eq. Ap1.2.2-7";
                case 126: return "Eq. Ap1.2.2-3";
                case 127: return "Eq. Ap1.3-2";
                case 128: return "Eq. Ap1.3-3";
                case 130: return "Eq. Ap1.3-4";
                case 131: return "Eq. Ap1.3-5";
                case 132: return "Eq. Ap1.3-6";
                // IDs 124, 135, 134 and 125 sit among the Ap1.3 equations, so the cases here
                // follow label order rather than numeric order; 129 and 133 have no case.
                case 124: return "Eq. Ap1.3-7";
                case 135: return "Eq. Ap1.3-8";
                case 134: return "Eq. Ap1.3-9";
                case 125: return "Eq. Ap1.3-10";
                case 136: return "Eq. Ap1.3-11";
                case 137: return "Eq. SEC. Ap1.3";
                case 138: return "Tab. Ap1.3-1";

                case 139: return "Sec. B4.1";
                case 700: return "Tab. B4.1-1";

                case 300: return "Eq. D2-1";
                case 301: return "Eq. D3-1";
                case 200: return "Sec. D2";
                case 236: return "Sec. D3";

                // 1000 through 1003 map to Chapter E labels alongside IDs in the 200 and 400
                // ranges, so the range of an ID does not tell which chapter it belongs to.
                case 1000: return "Eq. E2-1";
                case 213: return "Eq. E2-2";
                case 214: return "Eq. E2-3";
                case 215: return "Eq. E2-4";
                case 216: return "Eq. E2.1-1";
                case 217: return "Eq. E2.2-1";
                case 218: return "Eq. E2.2-3";
                case 412: return "Eq. E2.2-4";
                case 409: return "Eq. E2.2-5";
                case 407: return "Eq. E2.2-6";
                case 220: return "Eq. E3.1.1.1-1";
                case 222: return "Eq. E3.1.1.1-2";
                case 221: return "Eq. E3.1.1.1-3";
                case 233: return "Eq. E4.1-1";
                case 232: return "Eq. E4.1-2";
                case 231: return "Eq. E4.1-3";
                case 230: return "Eq. E4.1-4";
                case 229: return "Eq. Ap2.3.1.3-1";
                case 228: return "Eq. Ap2.3.1.3-2";
                case 224: return "Eq. Ap2.3.1.3-3";
                case 225: return "Eq. Ap2.3.1.3-4";
                case 226: return "Eq. Ap2.3.1.3-5";
                case 227: return "Eq. Ap2.3.1.3-6";
                case 235: return "Eq. Ap2.3.1.3-7";
                case 234: return "Sec. E4";
                case 1001: return "Sec. E2";
                case 1002: return "Sec. E3.1-1";
                case 1003: return "Sec. E3";
                case 209: return "Sec. E2.2";


                // The F2 bending labels mix the 400 range with 1100 and 2000 range IDs; for
                // example, 2000 gives Eq. F2.1.1-3 between 410 and 408.
                case 403: return "Eq. F2.1-4";
                case 404: return "Eq. F2.1-5";
                case 405: return "Eq. F2.1.1-1";
                case 410: return "Eq. F2.1.1-2";
                case 2000: return "Eq. F2.1.1-3";
                case 408: return "Eq. F2.1.1-4";
                case 2001: return "Eq. F2.1.1-5";
                case 406: return "Eq. F2.1.2-1";
                case 2002: return "Eq. F2.1.2-2";
                case 411: return "Eq. F2.1.2-3";
                case 402: return "Eq. F2.1.3-1";
                case 413: return "Eq. F2.1.4-1";
                case 414: return "Eq. F2.1.4-2";
                case 423: return "Eq. F2.3-1";
                case 424: return "Eq. F2.3-2";
                case 425: return "Eq. F2.3-3";
                case 426: return "Eq. F2.3-4";
                case 463: return "Sec. F4";
                case 451: return "Eq. F4.1-1";
                case 452: return "Eq. F4.1-2";
                case 453: return "Eq. F4.1-3";
                case 454: return "Eq. F4.1-4";
                case 455: return "Eq. F4.1-5";
                case 1100: return "Eq. F2.1-1";
                case 1101: return "Eq. F2.1-2";
                case 1102: return "Eq. F2.1-3";
                case 1103: return "Sec. F2.1";
                case 427: return "Sec. F2.3";
                case 1104: return "Eq. F3.1-1";
                // 419 and 420 share the Sec. F2 label through stacked case labels.
                case 419:
                case 420: return "Sec. F2";
                case 1106: return "Sec. F3";

                // 307 and 308 return the lettered forms G2.1-2a and G2.1-3a.
                case 303: return "Eq. G2.1-1";
                case 307: return "Eq. G2.1-2a";
                case 308: return "Eq. G2.1-3a";
                case 309: return "Eq. G2.1-4";
                case 305: return "Eq. G2.3-3";
                case 306: return "Eq. G2.3-4";
                case 205: return "Eq. G5-1";
                case 206: return "Sec. G5";
                case 201: return "Tab. G5-1";
                case 202: return "Tab. G5-2";
                case 203: return "Tab. G5-3";
                case 204: return "Tab. G5-4";

                case 1200: return "Eq. G2.2-1";
                case 1201: return "Eq. G2.2-2";
                case 1202: return "Eq. G2.3-1";
                case 1203: return "Eq. G2.3-2";

                case 1204: return "Sec G2.2";
                case 304: return "Sec. G2";

                case 504: return "Sec. H2";

                case 604: return "Sec. H3";

                case 1300: return "Eq. H1.1-1";
                case 1301: return "Eq. H1.1-2";
                case 1302: return "Eq. H1.2-1";

                // 815 sits among the 1500-range IDs as the Sec C1.2 heading.
                case 1500: return "Eq. C1.2.1.1-1";
                case 1501: return "Eq. C1.2.1.1-2";
                case 1502: return "Eq. C1.2.1.1-3";
                case 815: return "Sec C1.2";
                case 1503: return "Eq. C1.2.1.1-5";
                case 1504: return "Eq. C1.2.1.1-6";
                case 1505: return "Eq. C1.2.1.1-7";
                case 1506: return "Eq. C1.2.1.1-8";
                case 1507: return "Sec. C1.1.1.3";
                case 1508: return "Eq. C1.1.1.3-1";
                case 1509: return "Eq. C1.1.1.3-2";

                // Every unlisted ID, for example 116, is returned exactly as the wrapped converter
                // formats it.
                default: return m_referenceConversor.ToString(referenceID);
            }
        }
    }
}
