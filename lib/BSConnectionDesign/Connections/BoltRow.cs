namespace BSConnectionDesign.Connections
{
    /// <summary>
    /// The number of bolt rows of a group; each member's value is its count.
    /// </summary>
    public enum BoltRow
    {
        Row_0 = 0,
        Row_1 = 1,
        Row_2 = 2,
        Row_3 = 3,
        Row_4 = 4,
        Row_5 = 5,
        Row_6 = 6
    }

    /// <summary>
    /// The number of bolt columns of an end plate; each member's value is its count.
    /// </summary>
    public enum BoltConfiguration
    {
        Columns_2 = 2,
        Columns_4 = 4
    }
}
