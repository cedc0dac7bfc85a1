using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The GB design parameters a model joint carries for its connection; each joint kind adds
    /// its own (column base, gusset, moment support beam).
    /// </summary>
    [ComVisible(true)]
    public interface IModelJointDesignGB
    {
    }
}
