using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
	/// <summary>
	/// Maps numeric clause IDs to the labels shown beside results. It only covers IDs whose label
	/// is listed here; every other ID goes to the wrapped converter.
	/// </summary>
	public class CReferencesAISC360_10 : IReferenceConverter
	{
		private readonly IReferenceConverter m_nestedReferenceConversor;

		/// <summary>
		/// The wrapped converter must not be null, because any ID not listed below is sent to it.
		/// </summary>
		public CReferencesAISC360_10(IReferenceConverter ReferenceConversor)
		{
			m_nestedReferenceConversor = ReferenceConversor;
		}

		public string ToString(int ReferenceID)
		{
			switch (ReferenceID)
			{
				// IDs 102 to 124 label the width-to-thickness provisions: the section, the two
				// table parts, then the individual table cases.
				case 102:
					return "Sec. B4";
				case 103:
					return "T. B4.1(a)";
				case 104:
					return "T. B4.1(b)";
				case 105:
					return "T.B4.1(a)-1";
				case 106:
					return "T.B4.1(a)-2";
				case 107:
					return "T.B4.1(a)-3";
				case 108:
					return "T.B4.1(a)-4";
				case 109:
					return "T.B4.1(a)-5";
				case 110:
					return "T.B4.1(a)-6";
				case 111:
					return "T.B4.1(a)-7";
				case 112:
					return "T.B4.1(a)-8";
				case 113:
					return "T.B4.1(a)-9";
				case 114:
					return "T.B4.1(b)-10";
				case 115:
					return "T.B4.1(b)-11";
				case 116:
					return "T.B4.1(b)-12";
				case 117:
					return "T.B4.1(b)-13";
				case 118:
					return "T.B4.1(b)-14";
				case 119:
					return "T.B4.1(b)-15";
				case 120:
					return "T.B4.1(b)-16";
				case 121:
					return "T.B4.1(b)-17";
				case 122:
					return "T.B4.1(b)-18";
				case 123:
					return "T.B4.1(b)-19";
				case 124:
					return "T.B4.1(b)-20";
				case 200:
					return "Eq. A-8-1";
				case 201:
					return "Eq. A-8-2";
				case 202:
					return "Eq. A-8-3";
				case 204:
					return "Eq. A-8-4";
				case 205:
					return "Eq. A-8-5";
				case 203:
					return "Eq. A-8-6";
				case 207:
					return "Eq. A-8-7";
				case 208:
					return "Eq. A-8-8";
				case 450:
					return "Eq. E4-7";
				case 451:
					return "Eq. E4-8";
				case 414:
					return "Eq. E4-9";
				case 411:
					return "Eq. E4-10";
				case 410:
					return "Eq. E4-11";
				case 452:
					return "Eq. E6-2a";
				case 453:
					return "Eq. E6-2b";
				case 590:
					return "Eq. F1-1";
				case 591:
					return "Eq. C-F1-3";
				case 592:
					return "Eq. F1-1";
				case 593:
					return "Eq. F9-6";
				case 594:
					return "Eq. F9-7";
				case 595:
					return "Eq. F9-8";
				case 596:
					return "Eq. F9-9";
				case 597:
					return "Eq. F9-10";
				case 598:
					return "Eq. F9-11";
				case 523:
					return "Eq. F4-11";
				case 524:
					return "Eq. F4-12";
				case 527:
					return "Eq. F4-15";
				case 528:
					return "Eq. F4-16a";
				case 529:
					return "Eq. F4-16b";
				case 566:
					return "Eq. F10-4";
				case 567:
					return "Eq. F10-5";
				case 564:
					return "Eq. F10-6a";
				case 565:
					return "Eq. F10-6b";
				case 630:
					return "Sec. G4";
				case 702:
					return "Eq. H1-2";
				case 341052:
					return "Sec. D.1.2a.";
				case 341051:
					return "Sec. D.1.2b.";
				case 3411001:
					return "Table D1.1";
				case 341053:
					return "Sec. E.1.4.";
				// The wrapped converter decides the label for IDs not listed here, so a listed ID
				// hides whatever label the wrapped converter would give.
				default:
					return m_nestedReferenceConversor.ToString(ReferenceID);
			}
		}
	}
}
