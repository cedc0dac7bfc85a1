/*
 * Wraps the enforced nodal displacements passed to SupportsValidator.Run, which groups them by
 * node, checks each node and stores the combined outcome in Status.
 */
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;

namespace Bentley.LorneRia.ValidationTools
{
	public class SupportsToValidate
	{
		private readonly IEnumerable<NodalEnforcedDisplacement> m_displacements;
		private ValidationStatus m_status;

		public SupportsToValidate(IEnumerable<NodalEnforcedDisplacement> displacements) => m_displacements = displacements;

		public IEnumerable<NodalEnforcedDisplacement> Displacements => m_displacements;

		public ValidationStatus Status { get => m_status; set => m_status = value; }
	}
}
