/*
 * Provides the shared base for steel member designers by holding one design code and one force
 * set, and by exposing each force value through a protected getter. Subclasses override
 * InternalDesign to compute their results and InternalAssignResults to store them. Most getters
 * return the force value as it is. The two Betam getters instead fall back to the design code when
 * the force carries no preset factor, and each pairs one direction's end moments with the other
 * direction's transverse load and sway values.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
  using System;
  using DesignCode;
  using Bentley.Structural.SteelDesign;

  /// <summary>
  /// Base class for steel member capacity designer
  /// </summary>
  internal abstract class CDesigner<M, MDR> 
    : Bentley.Structural.SteelDesign.CDesigner<M, CForce, MDR>
    where M : Bentley.Structural.SteelDesign.CMember
  {
    /// <summary>
    /// Read only by the two Betam fallback getters below; subclasses keep their own reference for
    /// their other code-dependent calculations.
    /// </summary>
    private readonly IDesignCode97 mDesignCode;
    /// <summary>
    /// The same force object handed to the library base constructor; every getter here reads from
    /// it.
    /// </summary>
    private readonly CForce mForce;

    #region Methods

    /// <summary>
    /// Subclasses put all capacity calculations here, filling fields that InternalAssignResults
    /// later copies out.
    /// </summary>
    protected override abstract void InternalDesign();

    /// <summary>
    /// Subclasses store each computed field at position Index of the matching result collection in
    /// Results.
    /// </summary>
    protected override abstract void InternalAssignResults(MDR Results, int Index);

    protected double GetForceMr() 
    { 
      return mForce.Mr; 
    }

    protected double GetForceMt() 
    { 
      return mForce.Mt; 
    }

    protected double GetForceVr() 
    { 
      return mForce.Vr; 
    }

    /// <summary>
    /// The only virtual getter, so a subclass can supply a different Vt while the other getters
    /// stay fixed.
    /// </summary>
    protected virtual double GetForceVt() 
    { 
      return mForce.Vt; 
    }

    protected double GetForcePs() 
    { 
      return mForce.Ps; 
    }

    protected double GetForcePsCompression() 
    { 
      return mForce.PsCompression; 
    }

    protected double GetForcePsTension()
    { 
      return mForce.PsTension; 
    }

    protected EStressDistribution GetForceVerticalStressDistribution() 
    { 
      return mForce.VerticalStressDistribution; 
    }

    protected EStressDistribution GetForceHorizontalStressDistribution() 
    { 
      return mForce.HorizontalStressDistribution; 
    }

    protected ETransverseLoad GetForceTransverseLoadr() 
    { 
      return mForce.TransverseLoadr; 
    }

    protected ETransverseLoad GetForceTransverseLoadt() 
    { 
      return mForce.TransverseLoadt; 
    }

    protected double GetForceM1r() 
    { 
      return mForce.M1r; 
    }

    protected double GetForceM1t() 
    {
        return mForce.M1t;
    }

    protected double GetForceM2r() 
    { 
      return mForce.M2r; 
    }
    protected double GetForceM3r() 
    { 
      return mForce.M3r; 
    }
    protected double GetForceM4r() 
    { 
      return mForce.M4r; 
    }
    protected double GetForceM5r() 
    { 
      return mForce.M5r; 
    }

    protected double GetForceM5t()
    {
        return mForce.M5t;
    }

    protected double GetForceMmax() 
    { 
      return mForce.Mmax; 
    }

    protected double GeForceNg() 
    {
        return mForce.Ng; 
    }

    protected bool GetForceIsUplift() 
    { 
      return mForce.IsUplift; 
    }

    protected bool GetForceIsSeismicProvisionApply() 
    { 
      return mForce.IsSeismicProvisionApply; 
    }

    /// <summary>
    /// These deflection values are nullable and are passed to Betam as they are, null included.
    /// </summary>
    protected System.Nullable<double> GetForceDeltaCtr() 
    { 
      return mForce.DeltaCtr; 
    }

    protected System.Nullable<double> GetForceDeltaCtt() 
    { 
      return mForce.DeltaCtt; 
    }

    protected System.Nullable<double> GetForceDeltaCwr() 
    { 
      return mForce.DeltaCwr; 
    }
    protected System.Nullable<double> GetForceDeltaCwt() 
    { 
      return mForce.DeltaCwt; 
    }

    protected double GetForceDeltaSr() 
    { 
      return mForce.DeltaSr; 
    }
    
    protected double GetForceDeltaSt() 
    { 
      return mForce.DeltaSt; 
    }

    protected double GetForceSumN() 
    { 
      return mForce.SumN; 
    }

    protected double GetForceSumVr() 
    { 
      return mForce.SumVr; 
    }
    
    protected double GetForceSumVt() 
    { 
      return mForce.SumVt; 
    }

    protected System.Nullable<double> GetForceBetamForMomentAmplificationr() 
    { 
      // A preset factor wins; otherwise Betam is computed from the t-direction transverse load,
      // the r-direction end moments M1r and M5r, and the t-direction DeltaCtt and DeltaCwt. The
      // result is null only when no preset exists and Betam itself returns null.
      return mForce.BetamForMomentAmplificationr ?? mDesignCode.Betam(
                           mForce.TransverseLoadt, mForce.M1r, mForce.M5r, mForce.DeltaCtt, mForce.DeltaCwt); 
    }

    protected System.Nullable<double> GetForceBetamForMomentAmplificationt() 
    { 
      // Mirror of the r-direction getter: t-direction moments M1t and M5t are combined with the
      // r-direction transverse load and the r-direction DeltaCtr and DeltaCwr.
      return mForce.BetamForMomentAmplificationt ?? mDesignCode.Betam(
                           mForce.TransverseLoadr, mForce.M1t, mForce.M5t, mForce.DeltaCtr, mForce.DeltaCwr); 
    }

    protected System.Nullable<double> GetForceAlpham() 
    { 
      return mForce.Alpham; 
    }

    #endregion

    #region Ctor

    public CDesigner(IDesignCode97 DesignCode, M Member, CForce Force) :
      base(Member, Force)
    {
      // The design code and the force must be set before any getter runs, because the getters
      // dereference both fields.
      mDesignCode = DesignCode;
      mForce = Force;
    }

    #endregion
  }


}
