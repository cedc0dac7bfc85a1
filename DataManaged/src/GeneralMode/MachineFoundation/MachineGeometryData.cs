/*
 * Gathers one foundation block with the piers and openings placed on it. A caller first fills the
 * block through PopulateBaseBlockGeometry, then adds piers and openings; each added item has the
 * block's JobID and BlockID written onto it at that moment. That order matters: items added before
 * the block is populated receive 0 for both IDs, and repopulating the block later does not update
 * items already added. The read properties return the live block but fresh array copies of the two
 * lists.
 */
using System.Collections.Generic;

namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineGeometryData
    {
        /// <summary>
        /// The block is created in the constructor and never replaced, so every property read
        /// returns the same instance.
        /// </summary>
        MachineBaseBlock _baseBlock;
        List<MachinePier> _listOfPiers;
        List<MachineOpening> _listOfOpenings;

        public MachineGeometryData()
        {
            _baseBlock = new MachineBaseBlock();
            _listOfOpenings = new List<MachineOpening>();
            _listOfPiers = new List<MachinePier>();
        }

        /// <summary>
        /// Overwrites each block field in place; calling it again replaces every value, including
        /// the IDs later stamped onto new piers and openings.
        /// </summary>
        public void PopulateBaseBlockGeometry(int JobID, int BlockID, int IsMachineBlock, string MachineBlockName, int FoundationType, int MeshingType, int MachineType, double GlobalX, double GlobalY, double GlobalZ, double TargetMaximumMeshSize,
            string LengthUnit, string GlobalReferencePointLengthUnit, double BaseLength, double BaseWidth, double BaseThickness, double tableTopLength, double tableTopWidth, double tableTopThickness, double ResonanceLimit)
        {
            _baseBlock.JobID = JobID;
            _baseBlock.BlockID = BlockID;
            _baseBlock.IsMachineBlock = IsMachineBlock;
            _baseBlock.MachineBlockName = MachineBlockName;
            _baseBlock.FoundationType = FoundationType;
            _baseBlock.MeshingType = MeshingType;
            _baseBlock.MachineType = MachineType;
            _baseBlock.GlobalX = GlobalX;
            _baseBlock.GlobalY = GlobalY;
            _baseBlock.GlobalZ = GlobalZ;
            _baseBlock.TargetMaximumMeshSize = TargetMaximumMeshSize;
            _baseBlock.LengthUnit = LengthUnit;
            _baseBlock.GlobalReferencePointLengthUnit = GlobalReferencePointLengthUnit;
            _baseBlock.BaseLength = BaseLength;
            _baseBlock.BaseWidth = BaseWidth;
            _baseBlock.BaseThickness = BaseThickness;
            _baseBlock.TableTopLength = tableTopLength;
            _baseBlock.TableTopWidth = tableTopWidth;
            _baseBlock.TableTopThickness = tableTopThickness;
            _baseBlock.ResonanceLimit = ResonanceLimit;
        }

        public void AddPier(MachinePier machinePier)
        {
            // A null pier is dropped silently, with no error raised.
            if (machinePier != null)
            {
                // Stamping here makes the pier carry the block's current IDs, whatever IDs the
                // caller set on it before.
                machinePier.JobID = _baseBlock.JobID;
                machinePier.BlockID = _baseBlock.BlockID;
                _listOfPiers.Add(machinePier);
            }
        }

        /// <summary>
        /// Follows the same rules as AddPier: null is ignored, and the IDs are taken from the block
        /// at the time of the call.
        /// </summary>
        public void AddOpening(MachineOpening machineOpening)
        {
            if (machineOpening != null)
            {
                machineOpening.JobID = _baseBlock.JobID;
                machineOpening.BlockID = _baseBlock.BlockID;
                _listOfOpenings.Add(machineOpening);
            }
        }

        /// <summary>
        /// Returns the live block, so changes made by a caller go straight into this object.
        /// </summary>
        public MachineBaseBlock MachineBaseBlockGeometry
        {
            get{return _baseBlock;}
        }
        public MachinePier[] ListOfPiers
        {
            // Each read builds a new array, so adding to or removing from it leaves the list
            // alone. The elements are the same pier objects, so editing one does change the stored
            // pier.
            get {return _listOfPiers.ToArray();}
        }
        public MachineOpening[] ListOfOpenings
        {
            get {return _listOfOpenings.ToArray();}
        }
    }
}
