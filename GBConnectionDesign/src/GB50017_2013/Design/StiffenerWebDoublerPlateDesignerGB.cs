/*
 * Reports the web doubler plate's thickness check and exposes the combined doubler thickness for
 * support-web calculations. The constructor stores references. ReportGeometryDoubler gives the
 * designer a delegate that pairs the plate thickness with a minimum.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using Bentley.Structural.Units;
	using General.Core;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Joint;
	using global::GBConnectionDesign.LanguageStrings;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Definitions.Elements;
	using SteelFrameConnectionElements.Optimization;

	public class StiffenerWebDoublerPlateDesignerGB
	{
		private readonly DesignCodeGB mDesignCode;
		private readonly RStiffenerDoublerInfo mDoublerStiffenerInfo;
		private readonly RSupportInfo mSupportMemberInfo;
		private readonly DesignParametersGB mDesignParameters;
		private readonly ConnectionDesigner mDesigner;

		/// <summary>
		/// The minimum comes from a virtual method, so derived designers can tighten or relax the
		/// limit.
		/// </summary>
		private SmallDimensionCheckConstrains CheckDoublerThickness()
		{
			return new SmallDimensionCheckConstrains(this.mDoublerStiffenerInfo.Thickness, this.GetMinDoublerThickness());
		}

		protected virtual double GetMinDoublerThickness()
		{
			// A value of 4 mm, expressed in the active length unit.
			return 4.0 * GlobalUnitSystem.Length.mm;
		}

		public StiffenerWebDoublerPlateDesignerGB(
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer,
			DesignCodeGB designCodeGB,
			DesignParametersGB designParameters,
			RStiffenerDoublerInfo doublerStiffenerInfo,
			RSupportInfo supportMemberInfo)
		{
			this.mDesigner = designer;
			this.mDesignCode = designCodeGB;
			this.mDoublerStiffenerInfo = doublerStiffenerInfo;
			this.mSupportMemberInfo = supportMemberInfo;
			this.mDesignParameters = designParameters;
		}

		public virtual void ReportGeometryDoubler()
		{
			this.mDesigner.ReportCheck(LanguageReport.Thickness, new DoubleCheckDelegate(this.CheckDoublerThickness), DataType.Length);
		}

		/// <summary>
		/// Per-plate thickness times plate count. For example, 8 mm × 2 plates gives 16 mm. A
		/// quantity of 0 gives 0.
		/// </summary>
		public double DoublerThicknessForSupportWebDesign => (this.mDoublerStiffenerInfo.Thickness * this.mDoublerStiffenerInfo.Quantity);
	}
}
