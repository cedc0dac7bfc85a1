namespace SteelSectionsLibrary
{
    /// <summary>
    /// A node of a custom section. FilletRadious rounds the corner when the section is smoothed.
    /// </summary>
    public interface IPoint
    {
        double R { get; }

        double T { get; }

        double FilletRadious { get; set; }
    }
}
