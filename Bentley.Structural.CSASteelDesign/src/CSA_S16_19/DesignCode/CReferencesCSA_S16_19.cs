/*
 * Translates numeric reference IDs recorded during design into CSA S16-19 clause labels or AISC
 * equation labels. IDs are grouped roughly by hundreds. Any ID without a case yields an empty
 * string rather than an error.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    public class CReferencesCSA_S16_19 : IReferenceConverter
    {
        public string ToString(int ReferenceID)
        {
            switch (ReferenceID)
            {
                case 100: return "Cl. 10.4.2.1";
                case 101: return "Cl. 10.4.2.2";
                case 102: return "Table 1";

                // The 200 block mixes Cl. 13.2 with Cl. 19.2 labels, and the 300 block does the
                // same from 313 onward, so an ID range is not tied to a single clause number.
                case 200: return "Cl. 13.2";
                case 201: return "Cl. 19.2.1";
                case 202: return "Cl. 19.2.3";

                case 300: return "Cl. 13.3";
                case 301: return "Cl. 13.3.1.1";
                case 305: return "Cl. 13.3.1.2";
                case 302: return "Cl. 13.3.1.1(a)";
                case 303: return "Cl. 13.3.1.1(b)";
                case 304: return "Cl. 13.3.1.1(c)";
                case 306: return "Cl. 13.3.2.2";
                case 307: return "Cl. 13.3.2.2(a)";
                case 308: return "Cl. 13.3.2.2(b)";
                case 309: return "Cl. 13.3.2.3";
                case 310: return "Cl. 13.3.2.3(a)";
                case 311: return "Cl. 13.3.2.3(b)";
                case 312: return "Cl. 13.3.4(a)";
                case 313: return "Cl. 19.2.3(a)";
                case 314: return "Cl. 19.2.3(b)";
                case 315: return "Cl. 19.2.4";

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
                // IDs 411 to 420 return AISC labels rather than CSA clause numbers, although they
                // share the 400 block with Cl. 13.4 references.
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
                case 502: return "Cl. 13.5(c)";
                // IDs 502, 514, 515 and 516 all return the same label, so a report cannot tell
                // them apart by text alone.
                case 514: return "Cl. 13.5(c)";
                case 515: return "Cl. 13.5(c)";
                case 516: return "Cl. 13.5(c)";
                case 517: return "Cl_13.5(d)(i)";
                case 518: return "Cl_13.5(d)(ii)";

                // The 500 range switches to Cl. 13.6 from 504 onward and resumes at 520, so the
                // tens digit does not mark a clause here.
                case 504: return "Cl. 13.6";
                case 505: return "Cl. 13.6(a)(i)";
                case 506: return "Cl. 13.6(a)(ii)";
                case 507: return "Cl. 13.6(a)(iii)";
                case 508: return "Cl. 13.6(b)(i)";
                case 509: return "Cl. 13.6(b)(ii)";
                case 510: return "Cl. 13.6(e)(i)";
                case 511: return "Cl. 13.6(e)(ii)";
                case 512: return "Cl. 13.6(f)";
                case 520: return "Cl. 13.6(g)(i)";
                case 521: return "Cl. 13.6(g)(ii)";
                case 522: return "Cl. 13.6(g)(1)";
                case 523: return "Cl. 13.6(g)(2)";
                case 524: return "Cl. 13.6(h)(i)";

                case 600: return "Cl. 13.8";
                case 601: return "Cl. 13.8.2";
                case 602: return "Cl. 13.8.3";
                case 603: return "Cl. 13.8.4";
                case 604: return "Cl. 13.8.5";
                case 605: return "Cl. 13.8.6";
                case 606: return "Cl. 13.9.1";
                case 607: return "Cl. 13.9.2";
                case 608: return "Cl. 13.9.3";

                // The 700 and 800 blocks hold the only Cl. 14 and Cl. 8 labels in this map.
                case 700: return "Cl. 14.3.4";
                case 701: return "Cl. 14.6";

                case 800: return "Cl. 8.4";
                case 801: return "Cl. 8.4.2";
            }
            // Reached for every unlisted ID, including 0 and negative values, so callers receive
            // an empty label instead of an exception.
            return "";
        }
    }
}
