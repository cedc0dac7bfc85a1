/*
 * Turns the integer reference IDs that design checks record into the clause labels shown with
 * results, using one switch with a fixed label per ID. IDs are grouped by hundreds, and an unknown
 * ID gives an empty string.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    public class CReferencesCSA_S16_14 : IReferenceConverter
    {
        /// <summary>
        /// Case order has no effect because the switch matches by value. Renumbering an ID here
        /// relabels every result that recorded it.
        /// </summary>
        public string ToString(int ReferenceID)
        {
            switch (ReferenceID)
            {
                case 100: return "Cl. 10.4.2.1";
                case 101: return "Cl. 10.4.2.2";
                case 102: return "Table 1";
                case 200: return "Cl. 13.2";
                case 201: return "Cl. 19.2.1";
                case 202: return "Cl. 19.2.3";
                case 300: return "Cl. 13.3";
                case 301: return "Cl. 13.3.1";
                case 302: return "Cl. 13.3.2";

                // Sub-items of a clause take consecutive IDs after their parent, here 303 to 305
                // after 302.
                case 303: return "Cl. 13.3.2(a)";
                case 304: return "Cl. 13.3.2(b)";
                case 305: return "Cl. 13.3.2(c)";

                case 306: return "Cl. 13.3.3.2";
                case 307: return "Cl. 13.3.3.2(a)";
                case 308: return "Cl. 13.3.3.2(b)";
                case 309: return "Cl. 13.3.3.3";
                case 310: return "Cl. 13.3.3.3(a)";
                case 311: return "Cl. 13.3.3.3(b)";
                case 312: return "Cl. 13.3.5(a)";

                // 517 to 519 sit among the 300-series cases but are matched by value like any
                // other, and they return labels from another standard.
                case 517: return "AISC 10 F10-2";
                case 518: return "AISC 10 F10-3";
                case 519: return "AISC 10 F10-5";

                case 313: return "Cl. 19.1.3(a)";
                case 314: return "Cl. 19.1.3(b)";
                case 315: return "Cl. 19.1.4";

                case 400: return "Cl. 13.4.1.1";
                case 401: return "Cl. 13.4.1.1(a)(i)";
                case 402: return "Cl. 13.4.1.1(a)(ii)";
                case 403: return "Cl. 13.4.1.1(a)(iii)";
                case 404: return "Cl. 13.4.1.1(b)";
                case 405: return "Cl. 13.4.1.1(b)(i)";
                case 406: return "Cl. 13.4.1.1(b)(ii)";
                case 407: return "Cl. 13.4.1.1(b)(iii)";
                case 408: return "Cl. 13.4.1.1(b)(iv)";
                case 409: return "Cl. 13.4.1.3";
                case 410: return "Cl. 13.4.3";
                // 411 to 420 likewise return labels from another standard within the 400 group.
                case 411: return "AISC G2-1";
                case 412: return "AISC G2.2(b)(i)";
                case 413: return "AISC G2-3";
                case 414: return "AISC G2-4";
                case 415: return "AISC G2-5";
                case 416: return "AISC G6-1";
                case 417: return "AISC G6-2a";
                case 418: return "AISC G6-2b";
                case 419: return "AISC G4";
                case 420: return "AISC G.7";

                case 500: return "Cl. 13.5(a)";
                case 501: return "Cl. 13.5(b)";
                // 502, 514 and 515 fall through to one label, so these three IDs print the same
                // clause.
                case 502:
                case 515:
                case 514: return "Cl. 13.5(c)";

                case 504: return "Cl. 13.6";
                case 505: return "Cl. 13.6(a)(i)";
                case 506: return "Cl. 13.6(a)(ii)";
                case 507: return "Cl. 13.6(a)(iii)";
                case 508: return "Cl. 13.6(b)(i)";
                case 509: return "Cl. 13.6(b)(ii)";
                case 510: return "Cl. 13.6(e)(i)";
                case 511: return "Cl. 13.6(e)(ii)";
                case 512: return "Cl. 13.6(f)";

                case 600: return "Cl. 13.8";
                case 601: return "Cl. 13.8.2";
                case 602: return "Cl. 13.8.3";
                case 603: return "Cl. 13.8.4";
                case 604: return "Cl. 13.8.5";
                case 605: return "Cl. 13.9.1";
                case 606: return "Cl. 13.9.2";

                // The 700 and 800 groups each hold only two IDs.
                case 700: return "Cl. 14.3.4";
                case 701: return "Cl. 14.6(a)";
                case 800: return "Cl. 8.4";
                case 801: return "Cl. 8.4.2";

                // An unmapped ID, including zero or a negative one, returns an empty string
                // instead of throwing, so the caller gets a blank label.
                default:
                    return "";
            }
        }
    }
}
