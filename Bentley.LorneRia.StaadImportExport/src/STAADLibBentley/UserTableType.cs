/*
 * Table kinds run from WideFlangeTable = 1 to PrismaticTable = 10. Zero names no table, so an
 * unset value is unnamed.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.UserTableType")]
    public enum UserTableType
    {
        WideFlangeTable = 1,
        ChannelTable,
        AngleTable,
        DoubleAngleTable,
        TeeTable,
        PipeTable,
        TubeTable,
        GeneralTable,
        ISectionTable,
        PrismaticTable,
    }

}
