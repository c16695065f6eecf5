/*
 * Declares read access to fields by id, the items, and a nullable per-item record check.
 */
namespace Types
{
    public interface IPartitionReader
    {
        IDbField get_Field(string id);
        IDbItemCollection Items { get; }
        bool? RecordsExist(int item);
    }
}
