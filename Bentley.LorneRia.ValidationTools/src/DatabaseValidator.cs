/*
 * Checks that every section in the database has a resolved profile and every material a resolved
 * material profile, posting one error message per unresolved item. Both collections are checked in
 * full rather than stopping at the first failure. Each failure is recorded in a
 * ValidationStatusResult whose final Value is written to DatabaseToValidate.Status. With nothing
 * unresolved, the status is whatever a fresh ValidationStatusResult reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class DatabaseValidator : Services.IServiceProvider
    {
        private readonly IMessaging m_message;

        private static Guid m_guid = new Guid("A4E03CD7-47D5-440C-8CE4-19EEB6CE6028");

        public DatabaseValidator(IMessaging message)
        {
            m_message = message;
        }

        public void Run(DatabaseToValidate data)
        {
            var result = new ValidationStatusResult();

            foreach (Section section in data.Sections)
            {
                if (section.SectionProfile == null)
                {
                    // The message is the base text plus one reason chosen by section type, joined
                    // with a space; types without a case below get the base text alone.
                    var line = new List<string> { string.Format(Analysis.ERROR_SECTION_INVALID, section.Name) };
                    switch (section.Type)
                    {
                        case SectionType.FromCurrentDatabase:
                            line.Add(Analysis.ERROR_SECTION_NOT_IN_CURRENT_DATABASE);
                            break;

                        case SectionType.User:
                            line.Add(Analysis.ERROR_SECTION_INVALID_INPUT);
                            break;

                        case SectionType.Path:
                            line.Add(Analysis.ERROR_SECTION_INVALID_EXTERNAL_PATH);
                            break;

                        default:
                            break;
                    }
                    m_message.Add(MessageType.Error, string.Join(" ", line));
                    // Each failing section or material folds Failed into the same running result,
                    // so several failures still end in one status value.
                    result.Check(ValidationStatus.Failed);
                }
            }

            foreach (Material material in data.Materials)
            {
                if (material.MaterialProfile == null)
                {
                    m_message.Add(MessageType.Error, string.Format(Analysis.ERROR_MATERIAL_INVALID, material.Name));
                    result.Check(ValidationStatus.Failed);
                }
            }

            data.Status = result.Value;
        }

        public string Name => "Database validator";

        public Guid Guid => m_guid;

        public Type TargetType { get { return typeof(DatabaseToValidate); } }
    }

    /// <summary>
    /// Carries the section and material collections into Run and receives the resulting status
    /// afterwards.
    /// </summary>
    public class DatabaseToValidate
    {
        public DatabaseToValidate(Sections sections, Materials materials)
        {
            Sections = sections;
            Materials = materials;
        }

        public Sections Sections { get; }

        public Materials Materials { get; }

        public ValidationStatus Status { get; set; }
    }
}
