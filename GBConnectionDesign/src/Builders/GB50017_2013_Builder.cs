/*
 * Builds GB50017-2013 steel connection designers from a joint description, a set of load
 * combinations and GB design parameters. Most public Design* methods follow the same path. They
 * wrap the loads in a LoadsCursor keyed by each load's description and convert the loads through
 * GBLoadConversor, returning null when that conversion yields null. Then they obtain the designer,
 * optimizer and design code from GB50017_DesignObjects and hand everything to a specialised
 * designer or builder. The private helpers turn joint properties into TGenericPlate descriptions,
 * a ConnectorInfoObsolete and RGeometricLimits, which feed the directly welded and flange-plate
 * designers. Moment designers can also get a column panel zone designer attached, and flange-plate
 * designers get a callback that writes optimized sizes back into the joint.
 */
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013;
using GBConnectionDesign.GB50017_2013.Design;
using GBConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using System;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Joint;

namespace GBConnectionDesign.Builders
{
	/// <summary>
	/// Holds no fields, so every call is independent and builds its designer only from its
	/// arguments. The exception is the flange-plate designers, whose AfterOptimization callback
	/// later writes values back into the joint object that was passed in.
	/// </summary>
	internal class GB50017_2013_Builder
	{
		/// <summary>
		/// Describes the right beam of a beam splice as a plate. It copies the right beam's
		/// section, material, connection type and bolts, plus the setback shared by both sides.
		/// Thickness, hole pattern and length are left at their defaults.
		/// </summary>
		TGenericPlate CreateRightBeamPlate(BSShearPlateJoint joint)
		{
			TGenericPlate rightBeamPlate = new TGenericPlate
			{
				Section = joint.RightBeamSection,
				Material = joint.RightBeamMaterial,
				Setback = joint.Setback,
				PlateType = joint.RightBeamConnectionType,
				Bolt = joint.RightBeamBolts,
			};

			return rightBeamPlate;
		}

		/// <summary>
		/// Mirror of CreateRightBeamPlate, reading the left-side properties of the joint. The
		/// setback is the same joint-wide value used for the right beam.
		/// </summary>
		TGenericPlate CreateLeftBeamPlate(BSShearPlateJoint joint)
		{
			TGenericPlate leftBeamPlate = new TGenericPlate
			{
				Section = joint.LeftBeamSection,
				Material = joint.LeftBeamMaterial,
				Setback = joint.Setback,
				PlateType = joint.LeftBeamConnectionType,
				Bolt = joint.LeftBeamBolts,
			};

			return leftBeamPlate;
		}
		/// <summary>
		/// Describes the splice plate on the right beam. Its length, edge distances (LeH, LeV) and
		/// bolt spacings (SpaH, SpaV) come from the right-side plate properties. Its thickness is
		/// the single PlateThickness shared with the left plate, and its material and bolts are
		/// taken from the right beam.
		/// </summary>
		TGenericPlate CreateRightPlateBeam(BSShearPlateJoint joint)
		{
			TGenericPlate rightPlateBeam = new TGenericPlate
			{
				Material = joint.RightBeamMaterial,
				PlateType = joint.RightBeamConnectionType,
				L = joint.RightShearPlateBeamLength,
				tp = joint.PlateThickness,
				Bolt = joint.RightBeamBolts,
				LeH = joint.RightPlateBeamLeH,
				LeV = joint.RightPlateBeamLeV,
				SpaH = joint.RightPlateBeamSpaH,
				SpaV = joint.RightPlateBeamSpaV           
			};

			return rightPlateBeam;
		}

		/// <summary>
		/// Same construction as the right plate-beam but from the left-side length, edge distances
		/// and spacings. It shares the joint's PlateThickness, so both splice plates always get one
		/// thickness.
		/// </summary>
		TGenericPlate CreateLeftPlateBeam(BSShearPlateJoint joint)
		{
			TGenericPlate leftPlateBeam = new TGenericPlate
			{
				Material = joint.LeftBeamMaterial,
				PlateType = joint.LeftBeamConnectionType,
				L = joint.LeftShearPlateBeamLength,
				tp = joint.PlateThickness,
				Bolt = joint.LeftBeamBolts,
				LeH = joint.LeftPlateBeamLeH,
				LeV = joint.LeftPlateBeamLeV,
				SpaH = joint.LeftPlateBeamSpaH,
				SpaV = joint.LeftPlateBeamSpaV,
			};

			return leftPlateBeam;
		}

		/// <summary>
		/// Assembles connector data for one side of a single-plate beam splice. The rightBeam flag
		/// switches the connection type, beam plate, location and bolts between the right and left
		/// beams, while the support slot and both splice-plate slots are filled the same way for
		/// either side.
		/// </summary>
		ConnectorInfoObsolete CreateSinglePlateBSConnectorInfo(BSShearPlateJoint joint, bool rightBeam)
		{
			// The constructor is purely positional and many neighbouring arguments share a type
			// (double, bool, null). Inserting or moving an argument compiles silently and shifts
			// every later value into the wrong slot, so any edit here must be matched against the
			// constructor's parameter order.
			ConnectorInfoObsolete connectorInfo = new ConnectorInfoObsolete(
				rightBeam ? joint.RightBeamConnectionType : joint.LeftBeamConnectionType, // Actually each beam has its end plate
				ConnectionTypes.Bolted, // Actually nothing is welded to the left support
				CreateLeftBeamPlate(joint), // The support plate is the beam on the left
				rightBeam ? CreateRightBeamPlate(joint) : CreateLeftBeamPlate(joint),
				joint.PosOfConnection,
				GirderBeamAlignment.Beam_Centerline_with_Column_Centerline,
				0,
				joint.PlateMaterial,
				false,
				joint.HorizontalEccentricity,
				joint.VerticalEccentricity,
				rightBeam ? joint.RightBeamLocation : joint.LeftBeamLocation, // Actually each beam has its own location
				0, 0, 0,
				default(MathExtensions.XYZ.SlantAnglesTransformer),
				joint.SupportPositionType,
				0,
				joint.DoublePlate,
				joint.DistTopEdgeUser,
				joint.UseDistTopEdgeUser,
				BuiltUpIFlangePosition.Bottom,
				0, 0,
				null,
				FilletArrangeType.Equal,
				null, null,
				joint.UserLength,
				joint.UseUserLength,
				CreateLeftPlateBeam(joint),
				CreateRightPlateBeam(joint),
				null, null,
				0,
				null,
				rightBeam ? joint.RightBeamBolts : joint.LeftBeamBolts,
				null,
				false, false, false, false, false,
				0, 0, 0, 0,
				false, false, false, false, false, false,
				null, null,
				0, 0,
				null, null, null,
				0, 0, 0, 0,
				null, null,
				0, 0, 0, 0, 0,
				WeldTypeDraw.None, 0, null,
				WeldTypeDraw.None, 0, null,
				false, 0, null,
				false, 0, 0, 0, 0,
				false, false,
				null, null,
				0, 0, 0, 0, 0, 0, 0,
				false, false);
			return connectorInfo;
		}

