/*
 * Turns numeric reference IDs into printed equation or section labels for the 2007 edition. It
 * answers the IDs listed in its switch itself and passes any other ID to the converter it wraps.
 * Each lookup therefore tries this table first and then the wrapped one.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
  public class References2007 : IReferenceConverter
  {
    /// <summary>
    /// Stored as given, with no null check. A null value fails with NullReferenceException only
    /// when an unlisted ID is looked up.
    /// </summary>
    private readonly IReferenceConverter mReferenceConversor;

    public References2007(IReferenceConverter ReferenceConversor) => this.mReferenceConversor = ReferenceConversor;

    /// <summary>
    /// Case order is not numeric and does not matter, since a switch matches the exact value; 212
    /// returns "Eq. C4.1-1" wherever its case sits. Each ID can appear only once, because C#
    /// rejects duplicate case labels.
    /// </summary>
    public string ToString(int ReferenceID)
    {
      switch (ReferenceID)
      {
        case 227:
          return "Eq. C4.2-12";
        case 228:
          return "Eq. C4.2-10";
        case 229:
          return "Eq. C4.2-5";
        case 230:
          return "Eq. C4.2-4";
        case 231:
          return "Eq. C4.2-3";
        case 232:
          return "Eq. C4.2-2";
        case 233:
          return "Eq. C4.2-1";
        case 234:
          return "Sec. C4.2";
        case 235:
          return "Eq. C4.2-13";
        case 212:
          return "Eq. C4.1-1";
        case 213:
          return "Eq. C4.1-2";
        case 214:
          return "Eq. C4.1-3";
        case 215:
          return "Eq. C4.1-4";
        case 216:
          return "Eq. C4.1.1-1";
        case 217:
          return "Eq. C4.1.2-1";
        case 218:
          return "Eq. C4.1.2-3";
        case 220:
          return "Eq. C4.1.5-1";
        case 222:
          return "Eq. C4.1.5-2";
        case 221:
          return "Eq. C4.1.5-3";
        case 219:
          return "Eq. D1.2-1";
        case 410:
          return "Eq. C3.1.2.1-6";
        case 224:
          return "Eq. C3.1.4-13";
        case 225:
          return "Eq. C3.1.4-14";
        case 226:
          return "Eq. C3.1.4-15";
        case 412:
          return "Eq. C3.1.2.1-7";
        case 408:
          return "Eq. C3.1.2.1-8";
        case 409:
          return "Eq. C3.1.2.1-9";
        case 406:
          return "Eq. C3.1.2.1-10";
        case 407:
          return "Eq. C3.1.2.1-11";
        case 411:
          return "Eq. C3.1.2.1-12";
        case 423:
          return "Eq. C3.1.3-1";
        case 424:
          return "Eq. C3.1.3-2";
        case 425:
          return "Eq. C3.1.3-3";
        case 426:
          return "Eq. C3.1.3-4";
        case 451:
          return "Eq. C3.1.4-1";
        case 452:
          return "Eq. C3.1.4-2";
        case 453:
          return "Eq. C3.1.4-3";
        case 454:
          return "Eq. C3.1.4-4";
        case 455:
          return "Eq. C3.1.4-5";
        case 456:
          return "Eq. C3.1.4-6";
        case 457:
          return "Eq. C3.1.4-7";
        case 458:
          return "Eq. C3.1.4-8";
        case 459:
          return "Eq. C3.1.4-9";
        case 460:
          return "Eq. C3.1.4-10";
        case 461:
          return "Eq. C3.1.4-11";
        case 462:
          return "Eq. C3.1.4-12";
        case 463:
          return "Eq. C3.1-4";
        case 309:
          return "Eq. C3.2.1-4b";
        case 305:
          return "Eq. C3.2.1-6";
        case 306:
          return "Eq. C3.2.1-7";
        case 416:
          return "Sec. D6.1.1";
        case 415:
          return "Eq. D6.1.1-1";
        case 427:
          return "Sec. C3.1-3";
        // Not every label is an equation: some name a section, and 501 names a manual section.
        case 501:
          return "AISI Manual Sec. 3.4";
        default:
          // Any ID without a case, such as 100, returns whatever the wrapped converter gives,
          // including that converter's own handling of IDs it does not know.
          return this.mReferenceConversor.ToString(ReferenceID);
      }
    }
  }
}
