/*
 * Rectangular opening placed on a foundation block by X and Z offsets with length, width and
 * thickness. MachineGeometryData.AddOpening overwrites its JobID and BlockID.
 */
using System;

namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineOpening
    {
       public Int32 JobID{get;set;}
       public Int32 BlockID{get;set;}
       public int OpeningID{get;set;}
       public double OffsetX{get;set;}
       public double OffsetZ{get;set;}
       public double OpeningLength{get;set;}
       public double OpeningWidth{get;set;}
       public double OpeningThickness{get;set;}
    }
}
