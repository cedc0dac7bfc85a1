namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// The design-side picture of a connection: a connection fills it (AssingData), the registered
    /// design works on it and the connection reads the designed values back (AcquireData).
    /// </summary>
    public abstract class Joint
    {
        /// <summary>
        /// The tag the report prints beside the joint's title.
        /// </summary>
        public abstract string DesignTag { get; }

        /// <summary>
        /// Called by the connection once every value is assigned; a joint that derives data from
        /// its inputs recomputes it here.
        /// </summary>
        public virtual void UpdateData()
        {
        }

        /// <summary>
        /// The box the 3D drawing of the joint fills; false when the joint draws nothing.
        /// </summary>
        public virtual bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = Aminy = Aminz = Amaxx = Amaxy = Amaxz = 0.0;
            return false;
        }
    }
}
