namespace SteelSectionsLibrary
{
    /// <summary>
    /// Where two face-to-face channels are connected.
    /// </summary>
    public enum EFaceToFaceChannelConnection
    {
        eFaceToFaceWeldedToWeb
    }
}