		/// <summary>
		/// Collects the joint's six geometric limits through out parameters and packs them into an
		/// RGeometricLimits.
		/// </summary>
		RGeometricLimits GetSinglePlateBSConnectorLimits(BSShearPlateJoint joint)
		{
			double minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange;
			// The six values are passed on in the same min/max order they are received. All are
			// doubles, so swapping two names would compile yet exchange the limits.
			joint.GetLimits(out minMemberthickness, out minPlateThickness, out minColumnFlange, out maxMemberDepth, out maxPlateThickness, out maxColumnFlange);
			RGeometricLimits connectorLimits = new RGeometricLimits(minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange);
			return connectorLimits;
		}

		/// <summary>
		/// Chooses which support thickness the single-plate connection bears on. Example: a Pipe
		/// support returns its wall T even for a column joint, while an I-shaped girder support
		/// (neither column flange nor web) returns its flange tf.
		/// </summary>
		double GetSupportPlateTp(SinglePlateJoint joint)
		{
			// Hollow rectangular and pipe sections are checked first, so their wall thickness T
			// wins over any position type.
			if (joint.SupportSection.Shape == SectionShapes.Rectangular || joint.SupportSection.Shape == SectionShapes.Pipe)
			{
				return joint.SupportSection.T;
			}
			else if (joint.SupportPositionType == JointType.BeamToColumnFlange || joint.SupportPositionType == JointType.BeamToColumnWeb)
			{
				return joint.SupportSection.tw;
			}
			else
			{
				return joint.SupportSection.tf;
			}
		}

		/// <summary>
		/// Beam side of a single-plate joint. The thickness is the beam web tw, since the plate
		/// bolts to the web. Hole type, slotting, edge distances, bolt rows/columns and spacings
		/// are copied from the joint's Beam* properties.
		/// </summary>
		TGenericPlate CreateBeamPlate(SinglePlateJoint joint)
		{
			TGenericPlate beamPlate = new TGenericPlate
			{
				Section = joint.BeamSection,
				Material = joint.BeamMaterial,
				Setback = joint.Setback,
				PlateType = joint.BeamConnectionType,
				tp = joint.BeamSection.tw,
				Bolt = joint.BoltsBeam,
				VertSlot = joint.BeamVertSlot,
				HoleType = joint.BeamHoleType,
				LeH = joint.BeamLeH,
				LeV = joint.BeamLeV,
				ncol = joint.BeamNcol,
				nrow = joint.BeamNrow,
				SpaH = joint.BeamSpaH,
				SpaV = joint.BeamSpaV
			};

			return beamPlate;
		}

		/// <summary>
		/// The shear plate itself, built from the joint's own material, thickness, length and
		/// SinglePlate* bolt layout. No section is set, so only the explicit dimensions describe
		/// it.
		/// </summary>
		TGenericPlate CreateShearPlate(SinglePlateJoint joint)
		{
			TGenericPlate shearPlate = new TGenericPlate
			{
				Material = joint.Material,
				tp = joint.SinglePlateTp,
				Bolt = joint.BoltsPlate,
				VertSlot = joint.SinglePlateVertSlot,
				HoleType = joint.SinglePlateHoleType,
				LeH = joint.SinglePlateLeH,
				LeV = joint.SinglePlateLeV,
				ncol = joint.SinglePlateNcol,
				nrow = joint.SinglePlateNrow,
				SpaH = joint.SinglePlateSpaH,
				SpaV = joint.SinglePlateSpaV,
				L = joint.SinglePlateLength
			};

			return shearPlate;
		}

		/// <summary>
		/// Support side of a single-plate joint. The thickness comes from GetSupportPlateTp, and
		/// the weld and weld size are those of the single plate, because the plate is welded to
		/// this support.
		/// </summary>
		TGenericPlate CreateSupportPlate(SinglePlateJoint joint)
		{
			TGenericPlate supportPlate = new TGenericPlate
			{
				Section = joint.SupportSection,
				Material = joint.SupportMaterial,
				tp = GetSupportPlateTp(joint),
				PlateType = joint.SupportConnectionType,
				Weld = joint.SinglePlateWeld,
				WeldSize = joint.SinglePlateWeldSize
			};

			return supportPlate;
		}

		/// <summary>
		/// A reduced plate description carrying only material, side fillet, beam connection type,
		/// beam-side plate length and plate thickness.
		/// </summary>
		TGenericPlate CreatePlateBeam(SinglePlateJoint joint)
		{
			TGenericPlate PlateBeam = new TGenericPlate
			{
				Material = joint.Material,
				SideFillet = joint.SideFillet,
				PlateType = joint.BeamConnectionType,
				L = joint.ShearPlateBeamLength,
				tp = joint.SinglePlateTp
			};

			return PlateBeam;
		}

		/// <summary>
		/// CreateSupportPlate and CreateBeamPlate are each called twice here. Every call builds a
		/// new TGenericPlate, so the two slots receive separate objects with equal values, and
		/// changing one later does not change the other.
		/// </summary>
		ConnectorInfoObsolete CreateSinglePlateConnectorInfo(SinglePlateJoint joint)
		{
			ConnectorInfoObsolete connectorInfo = new ConnectorInfoObsolete(
				joint.BeamConnectionType,
				joint.SupportConnectionType,
				CreateSupportPlate(joint), //used for flange thickness (supporting column flange)
				CreateBeamPlate(joint), //used to calculate bolt gauge (left to edges)
				joint.PosOfConnection,
				joint.CenteredMembers,
				joint.DistTopGirder,
				joint.Material,
				false,
				joint.HorizontalEccentricity,
				0,
				joint.Location,
				joint.SlopeAngle,
				joint.SkewAngle,
				0,
				default(MathExtensions.XYZ.SlantAnglesTransformer),
				joint.SupportPositionType, //type of connection: column flange, web, etc...
				0,
				false, //double beam plate
				joint.DistTopEdgeUser,
				false,
				joint.SupportFlangePosition, //used for post weldin on support
				0, 0,
				null,
				FilletArrangeType.Equal,
				CreateSupportPlate(joint),
				CreateBeamPlate(joint),
				0,
				false,
				null,
				CreateShearPlate(joint),
				null, null,
				0,
				null,
				null,
				null,
				false, false, false,
				joint.HasTopCoped,
				joint.HasBottomCoped,
				joint.TopCopeLength,
				joint.TopCopeDepth,
				joint.BottomCopeLength,
				joint.BottomCopeDepth,
				false, false, false, false, false, false,
				null, null,
				0, 0,
				null, null, null,
				0, 0, 0, 0,
				null, null,
				0, 0, 0, 0, 0,
				WeldTypeDraw.None, 0, null,
				WeldTypeDraw.None, 0, null,
				false, 0, null,
				false, 0, 0, 0,
				joint.DistanceBoltLineWeldLine,
				joint.StiffenPlate,
				false,
				null, null,
				0, 0, 0, 0, 0, 0, 0,
				false, false);
			return connectorInfo;
		}

