using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The GB design parameters of a splice joint (beam or column splice): none beyond
    /// IModelJointDesignGB.
    /// </summary>
    [ComVisible(true)]
    public interface IModelJointDesignSupportBeamGB : IModelJointDesignGB
    {
    }
}
