/*
 * Checks a collection of structural members against a set of rules and reports problems as
 * warnings or errors. Run is the entry point: it creates one ValidationStatusResult and passes it
 * through each check the configuration turns on, plus the tapered and direct-analysis checks that
 * always run. It then copies the result's value onto the MembersToValidate. Most checks hand a
 * per-member predicate to ValidationTools.Validate, while the duplicate, overlap, profile and
 * tag-file checks add messages and update the status themselves. Each message carries a callback
 * that passes a worksheet key to the action supplied at construction, and connection tag
 * definitions are loaded lazily from a file path and shared by the two tag checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ConnectionTags;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;

namespace Bentley.LorneRia.ValidationTools
{
  public class MembersValidator : Services.IServiceProvider
  {
    private static Guid m_guid = new Guid(0x456FB52D, 0x2E7B, 0x4640, 0xA1, 0xAC, 0xD4, 0xCB, 0x92, 0xEA, 0xF1, 0x3C);

    private readonly MemberValidatorConfiguration m_configuration;
    /// <summary>
    /// Distance used both to detect overlapping members and as the length a member must exceed.
    /// </summary>
    private readonly double m_tolerance;
    private readonly ValidationTools m_tools;
    private readonly string m_connectionTagFilePath;
    /// <summary>
    /// Receives the worksheet key string from the callback attached to each reported message.
    /// </summary>
    private readonly Action<string> m_action;

    /// <summary>
    /// Backing field for the lazy ConnectionTags property; stays null until that property is first
    /// read.
    /// </summary>
    private ConnectionTags m_connectionTags;

    /// <summary>
    /// Builds the tag set from the file path on first access and calls CreateCategoriesTags before
    /// caching it, so later reads reuse the same instance.
    /// </summary>
    private ConnectionTags ConnectionTags =>
      m_connectionTags ?? (m_connectionTags = ((Func<ConnectionTags>)(() =>
      {
        ConnectionTags x = new ConnectionTags(m_connectionTagFilePath);
        x.CreateCategoriesTags();
        return x;
      }))());

    public MembersValidator(MemberValidatorConfiguration configuration, double tolerance, ValidationTools tools, string connectionTagFilePath, Action<string> action)
    {
      m_configuration = configuration;
      m_tolerance = tolerance;
      m_tools = tools;
      m_connectionTagFilePath = connectionTagFilePath;
      m_action = action;
    }

    /// <summary>
    /// Every enabled check adds to the same status result, which is written to
    /// membersToValidate.Status only after all checks have run.
    /// </summary>
    public void Run(MembersToValidate membersToValidate)
    {
      ValidationStatusResult validationStatusResult = new ValidationStatusResult();

      if (m_configuration.CheckDuplicateMember)
        ValidateDuplicated(validationStatusResult, membersToValidate.Members);

      if (m_configuration.CheckOverlapMember)
        ValidateOverlaped(validationStatusResult, membersToValidate.Members);

      if (m_configuration.CheckSection)
        ValidateProfiles(validationStatusResult, membersToValidate.Members);

      if (m_configuration.CheckMaterial)
        ValidateMaterials(validationStatusResult, membersToValidate.Members);

      // The zero-length flag gates both the length check and the connectivity check.
      if (m_configuration.CheckZeroLengthMember)
      {
        ValidateZeroLengthMembers(validationStatusResult, membersToValidate.Members);
        ValidateConnectivity(validationStatusResult, membersToValidate.Members);
      }

      if (m_configuration.CheckConnectionTags)
      {
        ValidateConnectionTags(validationStatusResult, membersToValidate.Members);
        ValidateConnectionTagFile(validationStatusResult, membersToValidate.Members);
      }

      // These two checks run regardless of the configuration.
      ValidateTaperedMembers(validationStatusResult, membersToValidate.Members);
      ValidateDirectAnalysisAttrsMembers(validationStatusResult, membersToValidate.Members);

      membersToValidate.Status = validationStatusResult.Value;
    }

    private void ValidateConnectionTags(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // The predicate returns false when either the start or the end tag is rejected by the loaded
      // tag set; reading ConnectionTags here triggers the lazy load.
      m_tools.Validate(status, member =>
      {
        string x = member.StartTag;
        string y = member.EndTag;

        if (!ConnectionTags.IsValid(x) || !ConnectionTags.IsValid(y))
          return false;

        return true;
      }, members, Resources.Analysis.WARNING_MEMBERS_NOT_COMPATIBLE_CONNECTION_TAGS, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.ConnectionTags"));
    }

    private void ValidateConnectionTagFile(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // Returns early when no member has a start or end tag, or when the tag file exists; the
      // field is read directly, so it relies on ConnectionTags having been read by
      // ValidateConnectionTags earlier in Run.
      if (!members.Any(x => !string.IsNullOrEmpty(x.StartTag) || !string.IsNullOrEmpty(x.EndTag)) || File.Exists(m_connectionTags.ConnectionTagFilePath))
        return;

      status.Check(ValidationStatus.Warnings);
      m_tools.Messaging.Add(MessageType.Warning, string.Format(Analysis.WARNING_CONNECTION_TAG_FILE_MISSING, m_connectionTags.ConnectionTagFilePath));
    }

    private void ValidateDirectAnalysisAttrsMembers(ValidationStatusResult status, IEnumerable<Member> members)
    {
      m_tools.Validate(status, member =>
      {
        object materialValue = null;
        // Only members whose TauB differs from 1.0 or whose axial flag is set are examined; all
        // others pass.
        if (member.DirectAnalysisAttrsTauB != 1.0 || member.DirectAnalysisAttrsAxial)
          if (member.Material != null)
          {
            MaterialType type = member.Material.Type;
            // Metal and Masonry are read under the MaterialType key and Concrete under
            // MaterialName; any other type leaves materialValue null, so the member passes.
            switch (type)
            {
              case MaterialType.Metal:
                if (member.Material.Properties.TryGet("MaterialType", out string mType))
                  materialValue = mType;
                break;
              case MaterialType.Masonry:
                if (member.Material.Properties.TryGet("MaterialType", out string materialType))
                  materialValue = materialType;
                break;
              case MaterialType.Concrete:
                if (member.Material.Properties.TryGet("MaterialName", out string material))
                  materialValue = material;
                break;
            }

            // Fails when a value was found and it is not STEEL in any letter case, so "steel"
            // passes while any other found name fails.
            if (materialValue != null && !materialValue.ToString().ToUpperInvariant().Equals("STEEL"))
              return false;
          }

        return true;
      }, members, Resources.Analysis.WARNING_MEMBERS_NOT_COMPATIBLE_DIRECT_ANALYSIS, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.Section"));
    }
 

    private void ValidateTaperedMembers(ValidationStatusResult status, IEnumerable<Member> members)
    {
      m_tools.Validate(status, member =>
      {
        // A tapered member with a section fails unless that section is prismatic; non-tapered
        // members, and tapered members without a section, pass here.
        return member.MemberType == MemberType.Tapered && member.Section != null ? member.Section.Type == SectionType.Prismatic : true;
      }, members, Resources.Analysis.ERROR_INCOMPATIBLE_TAPERED_MEMBERS, MessageType.Error, () => m_action.Invoke("Worksheet.Member.Tapered"));

      m_tools.Validate(status, member =>
      {
        // Tapered members with no section at all are reported separately, as a warning rather than
        // an error.
        if (member.MemberType != MemberType.Tapered || member.Section != null)
          return true;
        return false;
      }, members, Resources.Analysis.WARNING_TAPERED_MEMBERS_HAVE_NO_SECTIONS, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.Tapered"));
    }


    private void ValidateConnectivity(ValidationStatusResult status, IEnumerable<Member> members)
    {
      m_tools.Validate(status, member =>
      {
        return member.HasValidGeometry();
      }, members, Resources.Analysis.ERROR_MEMBERS_INVALID_CONNECTIVITY, MessageType.Error, () => m_action.Invoke("Worksheet.Member.Connectivity"));
    }

    private void ValidateOverlaped(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // Members are copied to an array and passed with the tolerance; each group returned produces
      // one error message naming all its members and marks the status failed.
      foreach (IReadOnlyList<Member> overlapedMembers in ModelingService.OverlapedMembers(members.ToArray(), m_tolerance))
      {
        m_tools.AddMessage(overlapedMembers, Resources.Analysis.ERROR_OVERLAPED_MEMBERS, MessageType.Error, () => m_action.Invoke("Worksheet.Member.Connectivity"));
        status.Check(ValidationStatus.Failed);
      }
    }

    private void ValidateDuplicated(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // Each duplicate group gives one error message and a failed status; unlike the overlap
      // check, no tolerance is passed.
      foreach (IReadOnlyList<Member> duplicatesMembers in ModelingService.DuplicatedMembers(members))
      {
        m_tools.AddMessage(duplicatesMembers, Resources.Analysis.ERROR_DUPLICATED_MEMBERS, MessageType.Error, () => m_action.Invoke("Worksheet.Member.Connectivity"));
        status.Check(ValidationStatus.Failed);
      }
    }

    private IEnumerable<string> GetIds(IReadOnlyList<ObjectItem> objects)
    {
      foreach (ObjectItem objectItem in objects)
        yield return objectItem.ID.ToString();
    }

    public Guid Guid => m_guid;

    public string Name => Analysis.INFO_MembersValidator;

    /// <summary>
    /// Ties this provider to MembersToValidate objects.
    /// </summary>
    public Type TargetType => typeof(MembersToValidate);

    /// <summary>
    /// True only when exactly one argument is true: (true, false, false) counts 1 and returns true,
    /// (true, true, false) counts 2 and returns false.
    /// </summary>
    private static bool TrueXor(params bool[] booleans)
    {
      int trues = 0;
      foreach (bool boolean in booleans)
        trues = trues + (boolean ? 1 : 0);
      return trues == 1;
    }

    private void ValidateProfiles(ValidationStatusResult status, IEnumerable<Member> members)
    {
      List<Member> noSectionMembers = new List<Member>();
      List<Member> uniqueProfileMembers = new List<Member>();

      foreach (Member member in members)
      {
        // All three null means no profile at all. Otherwise the null tests go to TrueXor, so a
        // member is collected when exactly one of the three is null, e.g. Section and BaseIsolator
        // set with no UniaxialElement; all three set counts zero and is not collected.
        if (member.Section == null && member.BaseIsolator == null && member.UniaxialElement == null)
          noSectionMembers.Add(member);
        else if (TrueXor(member.Section == null, member.BaseIsolator == null, member.UniaxialElement == null))
          uniqueProfileMembers.Add(member);
      }

      // Each list produces at most one warning message covering all of its members.
      if (noSectionMembers.Count > 0)
      {
        m_tools.AddMessage(noSectionMembers, Resources.Analysis.WARNING_MEMBERS_NO_SECTION, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.Section"));
        status.Check(ValidationStatus.Warnings);
      }

      if (uniqueProfileMembers.Count > 0)
      {
        m_tools.AddMessage(uniqueProfileMembers, Resources.Analysis.WARNING_MEMBERS_MORE_THAN_ONE_PROFILE, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.Connectivity"));
        status.Check(ValidationStatus.Warnings);
      }
    }

    private void ValidateMaterials(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // A member passes with a material, or without a section when an isolator or uniaxial element
      // supplies its profile instead.
      m_tools.Validate(status, member => member.Material != null || (member.Section == null && (member.BaseIsolator != null || member.UniaxialElement != null)), members,
        Resources.Analysis.WARNING_MEMBERS_NO_MATERIAL, MessageType.Warning, () => m_action.Invoke("Worksheet.Member.Section"));

    }

    private void ValidateZeroLengthMembers(ValidationStatusResult status, IEnumerable<Member> members)
    {
      // Members with invalid geometry pass here because ValidateConnectivity reports them; the
      // rest fail when Length is at or below the tolerance, e.g. a length of 0.0005 against a
      // tolerance of 0.001.
      m_tools.Validate(status, member => !(member.HasValidGeometry()) || member.Length > m_tolerance, members, Resources.Analysis.ERROR_MEMBERS_ZERO_LENGTH, MessageType.Error, () => m_action.Invoke("Worksheet.Member.Connectivity"));
    }
  }
}
