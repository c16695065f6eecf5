/*
 * Field made of a count prefix followed by a list of items of one field type. On Write the prefix
 * is computed from the number of items present. On Read the prefix is read first, and the list is
 * then rebuilt with that many new items from Create, which are read in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Protocols.PacketStructure
{
    public abstract class ListField<TField> : CompositeField where TField : Field
    {
        private uint _maxItems;
        private NumberField _count;
        private CompositeField _list;
        private long _available = long.MaxValue;

        protected abstract TField Create();

        protected ListField(int countLength, IEnumerable<TField> fields)
        {
            // The largest count the prefix can hold: 255 for a one-byte prefix, 65535 for a
            // two-byte prefix.
            _maxItems = (uint)Math.Pow(2, countLength * 8) - 1;
            _count =
                new NumberField(() => (uint)_list.GetFields().Count())
                {
                    Length = countLength,
                    Name = "Count"
                };

            if (fields != null)
            {
                _list =
                    new CompositeField(fields.Cast<Field>());
            }
            else
            {
                _list =
                    new CompositeField(() => CreateFields(_count.Value));
            }

            _list.Name = "List";

            _fields.Add(_count);
            _fields.Add(_list);
        }

        public override int Read(byte[] source, int offset)
        {
            // The bytes left from the offset, which CreateFields uses to bound the count; the
            // finally block resets the limit even when reading throws.
            _available = (long)source.Length - offset;
            try
            {
                return base.Read(source, offset);
            }
            finally
            {
                _available = long.MaxValue;
            }
        }

        private IEnumerable<Field> CreateFields(uint count)
        {
            // A count larger than the bytes left after the prefix is rejected. With 10 bytes
            // available and a one-byte prefix, at most 9 items are accepted.
            if (count > _available - _count.Length)
                throw new IndexOutOfRangeException();

            List<Field> fields = new List<Field>();
            for (uint i = 0; i < count; i++)
            {
                fields.Add(Create());
            }

            return fields.AsEnumerable();
        }

        protected ListField(int countLength) : this(countLength, null)
        {
        }

        public void Add(TField field)
        {
            if (ListCount >= _maxItems)
                throw new InvalidOperationException("Cannot add another item, maximum reached.");

            _list.AppendField(field);
        }

        public int ListCount => _list.GetFields().Count();

        public IEnumerable<TField> Values => _list.GetFields().Cast<TField>();
    }
}
