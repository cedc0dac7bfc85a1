/*
 * Connects the GB connection designs to the connection design framework and is exposed to COM
 * clients. When the framework calls RegisterTypes, this class registers a text provider first. It
 * then registers each connection type with its load, joint and parameter types and a design
 * delegate; every delegate is bound to one builder instance. Last, it registers the conversors
 * that turn model joint data into those load types. ModelJointFactory gives COM clients a factory
 * that is created on first use and reused after that.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

namespace GBConnectionDesign
{
	/// <summary>
	/// The fixed Guid and ProgId let COM clients create this class by a stable identifier. AutoDual
	/// generates a class interface that supports both early and late binding. ComDefaultInterface
	/// makes IGBConnectionDesign the interface a client gets by default.
	/// </summary>
	[Guid("7DC96B50-2CF7-4951-A36B-CA9115D71DC8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("Bentley.ConnectionDesignFramework.GBConnectionDesign")]
	[ComDefaultInterface(typeof(IGBConnectionDesign))]
	[ComVisible(true)]
	public class GBConnectionDesign : IConnectionDesignComponent, IGBConnectionDesign
	{
		/// <summary>
		/// Stays null until ModelJointFactory is first read, then holds the single factory that
		/// this instance hands out.
		/// </summary>
		private GBModelJointFactory mModelJointFactory;

		/// <summary>
		/// COM activation needs a public parameterless constructor, so this one stays empty and the
		/// factory is built on demand instead.
		/// </summary>
		public GBConnectionDesign()
		{
		}

		/// <summary>
		/// These members are explicit interface implementations, so callers can reach them only
		/// through IConnectionDesignComponent or IGBConnectionDesign, not through the class type.
		/// </summary>
		string IConnectionDesignComponent.Name
		{
			get { return "GB Connection Design"; }
		}

		/// <summary>
		/// The first read creates the factory and stores it in mModelJointFactory. Every later read
		/// returns that same object, so state kept in the factory carries over between calls.
		/// </summary>
		IGBModelJointFactory IGBConnectionDesign.ModelJointFactory
		{
			get
			{
				if (mModelJointFactory == null)
				{
					mModelJointFactory = new GBModelJointFactory();
				}
				return mModelJointFactory;
			}
		}

		/// <summary>
		/// Each RegisterConnection call ties four types together: a connection, the load type it
		/// consumes, its joint type and DesignParametersGB. The delegate's type arguments must
		/// match them exactly. For example, CAngleBCF uses LoadsV2Ax with ClipAngleJoint, so its
		/// delegate is a Func over those same types that returns an IDesign.
		/// </summary>
		void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
		{
			// One builder serves every registration below, so all the delegates are bound to this
			// object and share any state it holds.
			Builders.GB50017_2013_Builder builder = new Builders.GB50017_2013_Builder();

			Registry.RegisterTextProvider(typeof(TextProvider));

			// The three clip angle variants (BCF, BCW, BG) all take LoadsV2Ax and route to the
			// same DesignClipAngle method.
			Registry.RegisterConnection<Connections.CAngleBCF, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB, IDesign>(builder.DesignClipAngle));
			Registry.RegisterConnection<Connections.CAngleBCW, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB, IDesign>(builder.DesignClipAngle));
			Registry.RegisterConnection<Connections.CAngleBG, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, ClipAngleJoint, DesignParametersGB, IDesign>(builder.DesignClipAngle));
			// EndPlateCS is the only connection here that uses EndPlateCSJoint, and it consumes
			// LoadsM3M2Ax.
			Registry.RegisterConnection<Connections.EndPlateCS, Connections.LoadsM3M2Ax, EndPlateCSJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsM3M2Ax, EndPlateCSJoint, DesignParametersGB, IDesign>(builder.DesignEndPlateCS));
			// The single plate variants share SinglePlateJoint and LoadsV2Ax, but each has its own
			// builder method.
			Registry.RegisterConnection<Connections.SPlateBCF, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB, IDesign>(builder.DesignSinglePlateBCF));
			Registry.RegisterConnection<Connections.SPlateBCW, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB, IDesign>(builder.DesignSinglePlateBCW));
			Registry.RegisterConnection<Connections.SPlateBG, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, SinglePlateJoint, DesignParametersGB, IDesign>(builder.DesignSinglePlateBG));
			Registry.RegisterConnection<Connections.WebCoverPlateBS, Connections.LoadsV2Ax, BSShearPlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, BSShearPlateJoint, DesignParametersGB, IDesign>(builder.DesignWebCoverPlateBeamSplice));
			Registry.RegisterConnection<Connections.WebCoverPlateCS, Connections.LoadsV2Ax, CSShearPlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsV2Ax, CSShearPlateJoint, DesignParametersGB, IDesign>(builder.DesignWebCoverPlateColumnSplice));
			// FPlatesBCF and FPlatesBCW share DesignFlangePlateBase with LoadsStiffenerM.
			// FPlatesBG instead takes LoadsM3Ax and uses DesignFlangePlateBG.
			Registry.RegisterConnection<Connections.FPlatesBCF, Connections.LoadsStiffenerM, FlangePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsStiffenerM, FlangePlateJoint, DesignParametersGB, IDesign>(builder.DesignFlangePlateBase));
			Registry.RegisterConnection<Connections.FPlatesBCW, Connections.LoadsStiffenerM, FlangePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsStiffenerM, FlangePlateJoint, DesignParametersGB, IDesign>(builder.DesignFlangePlateBase));
			Registry.RegisterConnection<Connections.FPlatesBG, Connections.LoadsM3Ax, FlangePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsM3Ax, FlangePlateJoint, DesignParametersGB, IDesign>(builder.DesignFlangePlateBG));
			Registry.RegisterConnection<Connections.FlangeCoverPlateBS, Connections.LoadsM3M2Ax, FlangePlateBSJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsM3M2Ax, FlangePlateBSJoint, DesignParametersGB, IDesign>(builder.DesignFlangeCoverPlateBeamSplice));
			Registry.RegisterConnection<Connections.FlangeCoverPlateCS, Connections.LoadsCM3M2Ax, FlangePlateCSJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsCM3M2Ax, FlangePlateCSJoint, DesignParametersGB, IDesign>(builder.DeisgnFlangeCoverPlateColumnSplice));
			Registry.RegisterConnection<Connections.DWeldedBCF, Connections.LoadsStiffenerM, DWJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsStiffenerM, DWJoint, DesignParametersGB, IDesign>(builder.DesignDirecltyWelded));
			Registry.RegisterConnection<Connections.DWeldedBCW, Connections.LoadsStiffenerM, DWJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsStiffenerM, DWJoint, DesignParametersGB, IDesign>(builder.DesignDirecltyWelded));
			// The moment end plate is registered against MomentEndPlateJointObsolete and takes
			// LoadsStiffenerE loads.
			Registry.RegisterConnection<Connections.MEPlateBCF, Connections.LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersGB, IDesign>(builder.DesignMomentEndPlate));
			Registry.RegisterConnection<Connections.GPlateCBB, Connections.LoadsCBB, GussetBeamBracesJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsCBB, GussetBeamBracesJoint, DesignParametersGB, IDesign>(builder.DesignGussetBeamBraces));
			Registry.RegisterConnection<Connections.BasePlate, Connections.LoadsAxV2M3, BasePlateJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsAxV2M3, BasePlateJoint, DesignParametersGB, IDesign>(builder.DesignBasePlate));
			// The gusset base plate takes the largest load type here, combining column actions
			// with the axial forces of two braces.
			Registry.RegisterConnection<Connections.GPlateBP, Connections.LoadsCAxCV2CV3CM2CM3BrAx1BrAx2, GussetBasePlateBracesJoint, DesignParametersGB>(
				new Func<DesignConfiguration, Connections.LoadsCAxCV2CV3CM2CM3BrAx1BrAx2, GussetBasePlateBracesJoint, DesignParametersGB, IDesign>(builder.DesignGussetBasePlate));

			// Load conversors are registered after the connections, as the final step of
			// RegisterTypes.
			RegisterLoadConversors(Registry);
		}

		/// <summary>
		/// Each conversor maps a pair of model joint type and design support type to one load type,
		/// using a static method of ModelJointForcesConversorGB. The load types produced match
		/// those the connections above consume, so a model joint's forces can be turned into the
		/// input a design delegate expects.
		/// </summary>
		private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
		{
			// The method name V2Ax serves column flange, column web, girder beam and beam splice
			// joints. The delegate's declared parameter types decide which V2Ax method is bound.
			Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(
				new Action<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax));
			// StiffenerE is registered only for column flange joints, which matches MEPlateBCF
			// being the only connection that takes LoadsStiffenerE.
			Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerE>(
				new Action<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerE>(ModelJointForcesConversorGB.StiffenerE));
			Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerM>(
				new Action<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerM>(ModelJointForcesConversorGB.StiffenerM));
			Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(
				new Action<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax));
			Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerM>(
				new Action<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentGB, Connections.LoadsStiffenerM>(ModelJointForcesConversorGB.StiffenerM));
			Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(
				new Action<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax));
			Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentGB, Connections.LoadsM3Ax>(
				new Action<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentGB, Connections.LoadsM3Ax>(ModelJointForcesConversorGB.M3Ax));
			// A beam splice joint can be converted into three load types (V2, V2Ax and M3M2Ax), so
			// one joint can feed connections that expect different load shapes.
			Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2>(
				new Action<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2>(ModelJointForcesConversorGB.V2));
			Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(
				new Action<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax));
			Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsM3M2Ax>(
				new Action<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsM3M2Ax>(ModelJointForcesConversorGB.M3M2Ax));
			Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsCM3M2Ax>(
				new Action<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentGB, Connections.LoadsCM3M2Ax>(ModelJointForcesConversorGB.CM3M2Ax));
			// Brace and column base joints use their own design support types,
			// ModelJointDesignGussetGB and ModelJointDesignColumnBaseGB, instead of the beam
			// moment support used above.
			Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignGussetGB, Connections.LoadsCBB>(
				new Action<ModelJointColumnBeamBrace, ModelJointDesignGussetGB, Connections.LoadsCBB>(ModelJointForcesConversorGB.CBB));
			Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignColumnBaseGB, Connections.LoadsAxV2M3>(
				new Action<ModelJointColumnBase, ModelJointDesignColumnBaseGB, Connections.LoadsAxV2M3>(ModelJointForcesConversorGB.AxV2M3));
		}

		/// <summary>
		/// Registered by Type rather than by instance, so it keeps a public parameterless
		/// constructor. Each member passes the integer code it receives unchanged to a static
		/// lookup and returns the result.
		/// </summary>
		private class TextProvider : ITextProvider
		{
			public TextProvider()
			{
			}

			/// <summary>
			/// Capacity codes are resolved against CapacityDescriptors in three ways: by name, by
			/// data type and by description.
			/// </summary>
			string ITextProvider.CapacityName(int Capacity)
			{
				return LanguageStrings.CapacityDescriptors.Name(Capacity);
			}

			string ITextProvider.Location(int Location)
			{
				// Location names come from SteelFrameConnectionElements.LanguageStrings, not from
				// this component's own LanguageStrings.
				return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
			}

			General.Core.DataType ITextProvider.CapacityDataType(int Capacity)
			{
				return LanguageStrings.CapacityDescriptors.Type(Capacity);
			}

			string ITextProvider.CapacityDescription(int Capacity)
			{
				return LanguageStrings.CapacityDescriptors.Description(Capacity);
			}

			string ITextProvider.WarningMessage(int Warning)
			{
				// Warnings and errors are kept in separate tables, so the same integer can mean
				// different text in WarningMessage and ErrorMessage.
				return LanguageStrings.ConnectionWarnings.Message(Warning);
			}

			string ITextProvider.ErrorMessage(int Error)
			{
				return LanguageStrings.ConnectionErrors.Message(Error);
			}
		}
	}
}
