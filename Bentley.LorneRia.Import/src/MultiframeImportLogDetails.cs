/*
 * Writes a plain-text report of an imported model to a log file. PrintSxModelDetails opens a
 * StreamWriter on the given path and writes a header with the current time and the elapsed import
 * time. It then writes either per-entity listings of nodes, members, surfaces, openings, sections,
 * materials, supports and loads, or just the counts, and finally any untranslated-data messages.
 * Every helper writes through the shared FileWriter property via PrintLine, so the helpers only
 * work while PrintSxModelDetails has the writer open; its finally block closes the writer even
 * when a print step throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Import
{
	public class MultiframeImportLogDetails
	{
		/// <summary>
		/// Set on each call of PrintSxModelDetails and closed at the end of that call; PrintLine
		/// depends on it being open.
		/// </summary>
		private StreamWriter FileWriter
		{
			get; set;
		}

		internal void PrintSxModelDetails(MultiframeModel model, string fileName, bool isDetailed, List<string> errorMessages, System.TimeSpan timeSpan)
		{
			try
			{
				// The single-argument StreamWriter constructor replaces any existing file at this
				// path, so each call leaves a fresh report instead of appending.
				FileWriter = new StreamWriter(fileName);

				PrintLine("MODEL SUMMARY");
				PrintLine("-------------");
				// This is the log file's own path, since MultiframeServiceProvider.Run passes the
				// configuration's log path as fileName.
				PrintLine(string.Format("File Name : {0}", fileName));
				PrintLine(string.Format("Created on : {0}", System.DateTime.Now));
				PrintLine(string.Format("Time of import : {0}", timeSpan));
				PrintLine(string.Empty);

				PrintLine("PROCESSED DATA");
				PrintLine("--------------");
				PrintLine(string.Empty);

				// Detailed mode lists every entity, while the summary branch prints only
				// collection counts; both dereference the model collections they read, so those
				// collections must be set.
				if (isDetailed)
				{
					PrintNodeDetails(model.Nodes);
					PrintMemberDetails(model.Members);
					PrintSurfaceDetails(model.Surfaces);
					PrintSurfaceOpeningDetails(model.SurfaceOpenings);
					PrintSections(model.Sections);
					PrintMaterials(model.Materials);
					PrintSupportDetails(model.Nodes);
					PrintLoadDetails(model.LoadCases);
				}
				else
				{
					PrintSummarizedLog(model);
				}
				// Written in both modes, after the model data, and skipped entirely when there are
				// no messages.
				PrintUntranslatedDetails(errorMessages);
			}
			finally
			{
				// Closing flushes buffered lines, so output written before an exception still
				// reaches the file.
				if (FileWriter != null)
					FileWriter.Close();
			}
		}

		private void PrintUntranslatedDetails(List<string> messages)
		{
			// An empty list adds nothing, not even the banner.
			if (messages.Count == 0)
				return;

			PrintLine(string.Empty);
			PrintLine("**********************************************************");
			PrintLine("Untranslated Data");
			PrintLine("**********************************************************");
			PrintLine(string.Empty);

			foreach (string message in messages)
			{
				PrintLine(message);
			}
		}

		private void PrintSummarizedLog(MultiframeModel model)
		{
			// Prints counts only; surface openings are not counted here, although the detailed log
			// lists them.
			PrintLine(string.Format("Nodes created in model : {0}", model.Nodes.Count));
			PrintLine(string.Format("Members created in model : {0}", model.Members.Count));
			PrintLine(string.Format("Surfaces created in model : {0}", model.Surfaces.Count));
			PrintLine(string.Format("Sections created in model : {0}", model.Sections.Count));
			PrintLine(string.Format("Materials created in model : {0}", model.Materials.Count));
			PrintLine(string.Format("Load Cases created in the model : {0}", model.LoadCases.Count));
			PrintLine(string.Empty);
		}

		private void PrintNodeDetails(Nodes nodes)
		{
			PrintLine(string.Format("Node Count : {0}", nodes.Count));
			PrintLine(" ID \t\tX \t\t\tY \t\t\tZ");
			foreach (Node node in nodes)
			{
				// Each coordinate is rounded to four places and right-aligned in ten characters
				// before its unit. For example, X = 12.34567 becomes "   12.3457" followed by the
				// unit string. IDs are padded to three characters, and longer IDs are not cut.
				PrintLine(string.Format("{0,3} {1,10:0.0000} {2} {3,10:0.0000} {4} {5,10:0.0000} {6}",
				node.ID, System.Math.Round(node.X.Value, 4), node.X.UserUnitString(), System.Math.Round(node.Y.Value, 4), node.Y.UserUnitString(), System.Math.Round(node.Z.Value, 4), node.Z.UserUnitString()));
			}
			PrintLine(string.Empty);
		}

		private void PrintMemberDetails(Members members)
		{
			PrintLine(string.Format("Member Count : {0}", members.Count));
			PrintLine(" ID \tStart Node \tEnd Node \t\t\tSection \t\t\tMaterial \t\t\tBeta");
			foreach (Member member in members)
			{
				// A missing section or material prints as an empty padded column; the last column
				// is the member's rotation, rounded in the same way as node coordinates.
				PrintLine(string.Format("{0,3} \t{1,3} \t\t{2,3} \t\t{3,15} \t{4,15} \t{5,10:0.0000} {6}",
					member.ID, member.N1.ID, member.N2.ID, member.Section != null ? member.Section.Name : string.Empty, member.Material != null ? member.Material.Name : string.Empty, System.Math.Round(member.Rotation.Value, 4), member.Rotation.UserUnitString()));
			}
			PrintLine(string.Empty);
		}

		private void PrintSurfaceDetails(Surfaces surfaces)
		{
			PrintLine(string.Format("Surface Count : {0}", surfaces.Count));
			foreach (Surface surface in surfaces)
			{
				PrintLine(string.Format("Surface Id : {0}", surface.ID));
				PrintLine(string.Format("Surface Nodes : {0}", surface.Nodes.Count));
				// Builds a space-separated ID list with a trailing space: nodes 3, 7 and 9 give "3
				// 7 9 ", and a surface with no nodes prints an empty line.
				string strNodes = surface.Nodes.Aggregate(string.Empty, (current, node) => current + (node.ID.ToString() + " "));
				PrintLine(strNodes);
				PrintLine(string.Format("Material : {0}", surface.Material != null ? surface.Material.Name : string.Empty));
				// Thickness and story use their own default string form, without the rounding and
				// unit strings used for coordinates.
				PrintLine(string.Format("Thickness : {0}", surface.Thickness));
				PrintLine(string.Format("Story : {0}", surface.Story));
				PrintLine(string.Empty);
			}
			PrintLine(string.Empty);
		}

		private void PrintSurfaceOpeningDetails(SurfaceOpenings surfaceOpenings)
		{
			PrintLine(string.Format("Surface Opening Count : {0}", surfaceOpenings.Count));
			foreach (SurfaceOpening surfaceOpening in surfaceOpenings)
			{
				PrintLine(string.Format("Surface Opening Id : {0}", surfaceOpening.ID));
				PrintLine(string.Format("Surface Id : {0}", surfaceOpening.Surface.ID));
			}
			PrintLine(string.Empty);
		}

		private void PrintSections(Sections sections)
		{
			PrintLine(string.Format("Section Count : {0}", sections.Count));
			foreach (Section section in sections)
			{
				PrintLine(section.Name);
			}
			PrintLine(string.Empty);
		}

		private void PrintMaterials(Materials materials)
		{
			PrintLine(string.Format("Material Count : {0}", materials.Count));
			foreach (Material material in materials)
			{
				PrintLine(material.Name);
			}
			PrintLine(string.Empty);
		}

		private void PrintSupportDetails(Nodes nodes)
		{
			PrintLine("Support Details : ");
			PrintLine("Node \t\tFx \t\t\tFy \t\t\tFz \t\t\tMx \t\t\tMy \t\t\tMz \t\t\tFxVal \t\t\tFyVal \t\t\tFzVal \t\t\tMxVal \t\t\tMyVal \t\t\tMzVal");
			foreach (Node node in nodes)
			{
				// A node with any non-zero restraint is always printed. A node with all six
				// restraints zero is printed only if all six spring values are positive; for
				// example, springs of 100 on every axis except RotationSpringZ = 0 cause the node
				// to be skipped.
				if (node.TranslationRestraintX == 0 &&
				    node.TranslationRestraintY == 0 &&
				    node.TranslationRestraintZ == 0 &&
				    node.RotationRestraintX == 0 &&
				    node.RotationRestraintY == 0 &&
				    node.RotationRestraintZ == 0)
				{
					if (node.TranslationSpringX.Value <= 0)
						continue;
					if (node.TranslationSpringY.Value <= 0)
						continue;
					if (node.TranslationSpringZ.Value <= 0)
						continue;
					if (node.RotationSpringX.Value <= 0)
						continue;
					if (node.RotationSpringY.Value <= 0)
						continue;
					if (node.RotationSpringZ.Value <= 0)
						continue;
				}
				// Restraints are padded to ten characters and springs to twelve; the spring
				// objects are formatted by their own ToString, with no rounding or unit string.
				PrintLine(string.Format("{0,3} {1,10} \t{2,10} \t{3,10} \t{4,10} \t{5,10} \t{6,10} \t{7,12} \t{8,12} \t{9,12} \t{10,12} \t{11,12} \t{12,12}",
					node.ID, node.TranslationRestraintX, node.TranslationRestraintY, node.TranslationRestraintZ, node.RotationRestraintX, node.RotationRestraintY, node.RotationRestraintZ
					, node.TranslationSpringX, node.TranslationSpringY, node.TranslationSpringZ, node.RotationSpringX, node.RotationSpringY, node.RotationSpringZ));
			}
			PrintLine(string.Empty);
		}

		private void PrintLoadDetails(LoadCases loadCases)
		{
			// No count header is written here. Each case prints its ID, name and type, then its
			// load groups, and an empty collection prints nothing.
			foreach (LoadCase loadCase in loadCases)
			{
				PrintLine(string.Format("LoadCase Id : {0}", loadCase.ID));
				PrintLine(string.Format("LoadCase Name : {0}", loadCase.Name));
				PrintLine(string.Format("LoadCase Type : {0}", loadCase.LoadCaseType));
				PrintLine(string.Empty);

				PrintLoadGroupDetails(loadCase.LoadGroups);
			}
		}

		private void PrintLoadGroupDetails(FactoredLoadGroups factoredLoadGroups)
		{
			// Only data from the inner LoadGroup is written; nothing from the FactoredLoadGroup
			// wrapper itself appears. Distributed loads are listed before concentrated ones.
			foreach (FactoredLoadGroup factoredLoadGroup in factoredLoadGroups)
			{
				PrintSelfWeightDetails(factoredLoadGroup.LoadGroup);
				PrintNodalLoadDetails(factoredLoadGroup.LoadGroup.NodalLoads);
				PrintMemberDistributedLoadDetails(factoredLoadGroup.LoadGroup.MemberDistributedLoads);
				PrintMemberConcentratedLoadDetails(factoredLoadGroup.LoadGroup.MemberConcentratedLoads);
				PrintSurfaceLoadDetails(factoredLoadGroup.LoadGroup.SurfaceUniformPressureLoads);

				PrintLine(string.Empty);
			}
		}

		private void PrintSelfWeightDetails(LoadGroup loadGroup)
		{
			// The three self-weight multipliers are always printed, even when zero, whereas the
			// load lists that follow are skipped when empty.
			PrintLine(string.Format("Factor X : {0:0.0000}", System.Math.Round(loadGroup.SelfWeightMultiplierX, 4)));
			PrintLine(string.Format("Factor Y : {0:0.0000}", System.Math.Round(loadGroup.SelfWeightMultiplierY, 4)));
			PrintLine(string.Format("Factor Z : {0:0.0000}", System.Math.Round(loadGroup.SelfWeightMultiplierZ, 4)));
			PrintLine(string.Empty);
		}

		private void PrintNodalLoadDetails(NodalLoads nodalLoads)
		{
			// Skipped when empty, so a group without nodal loads adds no header.
			if (nodalLoads.Count <= 0)
				return;
			PrintLine(string.Format("Nodal Loads : {0}", nodalLoads.Count));
			PrintLine(" Node \t\tFx \t\t\t\tFy \t\t\t\tFz \t\t\t\tMxx \t\t\t\tMyy \t\t\t\tMzz");
			foreach (NodalLoad nodalLoad in nodalLoads)
			{
				// Forces and moments follow the node format: each value is rounded to four places,
				// set ten characters wide and followed by its unit string.
				PrintLine(string.Format("{0,3} \t{1,10:0.0000} {2} \t{3,10:0.0000} {4} \t{5,10:0.0000} {6} \t{7,10:0.0000} {8} \t{9,10:0.0000} {10} \t{11,10:0.0000} {12}",
					nodalLoad.Node.ID, System.Math.Round(nodalLoad.Fx.Value, 4), nodalLoad.Fx.UserUnitString(), System.Math.Round(nodalLoad.Fy.Value, 4), nodalLoad.Fy.UserUnitString(), System.Math.Round(nodalLoad.Fz.Value, 4), nodalLoad.Fz.UserUnitString(), System.Math.Round(nodalLoad.Mxx.Value, 4), nodalLoad.Mxx.UserUnitString(), System.Math.Round(nodalLoad.Myy.Value, 4), nodalLoad.Myy.UserUnitString(), System.Math.Round(nodalLoad.Mzz.Value, 4), nodalLoad.Mzz.UserUnitString()));
			}
			PrintLine(string.Empty);
		}

		private void PrintMemberConcentratedLoadDetails(MemberConcentratedLoads memberConcentratedLoads)
		{
			if (memberConcentratedLoads.Count <= 0)
				return;
			PrintLine(string.Format("Member Concentrated Loads : {0}", memberConcentratedLoads.Count));
			PrintLine("Member \t\tDirection \t\tDistance \t\tMagnitude");
			foreach (MemberConcentratedLoad loadAxial in memberConcentratedLoads)
			{
				// Direction uses its default string form in eight characters; distance and
				// magnitude are rounded to four places and printed with units.
				PrintLine(string.Format("{0,3} \t\t{1,8} \t{2,10:0.0000} {3} \t\t{4,10:0.0000} {5}",
					loadAxial.Member.ID, loadAxial.Direction, System.Math.Round(loadAxial.Distance.Value, 4), loadAxial.Distance.UserUnitString(), System.Math.Round(loadAxial.Magnitude.Value, 4), loadAxial.Magnitude.UserUnitString()));
			}
			PrintLine(string.Empty);
		}

		private void PrintMemberDistributedLoadDetails(MemberDistributedLoads memberDistributedLoads)
		{
			if (memberDistributedLoads.Count <= 0)
				return;
			PrintLine(string.Format("Member Distributed Loads : {0}", memberDistributedLoads.Count));
			PrintLine("Member \t\tDirection \t\tDistance 1 \t\tDistance 2 \t\tMagnitude 1 \t\tMagnitude 2");
			foreach (MemberDistributedLoad trapezoidLoad in memberDistributedLoads)
			{
				// Each load prints its two distance and magnitude pairs in the order Distance1,
				// Distance2, Magnitude1, Magnitude2, not as interleaved pairs.
				PrintLine(string.Format("{0,3} \t\t{1,8} \t{2,10:0.0000} {3} \t{4,10:0.0000} {5} \t\t{6,10:0.0000} {7} \t\t{8,10:0.0000} {9}",
					trapezoidLoad.Member.ID, trapezoidLoad.Direction, System.Math.Round(trapezoidLoad.Distance1.Value, 4), trapezoidLoad.Distance1.UserUnitString(), System.Math.Round(trapezoidLoad.Distance2.Value, 4), trapezoidLoad.Distance2.UserUnitString(), System.Math.Round(trapezoidLoad.Magnitude1.Value, 4), trapezoidLoad.Magnitude1.UserUnitString(), System.Math.Round(trapezoidLoad.Magnitude2.Value, 4), trapezoidLoad.Magnitude2.UserUnitString()));
			}
			PrintLine(string.Empty);
		}

		private void PrintSurfaceLoadDetails(SurfaceUniformPressureLoads surfaceUniformPressureLoads)
		{
			if (surfaceUniformPressureLoads.Count <= 0)
				return;
			PrintLine(string.Format("Surface Loads : {0}", surfaceUniformPressureLoads.Count));
			foreach (SurfaceUniformPressureLoad loadSurface in surfaceUniformPressureLoads)
			{
				PrintLine(string.Format("Surface Id : {0}", loadSurface.Surface.ID));
				PrintLine(string.Format("Direction : {0}", loadSurface.Direction));
				// Direction and magnitude use their default string form, without rounding or unit
				// string, unlike member and nodal loads.
				PrintLine(string.Format("Magnitude : {0}", loadSurface.Magnitude));
				PrintLine(string.Empty);
			}
		}

		private void PrintLine(string line)
		{
			// Writes to the writer opened by PrintSxModelDetails; a print helper called outside
			// that call finds either no writer or a closed one.
			FileWriter.WriteLine(line);
		}
	}
}
