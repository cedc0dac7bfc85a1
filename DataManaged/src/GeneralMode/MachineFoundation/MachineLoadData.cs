/*
 * Gathers the load input for one machine: a single base-settings record plus lists of axial and
 * dynamic forces. The base record is filled in place by PopulateMachineLoadBaseData, and forces
 * are appended one at a time. Unlike MachineGeometryData, adding a force does not copy any IDs
 * onto it, so each force keeps whatever JobID, MachineID and LoadCaseID the caller gave it. Reads
 * return the live base record but new array copies of the force lists.
 */
using System.Collections.Generic;

namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineLoadData
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so the LoadBaseData property always
        /// returns this instance.
        /// </summary>
        MachineLoadBaseData _loadBaseData;
        List<MachineAxialForce> _listOfAxialForces;
        List<MachineDynamicForce> _listOfDynamicForces;

        public MachineLoadData()
        {
            _loadBaseData = new MachineLoadBaseData();
            _listOfAxialForces = new List<MachineAxialForce>();
            _listOfDynamicForces = new List<MachineDynamicForce>();
        }

        /// <summary>
        /// Argument order differs from the property order: VerticalLoad comes before
        /// LongitudinalLoad here, so callers must pass by this order, and the values are mapped to
        /// properties by name below.
        /// </summary>
        public void PopulateMachineLoadBaseData(int JobID, int MachineID, int LoadCaseID, string LengthUnit, string ForceUnit, string MomentUnit, int DynamicLoadingType, double Eccentricity1, string Eccentricity1Unit,
            double Eccentricity2, string Eccentricity2Unit, double Machine1PrimarySpeed, double Machine1SecondarySpeed, double Machine2PrimarySpeed, double Machine2SecondarySpeed, int VerticalLoad, int LongitudinalLoad, int TransverseLoad,
            double MachineReciprocatingWeight, double ViscousDamping, int NoOfModeShapes, int IsOutOfPhaseLoading, double MachineStaticWeight, double Load1StaticWeight, double Load2StaticWeight, double Load3StaticWeight)
        {
            _loadBaseData.JobID = JobID;
            _loadBaseData.MachineID = MachineID;
            _loadBaseData.LoadCaseID = LoadCaseID;
            _loadBaseData.LengthUnit = LengthUnit;
            _loadBaseData.ForceUnit = ForceUnit;
            _loadBaseData.MomentUnit = MomentUnit;
            _loadBaseData.DynamicLoadingType = DynamicLoadingType;
            _loadBaseData.Eccentricity1 = Eccentricity1;
            _loadBaseData.Eccentricity1Unit = Eccentricity1Unit;
            _loadBaseData.Eccentricity2 = Eccentricity2;
            _loadBaseData.Eccentricity2Unit = Eccentricity2Unit;
            _loadBaseData.Machine1PrimarySpeed = Machine1PrimarySpeed;
            _loadBaseData.Machine1SecondarySpeed = Machine1SecondarySpeed;
            _loadBaseData.Machine2PrimarySpeed = Machine2PrimarySpeed;
            _loadBaseData.Machine2SecondarySpeed = Machine2SecondarySpeed;
            _loadBaseData.IsVerticalLoadPresent = VerticalLoad;
            _loadBaseData.IsLongitudinalLoadPresent = LongitudinalLoad;
            _loadBaseData.IsTransverseLoadPresent = TransverseLoad;
            _loadBaseData.MachineReciprocatingWeight = MachineReciprocatingWeight;
            _loadBaseData.ViscousDamping = ViscousDamping;
            _loadBaseData.NoOfModeShapes = NoOfModeShapes;
            _loadBaseData.IsOutOfPhaseLoading = IsOutOfPhaseLoading;
            _loadBaseData.MachineStaticWeight = MachineStaticWeight;
            _loadBaseData.Load1StaticWeight = Load1StaticWeight;
            _loadBaseData.Load2StaticWeight = Load2StaticWeight;
            _loadBaseData.Load3StaticWeight = Load3StaticWeight;
        }

        /// <summary>
        /// A null force is dropped silently; others are appended in call order with no duplicate
        /// check, so adding the same object twice lists it twice.
        /// </summary>
        public void AddAxialForce(MachineAxialForce axialForce)
        {
            if (axialForce != null)
            {
                _listOfAxialForces.Add(axialForce);
            }
        }

        /// <summary>
        /// Same rules as AddAxialForce: null is ignored, no IDs are stamped, and duplicates are
        /// kept.
        /// </summary>
        public void AddDynamicForce(MachineDynamicForce dynamicForce)
        {
            if (dynamicForce != null)
            {
                _listOfDynamicForces.Add(dynamicForce);
            }
        }

        /// <summary>
        /// Returns the live record, so caller edits land directly in this object.
        /// </summary>
        public MachineLoadBaseData LoadBaseData
        {
            get{return _loadBaseData;}
        }
        /// <summary>
        /// Each read copies into a new array; the force objects in it are shared with the stored
        /// list.
        /// </summary>
        public MachineAxialForce[] ListOfAxialForces
        {
            get { return _listOfAxialForces.ToArray(); }
        }
        public MachineDynamicForce[] ListOfDynamicForces
        {
            get { return _listOfDynamicForces.ToArray(); }
        }
    }
}
