/*
 * Holds 19 per-force seismic capacity lists in the CCapacities base. Most come as R and T pairs
 * covering compression and tension capacity, compression and tension slenderness, and material,
 * zone, importance and section-class criteria. One unpaired list holds tension rupture-yielding.
 * Each property passes one fixed index to the base indexer, and the constructor passes
 * SEISMIC_COUNT as the number of lists.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A helper class to store the captity results.
  /// </summary>
  internal class SeismicDesignCapacities07LSD : CCapacities, ICapacities, ISeismicCapacities07LSD
  {
    /// <summary>
    /// Each R variant takes an even index and its T variant the next odd one, from 0 and 1 up to 16
    /// and 17.
    /// </summary>
    private const int SEISMIC_COMPRESSION_R = 0;
    private const int SEISMIC_COMPRESSION_T = 1;
    private const int SEISMIC_TENSION_R = 2;
    private const int SEISMIC_TENSION_T = 3;
    private const int COMPRESSION_SLENDERNESS_R = 4;
    private const int COMPRESSION_SLENDERNESS_T = 5;
    private const int TENSION_SLENDERNESS_R = 6;
    private const int TENSION_SLENDERNESS_T = 7;
    private const int SEISMIC_MATERIAL_CRITERIA_FY_R = 8;
    private const int SEISMIC_MATERIAL_CRITERIA_FY_T = 9;
    private const int SEISMIC_MATERIAL_CRITERIA_FU_R = 10;
    private const int SEISMIC_MATERIAL_CRITERIA_FU_T = 11;
    private const int SEISMIC_ZONE_CRITERIA_R = 12;
    private const int SEISMIC_ZONE_CRITERIA_T = 13;
    private const int SEISMIC_IMPORTANCE_CRITERIA_R = 14;
    private const int SEISMIC_IMPORTANCE_CRITERIA_T = 15;
    private const int SEISMIC_SECTION_CLASS_CRITERIA_R = 16;
    private const int SEISMIC_SECTION_CLASS_CRITERIA_T = 17;
    /// <summary>
    /// The unpaired list sits at 18, after all the pairs, so SEISMIC_COUNT is 18 + 1 = 19. A new
    /// pair at 19 and 20 would need the count raised to 21.
    /// </summary>
    private const int SEISMIC_TENSION = 18;
    private const int SEISMIC_COUNT = 19;

    public SeismicDesignCapacities07LSD(int forceCount)
      : base(forceCount, SEISMIC_COUNT) // The last number is the number of capacity interactions.
    {
    }

    public CCapacityList CompressionSeismicCapacityR
    {
      get { return base[SEISMIC_COMPRESSION_R]; }
    }

    public CCapacityList CompressionSeismicCapacityT
    {
      get { return base[SEISMIC_COMPRESSION_T]; }
    }

    public CCapacityList TensionSeismicCapacityR
    {
      get { return base[SEISMIC_TENSION_R]; }
    }

    public CCapacityList TensionSeismicCapacityT
    {
      get { return base[SEISMIC_TENSION_T]; }
    }

    /// <summary>
    /// This property is declared among the capacity properties but reads the last index, 18, so
    /// property order here does not follow index order.
    /// </summary>
    public CCapacityList TensionRuptureYieldingSeismicCapacity
      {
          get { return base[SEISMIC_TENSION]; }
      }

    /// <summary>
    /// The slenderness lists at 4 to 7 sit between the capacity pairs at 0 to 3 and the criteria
    /// pairs that start at 8.
    /// </summary>
    public CCapacityList CompressionSlendernessR
    {
      get { return base[COMPRESSION_SLENDERNESS_R]; }
    }

    public CCapacityList CompressionSlendernessT
    {
      get { return base[COMPRESSION_SLENDERNESS_T]; }
    }

    public CCapacityList TensionSlendernessR
    {
      get { return base[TENSION_SLENDERNESS_R]; }
    }

    public CCapacityList TensionSlendernessT
    {
      get { return base[TENSION_SLENDERNESS_T]; }
    }

    /// <summary>
    /// The material criteria take four slots, with Fy at 8 and 9 and Fu at 10 and 11.
    /// </summary>
    public CCapacityList SeismicMaterialCriteriaFyR
    {
      get { return base[SEISMIC_MATERIAL_CRITERIA_FY_R]; }
    }

    public CCapacityList SeismicMaterialCriteriaFyT
    {
      get { return base[SEISMIC_MATERIAL_CRITERIA_FY_T]; }
    }

    public CCapacityList SeismicMaterialCriteriaFuR
    {
        get { return base[SEISMIC_MATERIAL_CRITERIA_FU_R]; }
    }

    public CCapacityList SeismicMaterialCriteriaFuT
    {
        get { return base[SEISMIC_MATERIAL_CRITERIA_FU_T]; }
    }

    /// <summary>
    /// The zone, importance and section-class criteria follow at 12 and 13, 14 and 15, and 16 and
    /// 17.
    /// </summary>
    public CCapacityList SeismicZoneCriteriaR
      {
          get { return base[SEISMIC_ZONE_CRITERIA_R]; }
      }

    public CCapacityList SeismicZoneCriteriaT
      {
          get { return base[SEISMIC_ZONE_CRITERIA_T]; }
      }

    public CCapacityList SeismicImportanceCriteriaR
      {
          get { return base[SEISMIC_IMPORTANCE_CRITERIA_R]; }
      }

    public CCapacityList SeismicImportanceCriteriaT
      {
          get { return base[SEISMIC_IMPORTANCE_CRITERIA_T]; }
      }

    public CCapacityList SeismicSectionClassCriteriaR
      {
          get { return base[SEISMIC_SECTION_CLASS_CRITERIA_R]; }
      }

    public CCapacityList SeismicSectionClassCriteriaT
      {
          get { return base[SEISMIC_SECTION_CLASS_CRITERIA_T]; }
      }
  }
}
