/*
 * Turns connector checks and load state into warnings registered with the designer under the owner
 * object. Each private check returns null when nothing is wrong, or a warning id when something
 * is. AddWarning receives that result together with a severity. The class also collects plates for
 * slot and hole adequacy in a SlotsAdequacyCalculator2, built in the constructor from the
 * connector's support position.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using ConnectionDesignFramework.Design;
	using global::GBConnectionDesign.Loads;
	using MathExtensions;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Plates;
	using SteelFrameConnectionElements.Warnings;

	class SupportBeamWarnings
	{
		private readonly object mOwner;
		private readonly TConnector mConnector;
		private readonly IDesignLoads mLoads;
		private readonly ConnectionDesigner mDesigner;
		private readonly SlotsAdequacyCalculator2 mSlotsHoleAdequacy;

		/// <summary>
		/// A null connector counts as a failure, so these checks report the warning rather than
		/// throwing.
		/// </summary>
		private int? CheckConnectorFitInBeam()
		{
			return (this.mConnector != null && this.mConnector.CheckConnectorFitInBeam()) ? null : (int?)LanguageStrings.ConnectionWarnings.ActualConnectorDoesntFitInTheSupport;
		}

		private int? CheckConnectorFitInSupport()
		{
			return (this.mConnector != null && this.mConnector.CheckConnectorFitInSupport()) ? null : (int?)LanguageStrings.ConnectionWarnings.ActualConnectorDoesntFitInTheSupport;
		}

		private int? CheckMembersCompatibility()
		{
			return (this.mConnector != null && this.mConnector.CheckMembersCompatibility()) ? null : (int?)LanguageStrings.ConnectionWarnings.MembersAreNotCompatible;
		}

		/// <summary>
		/// No warning when the support side is bolted, or when both maximum axial compression and
		/// tension are zero. For example, a welded support side with 50 kN tension gets the
		/// warning.
		/// </summary>
		private int? CheckTorsionAddedToSupportIsNotIncluded()
		{
			if(this.mConnector != null && this.mConnector.IsSupportSideBolted())
			{
				return null;
			}

			if(this.mLoads.MaxAxialCompression().IsZero() && this.mLoads.MaxAxialTension().IsZero())
			{
				return null;
			}

			return (int?)LanguageStrings.ConnectionWarnings.TorsionAddedToSupportIsNotIncluded;
		}

		/// <summary>
		/// With no connector, the slot calculator falls back to JointType.BeamToGirder so it still
		/// has a position type.
		/// </summary>
		public SupportBeamWarnings(object owner, ConnectionDesigner designer, TConnector connector, IDesignLoads loads, DelegateSlotsAdequateHoleType slotsHoleAdecuacy)
		{
			this.mOwner = owner;
			this.mConnector = connector;
			this.mLoads = loads;
			this.mDesigner = designer;
			mSlotsHoleAdequacy = new SlotsAdequacyCalculator2(mConnector == null ? JointType.BeamToGirder : mConnector.SupportPositionType, slotsHoleAdecuacy);
		}

		public void AddPlateForSlotsHoleAdequacy(TGenericPlate plate, PositionType position)
		{
			mSlotsHoleAdequacy.AddPlate(plate, position);
		}

		public void AddPlateForSlotsHoleAdequacy(RPlateSlotsAdequacyInfo plate, PositionType position)
		{
			mSlotsHoleAdequacy.AddPlate(plate, position);
		}

		/// <summary>
		/// Three independent fit and compatibility checks, each registered as a fatal error.
		/// </summary>
		public void AddCompatibilityWarnings()
		{
			this.mDesigner.AddWarning(this.mOwner, this.CheckConnectorFitInBeam(), WarningTypes.FatalError);
			this.mDesigner.AddWarning(this.mOwner, this.CheckConnectorFitInSupport(), WarningTypes.FatalError);
			this.mDesigner.AddWarning(this.mOwner, this.CheckMembersCompatibility(), WarningTypes.FatalError);
		}

		/// <summary>
		/// Registered with the lower Warning severity, unlike the compatibility checks.
		/// </summary>
		public void AddTorsionAddedToSupportIsNotIncludedWarnings()
		{
			this.mDesigner.AddWarning(this.mOwner, this.CheckTorsionAddedToSupportIsNotIncluded(), WarningTypes.Warning);
		}
	}
}
