/*
 * Holds the members handed to a validator together with the validation status that the validator
 * writes back after its run.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
  public class MembersToValidate
  {
    private readonly IEnumerable<Member> m_members;

    public MembersToValidate(IEnumerable<Member> members)
    {
      m_members = members;
    }

    public IEnumerable<Member> Members => m_members;

    public ValidationStatus Status { get; set; }
  }
}
