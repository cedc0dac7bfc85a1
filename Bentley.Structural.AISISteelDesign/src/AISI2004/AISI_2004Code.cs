/*
 * Builds member-design objects for one design method. The constructor picks a factor set from the
 * method and combines it with a single result calculator into a design code. Every member made by
 * CreateMember then shares that design code and calculator. CreateMember chooses a member class
 * from the section's shape and wraps it in a MemberDesign2004. It also passes itself as the
 * factory that member uses to rebuild with another section. Materials, force sets, the reference
 * converter and effective-section managers are handed out alongside.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  public class AISI_2004Code : IAISI_2004Code, IAISICode<IMemberDesign2004, IMemberDesignCriteria2004, Force, Forces, IMemberDesignResults2004>
  {
    /// <summary>
    /// Read by CreateFactors, so it has to be set before the constructor calls CreateDesignCode.
    /// </summary>
    private readonly EDesignMethod m_designMethod;
    private readonly IDesignCode2004 m_designCode;
    private readonly CResultCalculator m_resultCalculator;
    private readonly IReferenceConverter m_referenceConverter;

    /// <summary>
    /// Maps the design method to its factor set; any value other than LRFD or ASD falls back to the
    /// LRFD factors.
    /// </summary>
    protected virtual Factors CreateFactors()
    {
      switch (this.m_designMethod)
      {
        case EDesignMethod.LRFD:
          return (Factors) new FactorsLRFD2004();
        case EDesignMethod.ASD:
          return (Factors) new FactorsASD2004();
        default:
          return (Factors) new FactorsLRFD2004();
      }
    }

    /// <summary>
    /// This is called from the constructor, so an override runs before a derived class's
    /// constructor body and sees that class's fields unset.
    /// </summary>
    protected virtual IDesignCode2004 CreateDesignCode(CResultCalculator calculator) => (IDesignCode2004) new Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.DesignCode2004(this.CreateFactors(), calculator);

    public AISI_2004Code(EDesignMethod designMethod)
    {
      this.m_designMethod = designMethod;
      // Created before the design code because this same instance is passed into it and later into
      // every MemberDesign2004.
      this.m_resultCalculator = new CResultCalculator();
      this.m_referenceConverter = (IReferenceConverter) new References2004();
      this.m_designCode = this.CreateDesignCode(this.m_resultCalculator);
    }

    public Material CreateMaterial(string name) => new Material(name);

    public Forces CreateForces() => new Forces();

    public IMemberDesign2004 CreateMember(ISection section, Material material, double length)
    {
      Member2004 member = (Member2004) null;
      // Shapes with and without lips share one member class per family. The section is cast to one
      // interface per pair, so an object that does not implement that interface makes the cast
      // throw InvalidCastException.
      switch (section.Shape)
      {
        case EShape.ColdFormedCWithLips:
        case EShape.ColdFormedC:
          member = (Member2004) new MemberC2004(this.m_designCode, (ISectionColdFormedCWithoutLips) section, material, length);
          break;
        case EShape.ColdFormedZWithLips:
        case EShape.ColdFormedZWithoutLips:
          member = (Member2004) new MemberZ2004(this.m_designCode, (ISectionColdFormedZWithoutLips) section, material, length);
          break;
        case EShape.ColdFormedHatWithLips:
        case EShape.ColdFormedHat:
          member = (Member2004) new MemberHat2004(this.m_designCode, (ISectionColdFormedHatWithoutLips) section, material, length);
          break;
        case EShape.ColdFormedRectangularTube:
        case EShape.ColdFormedSquareTube:
          member = (Member2004) new MemberBox2004(this.m_designCode, (ISectionColdFormedRectangularTube) section, material, length);
          break;
        case EShape.ColdFormedI2C:
        case EShape.ColdFormedI2CWithoutLips:
          member = (Member2004) new MemberBuiltUpI2004(this.m_designCode, (ISectionColdFormedI2CWithoutLips) section, material, length);
          break;
        case EShape.ColdFormedCylindricalTube:
          member = (Member2004) new MemberTubular2004(this.m_designCode, (ISectionColdFormedCylindricalTube) section, material, length);
          break;
        case EShape.ColdFormedEqualLegAngles:
        case EShape.ColdFormedEqualLegAnglesWithoutLips:
          member = (Member2004) new MemberL2004(this.m_designCode, (ISectionColdFormedEqualLegAnglesWithoutLips) section, material, length);
          break;
        case EShape.Custom:
          member = (Member2004) new MemberCustom2004(this.m_designCode, (ISectionCustom) section, material, length);
          break;
        default:
          // Any shape not listed above, Custom included as a listed one, is rejected here with a
          // plain Exception naming the shape.
          throw new Exception(string.Format("The section type {0} is not supported by the current AISI 2004 Design.  Unsupported sections must be entered as custom", (object) section.Shape.ToString()));
      }
      // Passing this method as the delegate lets the member's CloneWithNewSection send a new
      // section back through this same switch.
      return (IMemberDesign2004) new MemberDesign2004(this.m_designCode, this.m_resultCalculator, member, new MemberDesign2004.CreateMember(this.CreateMember));
    }

    public IReferenceConverter ReferenceConverter => this.m_referenceConverter;

    public IEffectiveSectionManager CreateEffectiveSectionManger() => (IEffectiveSectionManager) new EffectiveSectionManager();
  }
}
