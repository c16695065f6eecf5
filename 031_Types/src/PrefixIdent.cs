/*
 * Holds a pair of integers whose equality compares Prefix and Ident.
 */
namespace Types
{
    public class PrefixIdent
    {
        public int Prefix { get; set; }
        public int Ident { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // A null argument or an object of another type fails the cast and yields false.
            PrefixIdent other = obj as PrefixIdent;
            if (other == null)
            {
                return false;
            }

            // Passes to the typed overload, which compares both values.
            return this.Equals(other);
        }

        public bool Equals(PrefixIdent other)
        {
            return this.Prefix == other.Prefix && this.Ident == other.Ident;
        }

        public override int GetHashCode()
        {
            return this.Prefix << 14 + this.Ident;
        }
    }
}
