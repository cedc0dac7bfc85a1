using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    ///<summary>
    ///Provides the section component rebar combinations.
    ///</summary>
    public enum BarPosition
    {
        /// <summary>
        /// First member, so default(BarPosition) is None, which TransverseRebarData treats as both
        /// directions.
        /// </summary>
        None,
        Top,
        Bottom,
        Left,
        Right
    }
}
