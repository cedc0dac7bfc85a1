// Stand-in for the desktop sign-in client's API (not to be had here): a record (the user, a
// project) whose properties are "<prefix><Property> = value" lines of the settings file.
using System;
using System.Globalization;

namespace Bentley.Connect.Client.API
{
    internal abstract class SettingsRecord
    {
        private readonly ConnectClientSettings m_settings;
        private readonly string m_prefix;

        protected SettingsRecord(ConnectClientSettings settings, string prefix)
        {
            m_settings = settings;
            m_prefix = prefix;
        }

        protected string Text(string property)
        {
            return m_settings.Get(m_prefix + property) ?? string.Empty;
        }

        protected bool Flag(string property)
        {
            return m_settings.Flag(m_prefix + property);
        }

        protected int Integer(string property)
        {
            int value;
            return int.TryParse(Text(property), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        protected double Real(string property)
        {
            double value;
            return double.TryParse(Text(property), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        protected Guid Identifier(string property)
        {
            Guid value;
            return Guid.TryParse(Text(property), out value) ? value : Guid.Empty;
        }
    }
}
