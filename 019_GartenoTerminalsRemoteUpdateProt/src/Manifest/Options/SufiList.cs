using System.Collections.Generic;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Manifest option carrying a list of SUFI entries, each with its own format and size.
    /// </summary>
    public class SufiList : ManifestOptionField
    {
        private readonly SufiListField _sufiListField;

        public SufiList()
            : base(ManifestOption.SufiList)
        {
            _sufiListField = new SufiListField();

            AppendField(_sufiListField);
        }

        public IEnumerable<SufiField> Sufis => _sufiListField.Values;

        /// <summary>
        /// Entries are kept in the order they are added.
        /// </summary>
        public virtual void Add(SufiField sufiField)
        {
            _sufiListField.Add(sufiField);
        }
    }
}
