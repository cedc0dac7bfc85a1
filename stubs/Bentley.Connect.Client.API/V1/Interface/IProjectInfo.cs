// Stand-in for the desktop sign-in client's API (not to be had here): a project of the user's
// organisation.
using System;

namespace Bentley.Connect.Client.API.V1.Interface
{
    public interface IProjectInfo
    {
        Guid Id { get; }
        string Name { get; }
        string Description { get; }
        string Number { get; }
        string Active { get; }
        string Status { get; }
        string AssetType { get; }
        int AssetTypeId { get; }
        string Industry { get; }
        int IndustryId { get; }
        string Location { get; }
        string CountryCode { get; }
        double Latitude { get; }
        double Longitude { get; }
        bool LocationIsUsingLatLong { get; }
        string RegisteredDate { get; }
        string LastModified { get; }
        bool eBBacked { get; }
        bool IsFavorite { get; }
        bool IsMRU { get; }
    }
}