		RGeometricLimits GetSinglePlateConnectorLimits(SinglePlateJoint joint)
		{
			double minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange;
			joint.GetLimits(out minMemberthickness, out minPlateThickness, out minColumnFlange, out maxMemberDepth, out maxPlateThickness, out maxColumnFlange);
			RGeometricLimits connectorLimits = new RGeometricLimits(minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange);
			return connectorLimits;
		}

		/// <summary>
		/// Thickness of a directly welded support. For an I-beam, column flange and column web
		/// joints use tw and every other position uses tf. Any non-I shape, Channel included,
		/// returns T.
		/// </summary>
		double GetSupportPlateTp(DWJoint joint)
		{
			if (joint.SupportSection.Shape == SectionShapes.IBeam)
			{
				if (joint.SupportPositionType == JointType.BeamToColumnFlange || joint.SupportPositionType == JointType.BeamToColumnWeb)
				{
					return joint.SupportSection.tw;
				}
				return joint.SupportSection.tf;
			}
			return joint.SupportSection.T;
		}

		/// <summary>
		/// Width of the support face for a directly welded joint, chosen by shape and position.
		/// Example: an I-beam girder with its flange at Top returns bfTop, while the same section
		/// as a column returns its depth d.
		/// </summary>
		double GetSupportPlateb(DWJoint joint)
		{
			switch (joint.SupportSection.Shape)
			{
				case SectionShapes.IBeam:
				// Only girder supports pick a flange width; column joints on an I-beam fall
				// through to the depth d.
				if (joint.SupportPositionType == JointType.BeamToGirder)
				{
					switch (joint.SupportFlangePosition)
					{
						// Bottom and None both fall through to the bottom flange width.
						case BuiltUpIFlangePosition.Bottom:
						case BuiltUpIFlangePosition.None:
							return joint.SupportSection.bfBot;
						case BuiltUpIFlangePosition.Top:
							return joint.SupportSection.bfTop;
						default:
							// Any other flange position aborts with an ArgumentException, which
							// propagates out of CreateSupportPlate and CreateConnectorInfo before
							// any designer is built.
							throw new System.ArgumentException("Unknown flange position");
					}
				}
				else
				{
					return joint.SupportSection.d;
				}
				case SectionShapes.Rectangular:
				// Rectangular girders use b and rectangular columns use a.
				if (joint.SupportPositionType == JointType.BeamToGirder)
				{
					return joint.SupportSection.b;
				}
				else
				{
					return joint.SupportSection.a;
				}
				case SectionShapes.Pipe:
				return joint.SupportSection.d;
				case SectionShapes.Channel:
				return joint.SupportSection.bf;
				default:
				// Shapes beyond I-beam, rectangular, pipe and channel throw, so a DW joint on such
				// a support cannot produce connector info.
				throw new System.ArgumentException("No more shapes implemented");
			}
		}
		/// <summary>
		/// Beam side of a directly welded joint. The width is the top flange width bfTop, and the
		/// weld is the beam flange weld; no thickness or bolt data is set.
		/// </summary>
		TGenericPlate CreateBeamPlate(DWJoint joint)
		{
			TGenericPlate beamPlate = new TGenericPlate
			{
				Section = joint.BeamSection,
				Material = joint.BeamMaterial,
				PlateType = joint.BeamConnectionType,
				Setback = joint.Setback,
				b = joint.BeamSection.bfTop,
				Weld = joint.BeamFlangeWeld
			};

			return beamPlate;
		}

		/// <summary>
		/// Support side of a directly welded joint. Its thickness and width come from the shape-
		/// and position-dependent helpers above, so both of their exceptions can surface here.
		/// </summary>
		TGenericPlate CreateSupportPlate(DWJoint joint)
		{
			TGenericPlate supportPlate = new TGenericPlate
			{
				Section = joint.SupportSection,
				Material = joint.SupportMaterial,
				PlateType = joint.BeamConnectionType,
				tp = GetSupportPlateTp(joint),
				b = GetSupportPlateb(joint)
			};

			return supportPlate;
		}

		/// <summary>
		/// Top extension plate, carrying thickness, material, weld and weld size.
		/// </summary>
		TGenericPlate CreateTopExtentionPlate(DWJoint joint)
		{
			TGenericPlate extentionPlate = new TGenericPlate
			{
				tp = joint.ExtentionPlateThickness,
				PlateType = joint.BeamConnectionType,
				Material = joint.Material,
				Weld = joint.ExtentionWeld,
				WeldSize = joint.ExtentionWeldSize,
			};

			return extentionPlate;
		}

		/// <summary>
		/// The bottom extension plate carries only the shared extension thickness and the
		/// connection type. Its welds are passed separately to the connector constructor.
		/// </summary>
		TGenericPlate CreateBottomExtentionPlate(DWJoint joint)
		{
			TGenericPlate extentionPlate = new TGenericPlate
			{
				tp = joint.ExtentionPlateThickness,
				PlateType = joint.BeamConnectionType,
			};

			return extentionPlate;
		}

		/// <summary>
		/// Vertical stiffener described by thickness and connection type only.
		/// </summary>
		TGenericPlate CreateVerticalStiffenerPlate(DWJoint joint)
		{
			TGenericPlate stiffenerPlate = new TGenericPlate
			{
				tp = joint.VerticalStiffenerThickness,
				PlateType = joint.BeamConnectionType,
			};

			return stiffenerPlate;
		}

