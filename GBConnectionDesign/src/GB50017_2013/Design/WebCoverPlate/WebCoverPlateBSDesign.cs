/*
 * Designs a bolted beam-splice web cover plate by driving two WebCoverPlateDesign instances, one
 * for each side of the splice, marked 1 and 2. Both sides always share one plate thickness and one
 * plate length. The constructor seeds bolt counts and thickness, puts packing on the thinner web,
 * gives both sides the shallower member's section data, and sets the length to cover both bolt
 * patterns. Optimize handles the bolts first and the thickness second, then runs the optimizer.
 * Bolt-row changes call OptimizationSynchronizerHandler so the shared length stays in step.
 * Reporting, warnings and notes are forwarded to both sides.
 */
namespace GBConnectionDesign.GB50017_2013.Design.WebCoverPlate
{
	using System;
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using global::GBConnectionDesign.Loads;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using MathExtensions;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Optimization;
	using SteelFrameConnectionElements.Warnings;
	using SteelConnectionElements.Optimization;

	internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
	{

		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly WebCoverPlateDesign m_leftDesign;
		private readonly WebCoverPlateDesign m_rightDesign;
		private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
		private readonly DesignCodeGB m_designCode;

		/// <summary>
		/// Vertical edge distances and bolt spacing for each side, fixed at construction. Only the
		/// row counts change the plate length afterwards.
		/// </summary>
		private readonly double m_leftTopLev;
		private readonly double m_leftBottomLev;
		private readonly double m_rightTopLev;
		private readonly double m_rightBottomLev;
		private readonly double m_leftSpaV;
		private readonly double m_rightSpaV;

		/// <summary>
		/// Length = top edge + bottom edge + (rows - 1) × spacing. For example, 40 + 40 + (3 -
		/// 1)·70 = 220 mm. With one row, only the edge distances count.
		/// </summary>
		private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
		{
			return topEdgeDistance + bottomEdgeDistance + (nrwos - 1) * spacing;
		}

		/// <summary>
		/// Packing goes only on the thinner web's side. For example, with a left web of 8 mm and a
		/// right web of 10 mm, the left packing is 2 mm and the right is 0.
		/// </summary>
		private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
		{
			return Math.Max(rightWebThickness - leftWebThickness, 0.0);
		}

		private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
		{
			return Math.Max(leftWebThickness - rightWebThickness, 0.0);
		}

		/// <summary>
		/// The longer of the two required lengths, so one plate fits both bolt patterns. For
		/// example, 220 mm on the left and 290 mm on the right give 290 mm for both.
		/// </summary>
		private double GetPlateLength()
		{
			return Math.Max(
				GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, LeftBoltsRows),
				GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, RightBoltsRows)
				);
		}

		/// <summary>
		/// Passed to OptimizeBoltRows. After a row change on either side, it resets both plates to
		/// the common length.
		/// </summary>
		private void OptimizationSynchronizerHandler()
		{
			m_leftDesign.PlateLength = GetPlateLength();
			m_rightDesign.PlateLength = GetPlateLength();
		}

		public WebCoverPlateBSDesign(
			SupportBeamDesignLoadsShearConnectionsGB loads,
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer,
			DesignCodeGB designCodeGB,
			BoltGroupDesignInfo boltsLeft,
			WebPlateDesignInfo webPlateLeft,
			MemberDesignInfo memberLeft,
			BoltGroupDesignInfo boltsRight,
			WebPlateDesignInfo webPlateRight,
			MemberDesignInfo memberRight,
			WebCoverPlateOptimizableDesignInfo optimizableParameters)
		{
			this.m_loads = loads;
			this.m_designer = designer;
			this.m_optimizer = optimizer;
			m_designCode = designCodeGB;

			// The integers 1 and 2 tell the left and right side designs apart.
			this.m_leftDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeGB,
				boltsLeft, webPlateLeft, memberLeft, 1, SteelFrameConnectionElements.JointType.BeamSplice);
			this.m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
			this.m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
			this.m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;

			this.m_rightDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeGB,
				boltsRight, webPlateRight, memberRight, 2, SteelFrameConnectionElements.JointType.BeamSplice);
			this.m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
			this.m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
			this.m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;

			// Each side gets only its own share, so exactly one side carries packing equal to the
			// difference in web thickness.
			this.m_leftDesign.AssignPackingThickness(GetLeftTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
			this.m_rightDesign.AssignPackingThickness(GetRightTotalPackingThickness(memberLeft.Tw, memberRight.Tw));

			// IsLessThan picks the shallower member. When the depths are equal, the right member
			// is used.
			MemberDesignInfo memberInfo = memberLeft.Depth.IsLessThan(memberRight.Depth) ? memberLeft : memberRight;
			this.m_leftDesign.AssignSmallerSectionData(memberInfo.Depth, memberInfo.KTop, memberInfo.KBottom, memberInfo.Area, memberInfo.Ixx, memberInfo.Iyy, memberInfo.ThickestElement, memberInfo.Fyn, memberInfo.E);
			this.m_rightDesign.AssignSmallerSectionData(memberInfo.Depth, memberInfo.KTop, memberInfo.KBottom, memberInfo.Area, memberInfo.Ixx, memberInfo.Iyy, memberInfo.ThickestElement, memberInfo.Fyn, memberInfo.E);

			this.m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
			this.m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
			this.m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
			this.m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;
			this.m_leftSpaV = boltsLeft.LongitudinalSpacing;
			this.m_rightSpaV = boltsRight.LongitudinalSpacing;

			// This must follow the assignments of the edge distances, spacing and bolt rows,
			// because GetPlateLength reads all of them.
			this.m_leftDesign.PlateLength = GetPlateLength();
			this.m_rightDesign.PlateLength = GetPlateLength();
		}

		/// <summary>
		/// A single CapacityInfo gathers the checks and capacities of both sides, so the chosen
		/// thickness has to satisfy both. The setter writes both sides and the getter reads the
		/// left, which keeps them equal.
		/// </summary>
		private void OptimizeThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			this.m_leftDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
			this.m_leftDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);
			this.m_rightDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
			this.m_rightDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);

			DimensionInfo dimensionInfo = new DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm, 6.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);
			this.m_optimizer.OptimizeDimension(null,
			() => this.PlateThickness, value =>
			{
				this.m_leftDesign.PlateThickness = value;
				this.m_rightDesign.PlateThickness = value;
			}, capacityInfo, dimensionInfo);
		}

		/// <summary>
		/// Columns come before rows on each side. The rows get the synchronizer so that length
		/// changes reach both plates.
		/// </summary>
		private void OptimizeBolts()
		{
			this.m_leftDesign.OptimizeBoltColumns();
			this.m_leftDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
			this.m_rightDesign.OptimizeBoltColumns();
			this.m_rightDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
		}

		/// <summary>
		/// Bolts are set up before thickness. Run then carries out the optimization.
		/// </summary>
		public void Optimize()
		{
			OptimizeBolts();
			OptimizeThickness();
			m_optimizer.Run();
		}

		/// <summary>
		/// The design code line is always printed. With null loads, reporting stops before the
		/// per-side template.
		/// </summary>
		public void Report()
		{
			this.m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {this.m_designCode.Description}");
			this.m_designer.ReportText(string.Empty);

			if (this.m_loads == null)
			{
				return;
			}

			new DesignTemplate(m_designer, new IDesignReport[] { m_leftDesign, m_rightDesign }, new EquationNomenclature(), m_loads.DataTable).Report();
		}

		public void ReportGeometry()
		{
			this.m_leftDesign.ReportGeometry();
			this.m_rightDesign.ReportGeometry();
		}

		public void ReportCapacities()
		{
			this.m_leftDesign.ReportCapacities();
			this.m_rightDesign.ReportCapacities();
		}

		public void CollectWarnings()
		{
			this.m_leftDesign.CollectWarnings();
			this.m_rightDesign.CollectWarnings();
		}

		public void CollectNotes()
		{
			this.m_leftDesign.CollectNotes();
			this.m_rightDesign.CollectNotes();
		}

		/// <summary>
		/// Always 0.
		/// </summary>
		public int Location => 0;

		/// <summary>
		/// Read from the left side alone, which is valid because both sides are only ever given the
		/// same thickness.
		/// </summary>
		public double PlateThickness => m_leftDesign.PlateThickness;
		public int LeftBoltsRows => m_leftDesign.BoltsRows;
		public int LeftBoltsColumns => m_leftDesign.BoltsColumns;
		public int RightBoltsRows => m_rightDesign.BoltsRows;
		public int RightBoltsColumns => m_rightDesign.BoltsColumns;
		public AfterOptimizationEvent AfterOptimization { get; set; }
	}
}
