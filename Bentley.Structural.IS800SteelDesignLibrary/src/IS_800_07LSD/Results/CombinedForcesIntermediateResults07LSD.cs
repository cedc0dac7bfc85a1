/*
 * Stores 29 per-force intermediate values of the combined axial and bending check in the
 * CIntermediateResults base. Each value sits under one private index and is read back by one
 * property through the base indexer. The constructor passes COMBINED_FORCES_COUNT, which must stay
 * one past the highest index, 28. The class holds no state of its own and performs no calculation.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A class to store the intermediate results.
  /// </summary>
  internal class CombinedForcesIntermediateResults07LSD : CIntermediateResults, ICombinedForcesIntermediateResults07LSD
  {    
    /// <summary>
    /// Indices run from 0 to 28 without gaps. Each property reads exactly one of them, and no two
    /// constants share a value.
    /// </summary>
    private const int COMBINED_N = 0;
    private const int COMBINED_ND = 1;
    /// <summary>
    /// The z and y variants sit in adjacent slots throughout: 2 and 3, 7 and 8, 9 and 10, 13 and
    /// 14, 16 and 17, 18 and 19, 21 and 22, 24 and 25, and 27 and 28. The LT variants at 20, 23 and
    /// 26 follow their pairs.
    /// </summary>
    private const int COMBINED_MZ = 2;
    private const int COMBINED_MY = 3;
    private const int COMBINED_NRATIO = 4;
    private const int COMBINED_ALPHA1 = 5;
    private const int COMBINED_ALPHA2 = 6;
    private const int COMBINED_MDZ = 7;
    private const int COMBINED_MDY = 8;
    private const int COMBINED_MNDZ = 9;
    private const int COMBINED_MNDY = 10;
    private const int COMBINED_T = 11;
    private const int COMBINED_PSI = 12;
    private const int COMBINED_MEFFZ = 13;
    private const int COMBINED_MEFFY = 14;
    private const int COMBINED_P = 15;
    private const int COMBINED_PDZ = 16;
    private const int COMBINED_PDY = 17;
    private const int COMBINED_CMZ = 18;
    private const int COMBINED_CMY = 19;
    private const int COMBINED_CMLT = 20;    
    private const int COMBINED_KZ = 21;
    private const int COMBINED_KY = 22;
    private const int COMBINED_KLT = 23;
    private const int COMBINED_LAMBDAZ = 24;
    private const int COMBINED_LAMBDAY = 25;
    private const int COMBINED_LAMBDALT = 26;
    private const int COMBINED_NZ = 27;
    private const int COMBINED_NY = 28;
    /// <summary>
    /// This is one past the last index, 28 + 1 = 29. A new slot takes index 29, and this count then
    /// becomes 30.
    /// </summary>
    private const int COMBINED_FORCES_COUNT = 29;
    
    /// <summary>
    /// Passing the count constant, rather than a literal, keeps the base size tied to the index
    /// list above.
    /// </summary>
    public CombinedForcesIntermediateResults07LSD(int forceCount)
      : base(forceCount, COMBINED_FORCES_COUNT) // The last number is the number of intermediate result variables.
    {
    }
    
    /// <summary>
    /// NAxialLoad reads slot 0, and its constant is COMBINED_N.
    /// </summary>
    public CIntermediateResultList NAxialLoad
    {
      get { return base[COMBINED_N]; }
    }

    public CIntermediateResultList Nd
    {
      get { return base[COMBINED_ND]; }
    }

    public CIntermediateResultList Mz
    {
      get { return base[COMBINED_MZ]; }
    }
    public CIntermediateResultList My
    {
      get { return base[COMBINED_MY]; }
    }
    /// <summary>
    /// The lowercase names nAxialRatio, nz and ny are spelled as they stand. C# is case sensitive,
    /// so callers must use this exact casing.
    /// </summary>
    public CIntermediateResultList nAxialRatio
    {
      get { return base[COMBINED_NRATIO]; }
    }
    public CIntermediateResultList Alpha1
    {
      get { return base[COMBINED_ALPHA1]; }
    }
    public CIntermediateResultList Alpha2
    {
      get { return base[COMBINED_ALPHA2]; }
    }
    public CIntermediateResultList Mdz
    {
      get { return base[COMBINED_MDZ]; }
    }
    public CIntermediateResultList Mdy
    {
      get { return base[COMBINED_MDY]; }
    }
    public CIntermediateResultList Mndz
    {
      get { return base[COMBINED_MNDZ]; }
    }
    public CIntermediateResultList Mndy
    {
      get { return base[COMBINED_MNDY]; }
    }
    /// <summary>
    /// T at 11 and P at 15 are single lists with no z or y partner.
    /// </summary>
    public CIntermediateResultList T
    {
      get { return base[COMBINED_T]; }
    }
    public CIntermediateResultList Psi
    {
      get { return base[COMBINED_PSI]; }
    }
    public CIntermediateResultList Meffz
    {
      get { return base[COMBINED_MEFFZ]; }
    }
    public CIntermediateResultList Meffy
    {
      get { return base[COMBINED_MEFFY]; }
    }
    public CIntermediateResultList P
    {
      get { return base[COMBINED_P]; }
    }
    public CIntermediateResultList Pdz
    {
      get { return base[COMBINED_PDZ]; }
    }
    public CIntermediateResultList Pdy
    {
      get { return base[COMBINED_PDY]; }
    }
    public CIntermediateResultList Cmz
    {
      get { return base[COMBINED_CMZ]; }
    }
    public CIntermediateResultList Cmy
    {
      get { return base[COMBINED_CMY]; }
    }
    public CIntermediateResultList CmLT
    {
      get { return base[COMBINED_CMLT]; }
    }
    public CIntermediateResultList Kz
    {
      get { return base[COMBINED_KZ]; }
    }
    public CIntermediateResultList Ky
    {
      get { return base[COMBINED_KY]; }
    }
    public CIntermediateResultList KLT
    {
      get { return base[COMBINED_KLT]; }
    }
    public CIntermediateResultList LambdaZ
    {
      get { return base[COMBINED_LAMBDAZ]; }
    }
    public CIntermediateResultList LambdaY
    {
      get { return base[COMBINED_LAMBDAY]; }
    }
    /// <summary>
    /// This LambdaLT is stored apart from the bending results' LambdaLT. The two classes share the
    /// property name but each reads its own base instance.
    /// </summary>
    public CIntermediateResultList LambdaLT
    {
      get { return base[COMBINED_LAMBDALT]; }
    }
    /// <summary>
    /// nz and ny read the last two slots, 27 and 28.
    /// </summary>
    public CIntermediateResultList nz
    {
      get { return base[COMBINED_NZ]; }
    }
    public CIntermediateResultList ny
    {
      get { return base[COMBINED_NY]; }
    }
  }
}