		/// <summary>
		/// Connector data for a directly welded beam-to-support joint. The support connection is
		/// fixed to Welded, the position to CenterLocated and the alignment to
		/// centreline-to-centreline, whatever the joint says. The extension plate, flange, web,
		/// stiffener and reduced-section (RBS) values are grouped in the order the constructor
		/// expects.
		/// </summary>
		ConnectorInfoObsolete CreateConnectorInfo(DWJoint joint)
		{
			ConnectorInfoObsolete connectorInfo = new ConnectorInfoObsolete(
				joint.BeamConnectionType,
				ConnectionTypes.Welded,
				CreateSupportPlate(joint), // support plate is used for flange and web thickness
				CreateBeamPlate(joint), // beam plate is used for weld v, h, material, weldsize and type.
				ConnectionPosition.CenterLocated,
				GirderBeamAlignment.Beam_Centerline_with_Column_Centerline,
				0,
				joint.Material,
				false,
				joint.HorizontalEccentricity,
				0,
				joint.Location,
				joint.SlopeAngle,
				joint.SkewAngle,
				0,
				default(MathExtensions.XYZ.SlantAnglesTransformer),
				joint.SupportPositionType, //type of connection: column flange, web, etc...
				0,
				false, //double beam plate
				0,
				false,
				joint.SupportFlangePosition, //used for post weldin on support
				0, 0,
				null,
				FilletArrangeType.Equal,
				CreateSupportPlate(joint),
				CreateBeamPlate(joint),
				0,
				false,
				null, null,
				null, null,
				0,
				null,
				joint.BeamConnectorBolt,
				null,
				false, false, false, false, false,
				joint.TopCopeLength,
				joint.TopCopeDepth,
				joint.BottomCopeLength,
				joint.BottomCopeDepth,
				false, false, false, false, false,

				joint.IsExtentionPlateWeldedToColumnWeb,
				joint.ExtentionWeld,
				joint.BottomExtentionWeld,
				joint.ExtentionWeldD,
				joint.BottomExtentionWeldD,

				CreateTopExtentionPlate(joint),
				CreateBottomExtentionPlate(joint),
				CreateVerticalStiffenerPlate(joint),
				joint.ExtentionLength,
				joint.ExtentionWidth,
				joint.ExtentionWeldSize,
				joint.BottomExtentionWeldSize,
				joint.ExtentionWeldColumnWeb,
				joint.BottomExtentionWeldColumnWeb,
				joint.ExtentionWeldColumnWebSize,
				joint.BottomExtentionWeldColumnWebSize,

				joint.ExtentionPlateCornerClip,
				joint.ExtentionPlateThickness,
				joint.VerticalStiffenerThickness,

				joint.BeamFlangeWeldType,
				joint.BeamFlangeWeldSize,
				joint.BeamFlangeWeld,

				joint.BeamWebWeldType,
				joint.BeamWebWeldSize,
				joint.BeamWebWeld,

				joint.HasVerticalStiffener,
				joint.StiffenerVerticalWeldSize,
				joint.StiffenerVerticalWeld,

				joint.HasDogBone,
				joint.RBSa,
				joint.RBSb,
				joint.RBSc,
				0,
				false,
				false,
				null, null,
				0, 0, 0, 0, 0, 0, 0,
				false, false);

			return connectorInfo;
		}

		/// <summary>
		/// Same six-value limit packing as the other joint types, applied to a DWJoint.
		/// </summary>
		RGeometricLimits CreateDWGeometricConnectorLimits(DWJoint joint)
		{
			double minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange;
			joint.GetLimits(out minMemberthickness, out minPlateThickness, out minColumnFlange, out maxMemberDepth, out maxPlateThickness, out maxColumnFlange);
			RGeometricLimits connectorLimits = new RGeometricLimits(minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange);
			return connectorLimits;
		}
		#region clipAngleMembers

		/// <summary>
		/// Clip angle design is delegated wholly to ClipAngleDesignBuilder, including any load
		/// conversion.
		/// </summary>
		public IDesign DesignClipAngle(DesignConfiguration configuration, LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersGB designParameters)
		{
			ClipAngleDesignBuilder builder = new ClipAngleDesignBuilder(configuration, loads, joint, designParameters);
			return builder.CreateDesigner();
		}

		#endregion
		#region singlePlateMembers

		/// <summary>
		/// The three single-plate variants differ only in which constructor slot receives the loads
		/// and which Create method is called. Column flange puts them in the second slot, column
		/// web in the third and girder in the fourth, with the others null, so a variant must keep
		/// slot and method paired.
		/// </summary>
		public IDesign DesignSinglePlateBCF(DesignConfiguration configuration, LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersGB designParameters)
		{
			SinglePlateDesignBuilder builder = new SinglePlateDesignBuilder(configuration, loads, null, null, joint, designParameters);
			return builder.CreateDesignerBCF();
		}

		public IDesign DesignSinglePlateBG(DesignConfiguration configuration, LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersGB designParameters)
		{			
			SinglePlateDesignBuilder builder = new SinglePlateDesignBuilder(configuration, null, null, loads, joint, designParameters);
			return builder.CreateDesignerBG();
		}
        public IDesign DesignSinglePlateBCW(DesignConfiguration configuration, LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersGB designParameters)
		{
			SinglePlateDesignBuilder builder = new SinglePlateDesignBuilder(configuration, null, loads, null, joint, designParameters);
			return builder.CreateDesignerBCW();
		}
		#endregion
		#region directlyWeldedMembers
		/// <summary>
		/// Builds the directly welded moment designer plus a column panel zone designer. Both share
		/// the same converted loads, designer, optimizer and code, so they check the same
		/// combinations.
		/// </summary>
		public IDesign DesignDirecltyWelded(DesignConfiguration configuration, LoadsStiffenerM Loads, DWJoint joint, DesignParametersGB designParameters)
		{
			// The cursor indexes load combinations by position and labels each one with its
			// description. The same cursor instance is handed to the design objects so results
			// line up with the converted loads.
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			SupportBeamDesignLoadsMomentConnectionsGB MLoad = GBLoadConversor.ConvertLoadsStiffenerM(cursor, Loads, joint);

			// A null conversion means no usable loads, and the caller receives null instead of a
			// designer.
			if (MLoad == null)
			{
				return null;
			}

			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			ConnectorInfoObsolete connectorInfo = CreateConnectorInfo(joint);
			// CreateConnectorInfo can throw for unsupported support shapes or flange positions, so
			// a failure appears here after the loads have already been converted.
			DWDesignGB designer = new DWDesignGB(MLoad, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, connectorInfo, designParameters, CreateDWGeometricConnectorLimits(joint), joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam);
			ColumnPanelZoneDesignerGB CPDesigner = new ColumnPanelZoneDesignerGB(MLoad,designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, joint.BeamMemberInfo, joint.SupportMemberInfo, joint.ColumnPanelZoneInfo, MomentConnectorTypes.DWJoint);
			// Opposite-beam data is attached only when the parameters declare an opposite
			// connection. Otherwise the panel zone designer works from this beam alone.
			if (designParameters.HasOppositeConnection)
			{
				CPDesigner.AssignOppositeData(joint.OppositeBeamMemberInfo, joint.OppositeConnectorInfo);
			}
			designer.ColumnPanelZoneDesigner = CPDesigner;

			return designer;
		}

		#endregion
		#region endPlateMembers
		
		/// <summary>
		/// End plate column splice: loads are converted as M3/M2/axial, and a null result returns
		/// null before the builder is created.
		/// </summary>
		public IDesign DesignEndPlateCS(DesignConfiguration configuration, LoadsM3M2Ax Loads, EndPlateCSJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);

			var Data=GBLoadConversor.ConvertLoadsM3M2Ax(cursor, Loads);
			if (Data == null)
			{
				return null;
			}
			EndPlateCSDesignerBuilder builder = new EndPlateCSDesignerBuilder(joint, designObjects.DesignCode, Data, designObjects.Designer, designObjects.Optimizer, designParameters);
			return builder.CreateDesigner();
		}

		#endregion			
		#region flangePlateBase
		
