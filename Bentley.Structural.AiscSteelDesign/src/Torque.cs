/*
 * A mutable value type that groups a torque type, an applied torque and its application point. The
 * constructor's alpha argument is stored as ApplicationPoint.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    #region Torque
    public struct Torque
    {
        public TorqueType typeOfTorque;
        public double AppliedTorque;
        public double ApplicationPoint;
        public Torque(TorqueType type, double torque, double alpha)
        {
            typeOfTorque = type;
            AppliedTorque = torque;
            ApplicationPoint = alpha;
        }
    }
    #endregion
}
