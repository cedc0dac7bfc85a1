/*
 * Lists three row operations; explicit values keep each member's int stable if members are
 * reordered.
 */
namespace DataManaged
{
    public enum DBOperationType
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
        
    }
}
