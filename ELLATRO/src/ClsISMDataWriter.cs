/*
 * Writes the in-memory RModel into an ISM repository, creating a new one or updating an existing
 * one according to OperationType. WriteData checks that ISM is installed, gets the API, sets units
 * from the model's unit type and then calls the create or update path. Both paths call
 * WriteModelInformation, which builds a ClsISMDataHelper over the current API and model. It then
 * writes nodes, sections, materials, members, surfaces and rebars in that order, removes unused
 * objects, moves the model by the offset and puts it in standard form. Each rebar it writes is
 * also recorded in a static list that every instance shares and that InsertsObjectsinDB exposes.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.Structural.Ism.Api_9_0;
using System.Windows.Forms;


namespace ELLATRO
{
    public class ClsISMDataWriter
    {
        #region Members
			/// <summary>
			/// Selects the create or update path in WriteData; any other value writes nothing and
			/// leaves the result flag false.
			/// </summary>
			private OperationType m_operationType;

			/// <summary>
			/// Set only through ModelOffset and read by MoveModel() at the end of
			/// WriteModelInformation, so it must be set before WriteData; if it is null, that step
			/// throws and WriteModelInformation returns false.
			/// </summary>
			private IModelOffset m_modelOffset;
			private IIsmApi m_ismApi;
			/// <summary>
			/// Created in CreateIsmRepository or read in UpdateIsmRepository; the helper and
			/// MoveModel both operate on this model.
			/// </summary>
			private IIsmModel m_ismModel;
                
			/// <summary>
			/// Rebuilt on every WriteModelInformation call, so the Write and Remove methods work
			/// only after that call has run.
			/// </summary>
			private ClsISMDataHelper m_clsISMDataHelper;
			private bool m_UseChangeManagementUi = true;
			/// <summary>
			/// Static, so all instances share it, and nothing in this class clears it; entries pile
			/// up across writes. Each entry is {ObjectType code as a string, object ID}.
			/// </summary>
			private static List<string[]> m_rebardata = new List<string[]>();
        #endregion

        #region Properties
			public ELLATRO.RCDC.Interface.Shared.OperationType OperationType
			{
				get
				{
					return this.m_operationType;
				}
				set
				{
					this.m_operationType = value;
				}
			}

			public bool UseChangeManagementUi
			{
				set
				{
					this.m_UseChangeManagementUi = value;
				}
				get
				{
					return this.m_UseChangeManagementUi;
				}
			}

			public string CommitMessage
			{
					get;
					set;
			}

			public bool IsCommitMajor
			{
					get;
					set;
			}
        
			/// <summary>
			/// Write-only; the value is cast to IModelOffset, so an object of any other type throws
			/// InvalidCastException.
			/// </summary>
			public Object ModelOffset
			{
				set
				{
					this.m_modelOffset = (IModelOffset)value;
				}
			}
			/// <summary>
			/// Must be set before WriteData, because it supplies the unit type and every object
			/// that gets written.
			/// </summary>
			public ELLATRO.RCDC.Interface.DataHelper.RModel RModel
			{
					get;
					set;
			}

        #endregion

        #region Public methods

		/// <summary>
		/// Returns two flags: [0] says whether ISM is installed, [1] whether the chosen operation
		/// succeeded. For example, if ISM is installed but API setup fails, the result is {true,
		/// false}.
		/// </summary>
		public bool[] WriteData(string IsmRepository)
		{
			bool Flag = false;

			if (!IsmEntryPoint.IsIsmInstalled())
			{
				 return new bool[]{false,Flag};

			}

			m_ismApi = IsmEntryPoint.GetIsmApi();

			if (InitializeIsmApiObject(RModel.UnitTypes))
			{
				switch (OperationType)
				{
					case OperationType.CreateRepo:
						 Flag = CreateIsmRepository(IsmRepository);
					break;
					case OperationType.UpdateRepo:
						Flag = UpdateIsmRepository(IsmRepository);
					break;
				}
			}

			return new bool[]{true,Flag};
		}

		/// <summary>
		/// Builds a six-element array that alternates an ObjectType code with a fixed literal
		/// number: AreaSurfaceRebar, 8, CustomPerpendicularRebar, 9, SingleRebar, 13.
		/// </summary>
		public int[] RemovePreviousObjectTypesinDB()
		{
			return new List<int>(){(int)ClsISMDataHelper.ObjectType.AreaSurfaceRebar , 8 , (int)ClsISMDataHelper.ObjectType.CustomPerpendicularRebar, 9 , (int)ClsISMDataHelper.ObjectType.SingleRebar, 13}.ToArray();
		}

		/// <summary>
		/// Each entry is {type, ID}; Enum.TryParse accepts the numeric strings that AddRemoveObject
		/// and WriteRebars store as well as enum names.
		/// </summary>
		private void RemovePreviousObjectsinISM(List<string[]> ObjectData)
		{
			foreach (string[] T in ObjectData)
			{
				ClsISMDataHelper.ObjectType OType;

				System.Enum.TryParse<ClsISMDataHelper.ObjectType>(T[0],out OType);
				m_clsISMDataHelper.RemoveObject(OType,T[1]);
			}
		}

		private void RemoveUnusedObjects()
		{
			m_clsISMDataHelper.RemoveUnusedObjects();
		}

		private void PutInStandardForm()
		{
			m_clsISMDataHelper.PutInStandardForm();
		}


        #endregion

        #region Other (Public) methods

		/// <summary>
		/// Adds a {type code, ID} pair to the shared static list, in the same form that WriteRebars
		/// uses.
		/// </summary>
		internal static void AddRemoveObject(ClsISMDataHelper.ObjectType objectType,string ID)
		{
			m_rebardata.Add(new string[]{((int)objectType).ToString() ,ID});
		}

		/// <summary>
		/// Returns the live static list rather than a copy, so a caller's changes also affect later
		/// writes.
		/// </summary>
		public List<string[]> InsertsObjectsinDB()
		{
			return m_rebardata;
		}

        #endregion

        #region Private methods

		/// <summary>
		///  Initializes ism api object
		/// </summary>
		private bool InitializeIsmApiObject(UnitTypes baseUnitType)
		{
			try
			{
				 // Returns true only when the API is non-null; units are set only for English or
				 // Matric, and any other unit type still returns true with no units set. Any
				 // exception returns false.
				 if (m_ismApi != null)
						{
							m_ismApi.SetApplicationName("RCDC");
							if (baseUnitType == UnitTypes.English)
							{
								m_ismApi.SetApiUnits(IsmLengthUnit.Inch, IsmForceUnit.Pound, IsmMassUnit.Pound, IsmAngleUnit.Radian, IsmTemperatureUnit.Celsius);
								m_ismApi.SetUserUnits(IsmUserUnits.Imperial);
							}
							else if (baseUnitType == UnitTypes.Matric)
							{
								m_ismApi.SetApiUnits(IsmLengthUnit.Millimeter, IsmForceUnit.Newton, IsmMassUnit.Kilogram, IsmAngleUnit.Radian, IsmTemperatureUnit.Celsius);
								m_ismApi.SetUserUnits(IsmUserUnits.SI);
							}
							return true;
				 }
			}
			catch (System.Exception)
			{

			}
			return false;

		}

		/// <summary>
		///  Creates ism repository and writes model information in it
		/// </summary>
		private bool CreateIsmRepository(string IsmRepository)
		{
			// Model information is written into a fresh model before the repository is created.
			// With the UI, the API's return value decides success; without it, success is set to
			// true once the call returns, and CommitMessage is used only on this path.
			bool Flag = false;
			m_ismModel = m_ismApi.CreateModel();
			if(m_ismModel != null)
			{
				Flag = WriteModelInformation();
				if(Flag)
				{
					string Data = this.CommitMessage;
					if(UseChangeManagementUi)
					{
						Flag = m_ismApi.CreateRepositoryWithUi(IsmRepository, m_ismModel);
					}
					else
					{
						m_ismApi.CreateRepositoryWithoutUi(IsmRepository, m_ismModel, Data);
						Flag = true;
					}
				}
			}
			return Flag;
		}

		/// <summary>
		///  Updates ism repository
		/// </summary>
		/// 
		private bool UpdateIsmRepository(string IsmRepository)
		{
			 bool Flag = false;
			 ClsISMDataReader obectReader = new ClsISMDataReader();

			 // A null read leaves the method returning false without writing anything.
			 m_ismModel = obectReader.ReadModel(IsmRepository,m_ismApi,UseChangeManagementUi);
			
			if(m_ismModel != null)
			{
				// Moves the existing model by the inverse of the stored ItwinModelInfo offset
				// before writing; WriteModelInformation later applies m_modelOffset through
				// MoveModel().
				MoveModel(true);
				Flag = WriteModelInformation();
				if(Flag)
				{
					string BranchName = string.Empty;
					string BranchDescription = string.Empty;
					string VersionDescription = string.Empty;
					string Data = this.CommitMessage;

					if(UseChangeManagementUi)
					{
						Flag = m_ismApi.UpdateRepositoryWithUi(IsmRepository,m_ismModel,BranchName,BranchDescription,VersionDescription);
					}
					else
					{
						// IsCommitMajor chooses a Major or Minor change, but only on the non-UI
						// path.
						m_ismApi.UpdateRepositoryWithoutUi(IsmRepository,m_ismModel,BranchName,BranchDescription,VersionDescription,this.IsCommitMajor ? IsmChangeMagnitude.Major  : IsmChangeMagnitude.Minor,Data);
						Flag = true;
					}
				}
			}
			return Flag;
		}

		internal bool WriteModelInformation()
		{
			// Any exception in any step returns false, and changes from earlier steps stay in the
			// model.
			try
			{
				m_clsISMDataHelper = new ClsISMDataHelper(RModel.UnitTypes, m_ismApi, m_ismModel);
				// Removes the objects listed in RModel.ISMRemoveObjects before any new object is
				// written.
				RemovePreviousObjectsinISM(RModel.ISMRemoveObjects);
				WriteNodes();
				WriteSections();
				WriteMaterials();
				WriteMembers();
				WriteSurfaces();
				WriteRebars();
				RemoveUnusedObjects();
				MoveModel();
				PutInStandardForm();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		internal void WriteNodes(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			foreach (RNode node in RModel.Nodes)
			{
				// Asks the helper to remove any node with the same type and ID before adding it;
				// the other Write methods follow the same remove-then-add pattern.
				m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.Node, node.ID);
				m_clsISMDataHelper.AddNode(node);
			}
		}

		internal void WriteSections(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			foreach (RFrameSection section in RModel.FrameSections)
			{
				 // Shapes 1 and 2 are removed as parametric sections and every other shape as a
				 // custom section; the section is added in both cases.
				 if (section.Shape == 1 || section.Shape == 2)
						{
							 m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.ParametricSection, section.ID);
				 }
						else
						{
							m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.CustomSection, section.ID);
						}
						m_clsISMDataHelper.AddFrameSection(section);
			}
		}

		internal void WriteMaterials(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			foreach (RMaterial material in RModel.Materials)
			{
				// Materials that are neither concrete nor steel skip the removal but are still
				// added.
				switch (material.MaterialType)
						{
							case MaterialType.Concrete:
							 m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.Concrete, material.ID);
							break;
							case MaterialType.Steel:
							 m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.Steel, material.ID);
							break;
						}
						m_clsISMDataHelper.AddMaterial(material);
			}

			foreach (RRebarMaterial material in RModel.RebarMaterials)
			{
				m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.RebarMaterial, material.ID);
				m_clsISMDataHelper.AddRebarMaterial(material);
			}
		}

		internal void WriteMembers(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			foreach (RMember member in RModel.Members)
			{
				m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.CurveMember, member.ID);
				m_clsISMDataHelper.AddCurveMember(RModel, member);
			}
		}
		internal void WriteSurfaces(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			foreach (RSurfaceMember surface in RModel.SurfaceMembers)
			{
				m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.SurfaceMember, surface.Member.ID);
				m_clsISMDataHelper.AddSurfaceMember(RModel, surface);
			}
		}

		internal void WriteRebars(IIsmApi ismApi = null, IIsmModel ismModel = null)
		{
			 // Slab shear rebars are left out of this loop; only those with ElementID 14 are
			 // written, after the loop.
			 List<RRebar> Rebars = RModel.Rebars.FindAll((RRebar r) => r.ReinforcementType != ReinforcementType.SlabShearRebar );


			 foreach (RRebar rebar in Rebars)
			 {
					// ElementIDs 14 and 4 become area surface rebar through different helper
					// methods, 1 and 2 become single or tie rebars, and any other ElementID is
					// skipped. Every rebar added in this loop is also recorded in m_rebardata.
					if (rebar.ElementID == 14)
					{
						m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.AreaSurfaceRebar, rebar.ID.ToString());
						m_clsISMDataHelper.AreaSurfaceRebarForTankWall(RModel, rebar);
						m_rebardata.Add(new string[]{((int)(ClsISMDataHelper.ObjectType.AreaSurfaceRebar)).ToString(),rebar.ID.ToString()});
					}

					if (rebar.ElementID == 4)
					{
						m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.AreaSurfaceRebar, rebar.ID.ToString());
						m_clsISMDataHelper.AddAreaSurfaceRebarForSlab(RModel, rebar);
						m_rebardata.Add(new string[]{((int)(ClsISMDataHelper.ObjectType.AreaSurfaceRebar)).ToString(),rebar.ID.ToString()});
					}

					if (rebar.ElementID == 1 || rebar.ElementID == 2)
					{
						 // For element 1 or 2, reinforcement types other than longitudinal,
						 // distribution, transverse or tie are not written.
						 if (rebar.ReinforcementType == ELLATRO.RCDC.Interface.DataHelper.ReinforcementType.LongitudinalBarRebar || rebar.ReinforcementType == ELLATRO.RCDC.Interface.DataHelper.ReinforcementType.DistributionBarRebar || rebar.ReinforcementType == ELLATRO.RCDC.Interface.DataHelper.ReinforcementType.TransverseBarRebar)
							{
							 m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.SingleRebar, rebar.ID.ToString());
								m_clsISMDataHelper.AddSingleRebars(RModel, rebar);
								m_rebardata.Add(new string[]{((int)(ClsISMDataHelper.ObjectType.SingleRebar)).ToString(),rebar.ID.ToString()});
						 }
							else if (rebar.ReinforcementType == ELLATRO.RCDC.Interface.DataHelper.ReinforcementType.TieRebar)
							{
								// ShapeID 2 gives circular ties; any other shape gives custom
								// perpendicular rebars.
								if (rebar.ShapeID == 2)
								{
									m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.CircularTieRebars, rebar.ID.ToString());
									m_clsISMDataHelper.AddCircularTieRebars(RModel, rebar);
									m_rebardata.Add(new string[]{((int)(ClsISMDataHelper.ObjectType.CircularTieRebars)).ToString(),rebar.ID.ToString()});
								}
								else 
								{
									m_clsISMDataHelper.RemoveObject(ClsISMDataHelper.ObjectType.CustomPerpendicularRebar, rebar.ID.ToString());
									m_clsISMDataHelper.AddCustomPerpendicularRebars(RModel, rebar);
									m_rebardata.Add(new string[]{((int)(ClsISMDataHelper.ObjectType.CustomPerpendicularRebar)).ToString(),rebar.ID.ToString()});	
								}
							}
						}
				}

				// These shear rebars are added without a prior removal and are not recorded in
				// m_rebardata.
				List<RRebar> TankRebars = RModel.Rebars.FindAll((RRebar r) => r.ElementID == 14 && r.ReinforcementType == ReinforcementType.SlabShearRebar );
				foreach(RRebar rebar in TankRebars)
				{
					m_clsISMDataHelper.AddShearRebarforTankWall(RModel,rebar);
				}
		}

		/// <summary>
		/// Builds a coordinate system from an origin and a Z rotation given in degrees, then
		/// converts the model to global coordinates with it. When inverted, the offset comes from
		/// ItwinModelInfo.m_modelOffset as [x, y, z, rotation] and the system is inverted.
		/// </summary>
		private void MoveModel(bool p_inverted = false)
		{
			IIsmPoint3D origin;
			double zRotation;

			if (p_inverted)
			{
				origin = m_ismApi.GeometryApi.NewPoint3D(ItwinModelInfo.m_modelOffset[0], ItwinModelInfo.m_modelOffset[1], ItwinModelInfo.m_modelOffset[2]);
				zRotation = ItwinModelInfo.m_modelOffset[3] * (Math.PI / 180);
			}
			else
			{
				origin = m_ismApi.GeometryApi.NewPoint3D(m_modelOffset.X, m_modelOffset.Y, m_modelOffset.Z);
				zRotation = m_modelOffset.Rotation * (Math.PI / 180);
			}

			// Rotation about Z: for 90°, zRotation is π/2, so the x-axis is (0, 1, 0) and the
			// y-axis is (-1, 0, 0).
			IIsmAxesOrientation3D axes = m_ismApi.GeometryApi.NewAxesOrientation3D(Math.Cos(zRotation), Math.Sin(zRotation), 0,
				-Math.Sin(zRotation), Math.Cos(zRotation), 0);			

			IIsmCoordinateSystem3D newOrigin;


			if (p_inverted)
			{
				newOrigin = m_ismApi.GeometryApi.NewCoordinateSystem3D(origin, axes).Inverted();
			}
			else
			{
				newOrigin = m_ismApi.GeometryApi.NewCoordinateSystem3D(origin, axes);
			}

			m_ismModel.ToGlobalCoordinates(newOrigin);
		}

    #endregion
    }
}
