/*
 * Immutable description of a data change, built either from a source name plus added, modified and
 * deleted collections, or from a tag alone. The tag-only form chains with all nulls and then sets
 * the tag, so its source and all three collections are null, HasValidSource returns false, and
 * consumers must check it before reading the collections.
 */
using System.Collections.Generic;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public struct ChangesNotification
    {
        readonly string m_sourceName;
        readonly string m_tag;
        readonly IReadOnlyCollection<object> m_modifications;
        readonly IReadOnlyCollection<object> m_additions;
        readonly IReadOnlyCollection<object> m_deletions;
        public ChangesNotification(string sourceName, IReadOnlyCollection<object> added, IReadOnlyCollection<object> modified, IReadOnlyCollection<object> deleted)
        {
            m_sourceName = sourceName;
            // Tag mirrors the source name here, so consumers that read only Tag also see sourced
            // notifications.
            m_tag = sourceName;
            m_modifications = modified;
            m_additions = added;
            m_deletions = deleted;
        }
        /// <summary>
        /// Each struct field must be assigned, so this chains through the full constructor before
        /// overwriting the tag.
        /// </summary>
        public ChangesNotification(string tag) : this(null, null, null, null)
        {
            m_tag = tag;
        }
        public bool HasValidSource()
        {
            return !string.IsNullOrEmpty(m_sourceName);
        }
        public string SourceName
        {
            get { return m_sourceName; }
        }
        public string Tag
        {
            get { return m_tag; }
        }
        public IReadOnlyCollection<object> Modifications
        {
            get { return m_modifications; }
        }
        public IReadOnlyCollection<object> Additions
        {
            get { return m_additions; }
        }
        public IReadOnlyCollection<object> Deletions
        {
            get { return m_deletions; }
        }
    }
}
