/*
 * Abstract base that records a field name, fixed once at construction.
 */
namespace Garteno.DataSchema
{
    public abstract class Field
    {
        public Field(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }
    }
}
