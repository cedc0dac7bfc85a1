using Bentley.Structural.GeometryApi1;
using System;
using System.Xml;

namespace Bentley.Structural.Geometry
{
  /// <summary>
  /// Implements IGeometric .
  /// </summary>
  public abstract class Geometric : IGeometric
  {
    #region Interface implementation

    /// <summary>
    /// Forwards to the abstract tolerant overload, so each derived type implements comparison only
    /// once.
    /// </summary>
    bool IGeometric.Equals(IGeometric other, double proportionalTolerance, double absoluteTolerance) => Equals(SC.Cast(other), proportionalTolerance, absoluteTolerance);
    #endregion Interface implementation

    #region Constructors

    /// <summary>
    /// Constructor of Geometric, should not be used directly.
    /// </summary>
    protected Geometric()
    {
    }
    #endregion Constructors
    #region Overrides
    /// <summary>
    /// Returns xml string of this data.
    /// </summary>
    /// <returns>XML of object as defined by the Dex/XsiType standard.</returns>
    public override string ToString()
    {
      // 16 significant figures is the most that EllipticalArc2D.ToXml uses, so ToString gives the
      // fullest XML form.
      return ToXml(16);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Build caches defined in all the classes that are derived from Geometric.
    /// </summary>
    public virtual void BuildCaches()
    {
    }

    /// <summary>
    /// Check whether the reader is at the expected node type.
    /// </summary>
    /// <param name="reader">Extensible markup language (XML) test with the attributes of node type and namespace information.</param>
    /// <param name="elementType">type of the element such as uManaged2d class names.</param>
    protected static void CheckAtElementType(XmlReader reader, string elementType)
    {
      // The reader must already be on the start element; this check neither skips whitespace nor
      // advances the reader.
      if (reader.NodeType != XmlNodeType.Element)
      {
        ExceptionHelper.Throw("Unexpected XmlNodeType \"" + reader.NodeType.ToString() + "\"");
      }
      // XmlReader.Name is the qualified name, so a prefixed element does not match the bare type
      // name.
      if (reader.Name != elementType)
      {
        ExceptionHelper.Throw("XmlReader is not at " + elementType + " element (instead at \"" + reader.Name + "\" element)");
      }
    }

    /// <summary>
    /// Returns whether the geometric object is the same as one this function call is performed on.
    /// </summary>
    /// <param name="other">Another geometric object to compare this geometric object at.</param>
    /// <param name="proportionalTolerance">tolerance on ratio of error to actual magnitude.</param>
    /// <param name="absoluteTolerance">tolerance on absolute error.</param>
    /// <returns>True if the range is within given tolerance. False if not.</returns>
    public abstract bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance);

    /// <summary>
    /// Returns xml string of this data, with a specific number of significant figures (which is attribute on XmlWriter).
    /// </summary>
    /// <param name="significantFigures">Number of significant figures.</param>
    /// <returns>XML of object as defined by the Dex/XsiType standard.</returns>
    public abstract string ToXml(int significantFigures);
    #endregion

    #region Properties
    /// <summary>
    /// Return the dimension of the geometric.
    /// </summary>
    public abstract int Dimensions
    {
      get;
    }
    #endregion
  }
}
