// Stand-in for the desktop sign-in client's API (not to be had here): project n of the user's
// organisation, from the "Project.<n>.<Property>" lines of the settings file.
using System;
using Bentley.Connect.Client.API.V1.Interface;

namespace Bentley.Connect.Client.API.V1
{
    internal class ProjectInfo : SettingsRecord, IProjectInfo
    {
        public ProjectInfo(ConnectClientSettings settings, int number) : base(settings, "Project." + number + ".")
        {
            Position = number;
        }

        /// <summary>
        /// The n of its settings lines.
        /// </summary>
        internal int Position { get; }

        public Guid Id => Identifier(nameof(Id));
        public string Name => Text(nameof(Name));
        public string Description => Text(nameof(Description));
        public string Number => Text(nameof(Number));
        public string Active => Text(nameof(Active));
        public string Status => Text(nameof(Status));
        public string AssetType => Text(nameof(AssetType));
        public int AssetTypeId => Integer(nameof(AssetTypeId));
        public string Industry => Text(nameof(Industry));
        public int IndustryId => Integer(nameof(IndustryId));
        public string Location => Text(nameof(Location));
        public string CountryCode => Text(nameof(CountryCode));
        public double Latitude => Real(nameof(Latitude));
        public double Longitude => Real(nameof(Longitude));
        public bool LocationIsUsingLatLong => Flag(nameof(LocationIsUsingLatLong));
        public string RegisteredDate => Text(nameof(RegisteredDate));
        public string LastModified => Text(nameof(LastModified));
        public bool eBBacked => Flag(nameof(eBBacked));
        public bool IsFavorite => Flag(nameof(IsFavorite));
        public bool IsMRU => Flag(nameof(IsMRU));
    }
}