		/// <summary>
		/// Flange plate moment connection with a panel zone check. Apart from the designer type and
		/// the panel zone connector type, it follows the same sequence as the directly welded path.
		/// </summary>
		public IDesign DesignFlangePlateBase(DesignConfiguration Configuration, LoadsStiffenerM Loads, FlangePlateJoint Joint, DesignParametersGB DesignParameters)
		{

			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			SupportBeamDesignLoadsMomentConnectionsGB MLoad = GBLoadConversor.ConvertLoadsStiffenerM(cursor, Loads, Joint);

			if (MLoad == null)
			{
				return null;
			}

			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(Configuration, cursor);
			ConnectorInfoObsolete connectorInfo = CreateConnectorInfo(Joint);
			FlangePlateDesignBaseGB designer = new FlangePlateDesignBaseGB(MLoad, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, connectorInfo, DesignParameters, CreateFPGeometricConnectorLimits(Joint), Joint.CheckMembersCompatibility, Joint.CheckConnectorFitInBeam);
			ColumnPanelZoneDesignerGB CPDesigner = new ColumnPanelZoneDesignerGB(MLoad, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, DesignParameters, Joint.BeamMemberInfo, Joint.SupportMemberInfo, Joint.ColumnPanelZoneInfo, MomentConnectorTypes.Flange_Cover_Plate);
			designer.ColumnPanelZoneDesigner = CPDesigner;

			// The callback runs after optimization and copies the optimized flange plate
			// thicknesses and bolt-row result back into the joint. Any connector info built
			// earlier has already read the pre-optimization values.
			designer.AfterOptimization = () =>
			{
				Joint.TopFlangePlateThickness = designer.TopFlangePlateThickness;
				Joint.BottomFlangePlateThickness = designer.BottomFlangePlateThickness;
				Joint.FlangePlateBeamNrow = designer.TopFlangePlateBoltRows;
				Joint.FlangePlateBeamNrow = designer.BottomFlangePlateBoltRows;
			};

			return designer;
		}
		#endregion
		#region flangePlateMembers
		
