/*
 * Exposes six read-only doubles in x/y pairs, with compression and tension variants and a local
 * pair; with no access modifier, the interface is visible only inside its assembly.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    interface IStabilityResults2004
    {
        double Mampx { get; }
       
        double Mampy { get; }

        double PampCompression { get; }

        double PampTension { get; }

        double MampxLocal { get; }

        double MampyLocal { get; }
    }
}
