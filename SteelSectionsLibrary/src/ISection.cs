/*
 * Defines the contract that the section interfaces build on: a fixed name and shape, settable
 * section properties that CSectionCustom fills from its SteelCollection results, and six read-only
 * values.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// A section: its name, shape and properties. R and T are the section's local axes; a P suffix marks
    /// principal axes.
    /// </summary>
    public interface ISection
    {
        string Name { get; }

        EShape Shape { get; }

        /// <summary>
        /// Every property from here through ZttP has a setter, which lets a computed section write
        /// all of them in one pass, as CopyProperties does.
        /// </summary>
        double AngleP { get; set; }

        double Area { get; set; }

        double Awr { get; set; }

        double Awt { get; set; }

        double Cw { get; set; }

        double Irr { get; set; }

        double IrrP { get; set; }

        double Irt { get; set; }

        double Itt { get; set; }

        double IttP { get; set; }

        double J { get; set; }

        double JrrP { get; set; }

        double JttP { get; set; }

        double r0 { get; set; }

        double Rgc { get; set; }

        double RscP { get; set; }

        double SrrNeg { get; set; }

        double SrrPNeg { get; set; }

        double SrrPos { get; set; }

        double SrrPPos { get; set; }

        double SttNeg { get; set; }

        double SttPNeg { get; set; }

        double SttPos { get; set; }

        double SttPPos { get; set; }

        double Tgc { get; set; }

        double Tormod { get; set; }

        double TscP { get; set; }

        double Zrr { get; set; }

        double ZrrP { get; set; }

        double Ztt { get; set; }

        double ZttP { get; set; }

        /// <summary>
        /// These six have no setter, so CopyProperties does not touch them and each implementer
        /// must supply them.
        /// </summary>
        double Rrr { get; }

        double Rtt { get; }

        double RrrP { get; }

        double RttP { get; }

        double Rsc { get; }

        double Tsc { get; }
    }
}