		/// <summary>
		/// Flange plate connection to a girder. Loads go through ConvertLoadsM3Ax with the joint
		/// and a false flag, and no column panel zone designer is attached.
		/// </summary>
		public IDesign DesignFlangePlateBG(DesignConfiguration configuration, LoadsM3Ax loads, FlangePlateJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex]);

			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);

			var Data=GBLoadConversor.ConvertLoadsM3Ax(cursor, loads, joint, false);
			if (Data == null)
			{
				return null;
			}

			ConnectorInfoObsolete connectorInfo = CreateConnectorInfo(joint);
			FlangePlateDesignBaseGB designer = new FlangePlateDesignBaseGB(Data, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, connectorInfo, designParameters, CreateFPGeometricConnectorLimits(joint), joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam);
			// Same write-back as the column case, so after optimization the joint holds the
			// designer's chosen plate sizes.
			designer.AfterOptimization = () =>
			{
				joint.TopFlangePlateThickness = designer.TopFlangePlateThickness;
				joint.BottomFlangePlateThickness = designer.BottomFlangePlateThickness;
				joint.FlangePlateBeamNrow = designer.TopFlangePlateBoltRows;
				joint.FlangePlateBeamNrow = designer.BottomFlangePlateBoltRows;
			};

			return designer;
		}

		/// <summary>
		/// Top flange plate. Its bolt pattern (rows, columns, spacings), hole type, bolts and beam
		/// weld are shared with the bottom plate, while its edge distances, length, thickness,
		/// width and weld size are top-specific.
		/// </summary>
		TGenericPlate CreateTopFlangePlate(FlangePlateJoint joint)
		{
			TGenericPlate flangePlate = new TGenericPlate
			{
				VertSlot = joint.BeamVertSlot,
				HoleType = joint.BeamHoleType,
				nrow = joint.FlangePlateBeamNrow,
				ncol = joint.FlangePlateBeamNcol,
				SpaV = joint.FlangePlateBeamSpaV,
				SpaH = joint.FlangePlateBeamSpaH,
				LeV = joint.TopFlangePlateBeamLeV,
				LeH = joint.TopFlangePlateBeamLeH,
				PlateType = joint.BeamConnectionType,
				Material = joint.FlangePlateMaterial,
				L = joint.TopFlangePlateLength,
				tp = joint.TopFlangePlateThickness,
				b = joint.TopFlangePlateWidth,
				WeldSize = joint.TopFlangePlateBeamWeldSize,
				Bolt = joint.BoltsBeam,
				Weld = joint.WeldBeam
			};

			return flangePlate;
		}

		/// <summary>
		/// Bottom counterpart of CreateTopFlangePlate, differing only in the Bottom* edge
		/// distances, length, thickness, width and weld size.
		/// </summary>
		TGenericPlate CreateBottomFlangePlate(FlangePlateJoint joint)
		{
			TGenericPlate flangePlate = new TGenericPlate
			{
				VertSlot = joint.BeamVertSlot,
				HoleType = joint.BeamHoleType,
				nrow = joint.FlangePlateBeamNrow,
				ncol = joint.FlangePlateBeamNcol,
				SpaV = joint.FlangePlateBeamSpaV,
				SpaH = joint.FlangePlateBeamSpaH,
				LeV = joint.BottomFlangePlateBeamLeV,
				LeH = joint.BottomFlangePlateBeamLeH,
				PlateType = joint.BeamConnectionType,
				Material = joint.FlangePlateMaterial,
				L = joint.BottomFlangePlateLength,
				tp = joint.BottomFlangePlateThickness,
				b = joint.BottomFlangePlateWidth,
				WeldSize = joint.BottomFlangePlateBeamWeldSize,
				Bolt = joint.BoltsBeam,
				Weld = joint.WeldBeam
			};

			return flangePlate;
		}

		/// <summary>
		/// Beam seen by the flange plate connection. The thickness is the top flange tfTop and the
		/// length is the section depth d, with the flange plate bolt layout copied in.
		/// </summary>
		TGenericPlate CreateBeamPlate(FlangePlateJoint joint)
		{
			TGenericPlate beamPlate = new TGenericPlate
			{
				Section = joint.BeamSection,
				Material = joint.BeamMaterial,
				tp = joint.BeamSection.tfTop,
				L = joint.BeamSection.d,
				Bolt = joint.BoltsBeam,
				VertSlot = joint.BeamVertSlot,
				HoleType = joint.BeamHoleType,
				nrow = joint.FlangePlateBeamNrow,
				ncol = joint.FlangePlateBeamNcol,
				SpaV = joint.FlangePlateBeamSpaV,
				SpaH = joint.FlangePlateBeamSpaH,
				Setback = joint.Setback,
				PlateType = joint.BeamConnectionType,
			};

			return beamPlate;
		}

		/// <summary>
		/// Support side of the flange plate connection, using the web thickness tw, depth d and the
		/// support weld and weld size.
		/// </summary>
		TGenericPlate CreateSupportPlate(FlangePlateJoint joint)
		{
			TGenericPlate supportPlate = new TGenericPlate
			{
				Section = joint.SupportSection,
				Material = joint.SupportMaterial,
				tp = joint.SupportSection.tw,
				L = joint.SupportSection.d,
				Bolt = joint.BoltsBeam,
				PlateType = joint.SupportConnectionType,
				Weld = joint.WeldSupport,
				WeldSize = joint.FlangePlateSupportWeldSize
			};

			return supportPlate;
		}

		/// <summary>
		/// The top and bottom flange plates are each built three separate times for different
		/// constructor slots. Each call creates a fresh object from the current joint values, so
		/// all copies are equal but independent.
		/// </summary>
		ConnectorInfoObsolete CreateConnectorInfo(FlangePlateJoint joint)
		{
			ConnectorInfoObsolete connectorInfo = new ConnectorInfoObsolete(
				joint.BeamConnectionType,
				joint.SupportConnectionType,
				CreateSupportPlate(joint), //used for flange thickness (supporting column flange)
				CreateBeamPlate(joint), //used to calculate bolt gauge (left to edges)
				ConnectionPosition.CenterLocated,
				GirderBeamAlignment.Beam_Centerline_with_Column_Centerline,
				0,
				joint.BeamMaterial,
				false,
				0,
				0,
				joint.Location,
				0, 0, 0,
				default(MathExtensions.XYZ.SlantAnglesTransformer),
				joint.SupportPositionType, //type of connection: column flange, web, etc...
				0,
				joint.DoubleConnector, //double beam plate
				0,
				false,
				BuiltUpIFlangePosition.Bottom,
				joint.FlangePlateBeamSpaH,
				0,
				null,
				joint.WeldsBeamArrangeF,
				CreateTopFlangePlate(joint),
				CreateBottomFlangePlate(joint),
				0,
				false,
				CreateTopFlangePlate(joint),
				CreateBottomFlangePlate(joint),
				null, null,
				0,
				null,
				joint.BoltsBeam,
				null,
				false, false, false, false, false,
				0, 0, 0, 0,
				false, false, false, false, false, false,
				null, null,
				0, 0,
				null, null, null,
				0, 0, 0, 0,
				null, null,
				0, 0, 0, 0, 0,
				WeldTypeDraw.None, 0, null,
				WeldTypeDraw.None, 0, null,
				false, 0, null,
				false, 0, 0, 0, 0,
				false, false,
				CreateTopFlangePlate(joint),
				CreateBottomFlangePlate(joint),
				joint.TopFlangePlateDistToBeamEdge,
				joint.BottomFlangePlateDistToBeamEdge,
				0,
				joint.TopFlangePlateWidth,
				joint.BottomFlangePlateWidth,
				joint.TopFlangePlateBeamWeldSetback,
				joint.BottomFlangePlateBeamWeldSetback,
				joint.IsTopFlangeFullPenetrationWeld,
				joint.IsBottomFlangeFullPenetrationWeld);

			return connectorInfo;
		}

		RGeometricLimits CreateFPGeometricConnectorLimits(FlangePlateJoint joint)
		{
			double minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange;
			joint.GetLimits(out minMemberthickness, out minPlateThickness, out minColumnFlange, out maxMemberDepth, out maxPlateThickness, out maxColumnFlange);
			RGeometricLimits connectorLimits = new RGeometricLimits(minMemberthickness, minPlateThickness, minColumnFlange, maxMemberDepth, maxPlateThickness, maxColumnFlange);
			return connectorLimits;
		}

		#endregion
		#region basePlateMembers

		/// <summary>
		/// Maps the base plate type to stiffener info. Free and any unlisted type give null,
		/// meaning no stiffener. Welded and Bolted both return a TStiffenerType.Welded stiffener
		/// with the joint's stiffener contact length.
		/// </summary>
		TDesignStiffenerInfo GetStiffenerDesignInfo(BasePlateJoint joint)
		{
			switch (joint.BasePlateJointData.BasePlateConnectionType)
			{
				case BasePlateType.Free:
				return null;
				case BasePlateType.Welded:
				return new TDesignStiffenerInfo(TStiffenerType.Welded, joint.BasePlateJointData.StiffenerContactLength);
				case BasePlateType.Bolted:
				return new TDesignStiffenerInfo(TStiffenerType.Welded, joint.BasePlateJointData.StiffenerContactLength);
				default:
				return null;
			}
		}

		/// <summary>
		/// Base plate design. Loads are converted with the seismic provisions flag from the design
		/// parameters, and a null conversion returns null.
		/// </summary>
		public IDesign DesignBasePlate(DesignConfiguration configuration,LoadsAxV2M3 Loads, BasePlateJoint joint,DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			var V = GBLoadConversor.ConvertLoadsAxV2M3(cursor, Loads, designParameters.SeismicProvisions);

			if (V == null)
			{
				return null;
			}

			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			// The weld data for the plate and the shear lug are turned into alert-carrying weld
			// info before being passed in. The stiffener is assigned through the object
			// initializer right after construction.
			BasePlateDesignGB designer = new BasePlateDesignGB(V, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, joint.BasePlateJointData.DesignInfoBasePlate, DefinitionsWeldsBuilder.CreateWeldInfoAlert(joint.BasePlateJointData.BasePlateWeldData), joint.BasePlateJointData.DesignInfoConcreteSupport, joint.GetColumnDesignInfo(), joint.BasePlateJointData.DesignInfoShearLug, DefinitionsWeldsBuilder.CreateWeldInfoAlert(joint.BasePlateJointData.ShearLugWeldData), joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns, joint.OverrideConcreteAreaPlateAreaRatio, joint.ConcreteAreaPlateAreaRatio, 25, joint.OptimizationParameters)
			{
				Stiffener = GetStiffenerDesignInfo(joint)
			};
			return designer;
		}

		#endregion
		#region arriostramiento

		/// <summary>
		/// Gusset-to-beam brace design. The raw loads and the cursor go straight to the builder,
		/// with no conversion or null check here.
		/// </summary>
		public IDesign DesignGussetBeamBraces(DesignConfiguration configuration, LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(loads.Count,(loadIndex)=>loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			GussetBeamBracesDesignerBuilder builder = new GussetBeamBracesDesignerBuilder(joint, designObjects.DesignCode, loads, designObjects.Designer, designObjects.Optimizer, designParameters,cursor);
			return builder.CreateDesigner();
		}
		/// <summary>
		/// Gusset base plate brace design, handled like the beam brace case with its own load type
		/// and builder.
		/// </summary>
		public IDesign DesignGussetBasePlate(DesignConfiguration configuration, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 loads, GussetBasePlateBracesJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			GussetBasePlateBracesDesignerBuilder builder = new GussetBasePlateBracesDesignerBuilder(joint, designObjects.DesignCode, loads, designObjects.Designer, designObjects.Optimizer, designParameters, cursor);
			return builder.CreateDesigner();
		}
		#endregion
		#region beamSpliceMembers

		/// <summary>
		/// Single-plate beam splice design is delegated entirely to its builder, which receives the
		/// configuration instead of ready design objects.
		/// </summary>
		public IDesign DesignSinglePlateBeamSplice(DesignConfiguration configuration, LoadsV2 Loads, BSShearPlateJoint joint, DesignParametersGB designParameters)
		{
			SinglePlateDesignBuilderBeamSplice builder = new SinglePlateDesignBuilderBeamSplice(configuration, Loads, joint, designParameters);
			return builder.CreateDesigner();
		}

		/// <summary>
		/// Web cover plate beam splice. Loads are converted as shear plus axial with a 0 argument,
		/// and a null result returns null before the builder runs.
		/// </summary>
		public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, LoadsV2Ax Loads, BSShearPlateJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			var Data=GBLoadConversor.ConvertLoadsV2Ax(cursor, Loads, 0);
			if (Data == null)
			{
				return null;
			}
			WebCoverPlateBSDesignerBuilder builder = new WebCoverPlateBSDesignerBuilder(joint, Data, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
			return builder.CreateDesigner();
		}

		/// <summary>
		/// Column splice version of the web cover plate design, with the same conversion and null
		/// handling but a column splice joint and builder.
		/// </summary>
		public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, LoadsV2Ax Loads, CSShearPlateJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			var Data=GBLoadConversor.ConvertLoadsV2Ax(cursor, Loads, 0);
			if (Data == null)
			{
				return null;
			}
			WebCoverPlateCSDesignerBuilder builder = new WebCoverPlateCSDesignerBuilder(joint, Data, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
			return builder.CreateDesigner();
		}

		/// <summary>
		/// Flange cover plate beam splice, converting M3/M2/axial loads and stopping with null when
		/// none convert.
		/// </summary>
		public IDesign DesignFlangeCoverPlateBeamSplice(DesignConfiguration configuration, LoadsM3M2Ax Loads, FlangePlateBSJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			var Data= GBLoadConversor.ConvertLoadsM3M2Ax(cursor, Loads);
			if(Data==null)
			{
				return null;
			}
			FlangeCoverPlateBSDesignBuilder builder = new FlangeCoverPlateBSDesignBuilder(joint, Data, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
			return builder.CreateDesigner();
		}
        /// <summary>
        /// Column splice version, converting loads through ConvertLoadsCM3M2Ax and passing them to
        /// the column splice builder.
        /// </summary>
        public IDesign DeisgnFlangeCoverPlateColumnSplice(DesignConfiguration configuration, LoadsCM3M2Ax Loads, FlangePlateCSJoint joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			var Data = GBLoadConversor.ConvertLoadsCM3M2Ax(cursor, Loads);
			if(Data==null)
			{
				return null;
			}
			FlangeCoverPlateCSDesignBuilder builder = new FlangeCoverPlateCSDesignBuilder(joint, Data, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
			return builder.CreateDesigner();
		}
		#endregion
		#region MOMENT_END_PLATE_MEMBERS

		/// <summary>
		/// Beam side of a clip angle joint. The usable length is the depth minus both cope depths,
		/// capped at the full depth. Example: D=400, top cope 50, bottom cope 0 gives Min(350,
		/// 400)=350, and an uncoped beam gets 400.
		/// </summary>
		TGenericPlate CreateCleatBeamPlate(ClipAngleJoint joint)
		{
			TGenericPlate beamPlate = new TGenericPlate
			{
				Section = joint.BeamSection,
				Material = joint.BeamMaterial,
				LeV = joint.BeamLeV,
				LeH = joint.BeamLeH,
				tp = joint.BeamSection.tw,
				L = System.Math.Min(joint.BeamSectionD - joint.BeamCopedDc1 - joint.BeamCopedDc2, joint.BeamSectionD),
				h = joint.BeamSection.T,
				SpaV = joint.AngleBeamSpaV,
				SpaH = joint.AngleBeamSpaH,
				VertSlot = joint.BeamVertSlot,
				HoleType = joint.BeamHoleType,
				nrow = joint.AngleBeamNrow,
				ncol = joint.AngleBeamNcol,
				Bolt = joint.BoltsBeam,
				Setback = joint.Setback,
				PlateType = joint.BeamConnectionType,
			};

			return beamPlate;
		}

		/// <summary>
		/// Support side of a clip angle joint. Its thickness comes from the clip-angle
		/// GetSupportPlateTp, and its length is MathEx.INFINITE instead of a section dimension.
		/// </summary>
		TGenericPlate CreateCleatSupportPlate(ClipAngleJoint joint)
		{
			TGenericPlate supportPlate = new TGenericPlate
			{
				Section = joint.SupportSection,
				Material = joint.SupportMaterial,
				LeV = joint.SupportLeV,
				LeH = joint.SupportLeH,
				tp = GetSupportPlateTp(joint),
				L = MathExtensions.MathEx.INFINITE,
				SpaV = joint.AngleSupportSpaV,
				SpaH = joint.AngleSupportSpaH,
				VertSlot = joint.SupportVertSlot,
				HoleType = joint.SupportHoleType,
				nrow = joint.AngleSupportNrow,
				ncol = joint.AngleSupportNcol,
				Bolt = joint.BoltsSupport,
				PlateType = joint.SupportConnectionType,
			};

			return supportPlate;
		}

		/// <summary>
		/// Beam leg of the clip angle. The leg width is the angle's a dimension, length and height
		/// both equal the connector angle length, and the horizontal edge distance depends on the
		/// support position.
		/// </summary>
		TGenericPlate CreateCleatAngleBeam(ClipAngleJoint joint)
		{
			TGenericPlate angleBeam = new TGenericPlate
			{
				Section = joint.Section,
				Material = joint.Material,
				b = joint.Section.a,
				L = joint.ConnectorAngleLength,
				h = joint.ConnectorAngleLength,
				tp = joint.AngleThickness,
				SideFillet = joint.SideFillet,
				BottomFillet = joint.BottomFilletBeam,
				TopFillet = joint.TopFilletBeam,
				BoltLength = joint.BoltLengthBeam,
				SpaV = joint.AngleBeamSpaV,
				SpaH = joint.AngleBeamSpaH,
				LeV = joint.AngleBeamLeV,
				LeH = GetAngleBeamLeH(joint),
				VertSlot = joint.AngleBeamVertSlot,
				HoleType = joint.AngleBeamHoleType,
				nrow = joint.AngleBeamNrow,
				ncol = joint.AngleBeamNcol,
				Bolt = joint.BoltsBeam,
				PlateType = joint.BeamConnectionType,
			};

			return angleBeam;
		}

		/// <summary>
		/// Support leg of the clip angle. The leg width is the angle's b dimension, and fillets,
		/// bolt length and bolt layout come from the support-side properties.
		/// </summary>
		TGenericPlate CreateCleatAngleSupport(ClipAngleJoint joint)
		{
			TGenericPlate angleSupport = new TGenericPlate
			{
				Section = joint.Section,
				Material = joint.Material,
				b = joint.Section.b,
				L = joint.ConnectorAngleLength,
				h = joint.ConnectorAngleLength,
				tp = joint.AngleThickness,
				SideFillet = joint.SideFillet,
				BottomFillet = joint.BottomFilletSupport,
				TopFillet = joint.TopFilletSupport,
				BoltLength = joint.BoltLengthSupport,
				LeH = joint.AngleSupportLeH,
				SpaV = joint.AngleSupportSpaV,
				SpaH = joint.AngleSupportSpaH,
				LeV = joint.AngleSupportLeV,
				VertSlot = joint.AngleSupportVertSlot,
				HoleType = joint.AngleSupportHoleType,
				nrow = joint.AngleSupportNrow,
				ncol = joint.AngleSupportNcol,
				Bolt = joint.BoltsSupport,
				PlateType = joint.SupportConnectionType,
			};
			return angleSupport;
		}


		/// <summary>
		/// Column flange and column web joints use the edge distance meant for two bolt lines, and
		/// any other position uses the plain AngleBeamLeH.
		/// </summary>
		double GetAngleBeamLeH(ClipAngleJoint joint)
		{
			if (joint.SupportPositionType == JointType.BeamToColumnFlange || joint.SupportPositionType == JointType.BeamToColumnWeb)
			{
				return joint.AngleBeamLeHFor2LineBolts;
			}
			return joint.AngleBeamLeH;
		}

		/// <summary>
		/// Reads the joint's own SupportSectionTw/Tf values instead of the section object. Column
		/// flange and web joints take tw and all other positions take tf.
		/// </summary>
		double GetSupportPlateTp(ClipAngleJoint joint)
		{
			if (joint.SupportPositionType == JointType.BeamToColumnFlange || joint.SupportPositionType == JointType.BeamToColumnWeb)
			{
				return joint.SupportSectionTw;
			}
			return joint.SupportSectionTf;
		}

		/// <summary>
		/// Clip angle connector data. The beam-leg angle is built three separate times and the
		/// support-leg angle twice, each as a fresh object. The cope flags and dimensions, and the
		/// bolted-side flags from the joint, fill the middle of the argument list.
		/// </summary>
		ConnectorInfoObsolete CreateConnectorInfo(ClipAngleJoint joint)
		{
			ConnectorInfoObsolete connectorInfo = new ConnectorInfoObsolete(
				joint.BeamConnectionType,
				joint.SupportConnectionType,
				CreateCleatSupportPlate(joint), //used for flange thickness (supporting column flange)
				CreateCleatBeamPlate(joint), //used to calculate bolt gauge (left to edges)
				joint.PosOfConnection,
				joint.CenteredMembers,
				joint.DistTopGirder,
				joint.Material,
				joint.ShortSideOnBeam,
				joint.HorizontalEccentricity,
				joint.VerticalEccentricity,
				joint.Location,
				joint.SlopeAngle,
				joint.SkewAngle,
				0,
				default(MathExtensions.XYZ.SlantAnglesTransformer),
				joint.SupportPositionType, //type of connection: column flange, web, etc...
				0,
				joint.DoubleConnector, //double beam plate
				joint.GetDistTopEdge(),
				joint.UseDistTopEdgeUser,
				joint.SupportFlangePosition, //used for post weldin on support
				0,
				joint.Clearance,
				joint.Section,
				joint.WeldArrangeType,
				CreateCleatAngleSupport(joint),
				CreateCleatAngleBeam(joint),
				joint.AngleLength,
				joint.UseUserLength,
				CreateCleatAngleBeam(joint),
				CreateCleatAngleBeam(joint),
				null, null,
				joint.ConnectorAngleLength,
				CreateCleatAngleSupport(joint),
				joint.BoltsSupport,
				joint.BoltsSupport,

				joint.BeamHasCoped,
				joint.HasDoubleCoped,
				joint.BeamOneFlangeCoped,
				joint.HasTopCoped,
				joint.HasBottomCoped,
				joint.TopCopeLength,
				joint.TopCopeDepth,
				joint.BottomCopeLength,
				joint.BottomCopeDepth,
				joint.CheckConnectorFitInSupport(),
				joint.IsBeamSideBolted,
				joint.IsBeamToColumnFlange,
				joint.IsSupportSideBolted,
				joint.IsSupportPlateBolted,
				false,
				null, null,
				0, 0,
				null, null, null,
				0, 0, 0, 0,
				null, null,
				0, 0, 0, 0, 0,
				WeldTypeDraw.None, 0, null,
				WeldTypeDraw.None, 0, null,
				false, 0, null,
				false, 0, 0, 0, 0,
				false, false,
				null, null,
				0, 0, 0, 0, 0, 0, 0,
				false, false);
			return connectorInfo;
		}

		#region MOMENT END PLATE  USING CLIP ANGLE MEMBERS

		/// <summary>
		/// Moment end plate design. Geometry, support bolting, beam, weld and bolt info are all
		/// produced by the joint's own Create* methods, and a panel zone designer is attached using
		/// the same converted loads.
		/// </summary>
		public IDesign DesignMomentEndPlate(DesignConfiguration configuration,LoadsStiffenerE Loads, MomentEndPlateJointObsolete joint, DesignParametersGB designParameters)
		{
			LoadsCursor cursor = GBLoadConversor.CreateLoadCursor(Loads.Count, (loadIndex) => Loads.Description[loadIndex]);
			SupportBeamDesignLoadsMomentConnectionsGB ME = GBLoadConversor.ConvertLoadsStiffenerE(cursor, Loads, joint);

			if (ME == null)
			{
				return null;
			}

			GB50017_DesignObjects designObjects = new GB50017_DesignObjects(configuration, cursor);
			MomentEndPlateDesignGB designer = new MomentEndPlateDesignGB(ME, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, joint.CreatePlateGeometryInfo(), joint.CreateSupportBoltedDesignInfo(), joint.CreateBeamInfo(), joint.CreateWeldsIInfoAlert(), joint.CreateBoltsInfoAlert(),0);

			// CreateBeamInfo is called again here, so the panel zone designer and the end plate
			// designer each hold their own beam info result.
			ColumnPanelZoneDesignerGB CPDesigner = new ColumnPanelZoneDesignerGB(ME, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, joint.CreateBeamInfo(), joint.CreateSupportInfo(), joint.CreateColumnPanelZoneInfo(), MomentConnectorTypes.EndPlateMoment);
			designer.ColumnPanelZoneDesigner = CPDesigner;
			return designer;
		}
		#endregion
		#endregion
	}
}
