/*
 * Field made of an ordered list of child fields that are read and written back to back, each
 * starting where the previous one ended. The list can be given up front, built with AppendField,
 * or produced by a delegate that Read runs each time. A delegate lets the child structure depend
 * on values read earlier. Length is the sum of the children's lengths, and enumeration flattens
 * nested composites down to their leaf fields.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Garteno.Protocols.PacketStructure
{
    public class CompositeField : Field
    {
        protected List<Field> _fields;
        private Func<IEnumerable<Field>> _tellMeLaterWhatFieldsIHave;

        public CompositeField() : base()
        {
            _fields = new List<Field>();
        }

        public CompositeField(IEnumerable<Field> fields)
        {
            _fields = new List<Field>(fields);
        }

        public CompositeField(Func<IEnumerable<Field>> deferredFieldStructureDelegate) : base()
        {
            _tellMeLaterWhatFieldsIHave = deferredFieldStructureDelegate;
            _fields = new List<Field>();
        }

        /// <summary>
        /// Hands this instance to the factory, so the returned delegate can refer to the composite
        /// it belongs to.
        /// </summary>
        public CompositeField(Func<CompositeField, Func<IEnumerable<Field>>> deferredFieldStructureDelegate) : base()
        {
            _tellMeLaterWhatFieldsIHave = deferredFieldStructureDelegate(this);
            _fields = new List<Field>();
        }

        public void AppendField(Field f)
        {
            _fields.Add(f);
        }

        public override int Length
        {
            get
            {
                int l = 0;
                if (_fields != null)
                {
                    foreach (Field field in _fields)
                        l += field.Length;
                }

                return l;
            }
            set { throw new InvalidOperationException(); }
        }

        /// <summary>
        /// Joins the text of the flattened leaves, with each one followed by ", ", including the
        /// last.
        /// </summary>
        public override object GetValue()
        {
            StringBuilder b = new StringBuilder();
            foreach (Field field in this)
            {
                b.Append(field.ToString());
                b.Append(", ");
            }

            return b.ToString();
        }

        public IEnumerable<Field> GetFields()
        {
            return _fields;
        }

        public override int Read(byte[] source, int offset)
        {
            // The deferred delegate replaces the whole child list on every Read, and any fields
            // appended earlier are dropped.
            ResolveFieldListDelegate();

            if (_fields.Count == 0)
                return 0;

            int s = 0;
            int i = offset;
            foreach (Field f in _fields)
            {
                int l = f.Read(source, i);
                s += l;
                i += l;
            }

            return s;
        }

        public override int Write(byte[] output, int offset)
        {
            // Write uses the current list as it stands, because only Read runs the deferred
            // delegate.
            if (_fields.Count == 0)
                return 0;

            int s = 0;
            int i = offset;
            foreach (Field f in _fields)
            {
                int l = f.Write(output, i);
                i += l;
                s += l;
            }

            return s;
        }

        public override int Count => _fields.Count;

        /// <summary>
        /// A child with Count 0 is a leaf and is yielded itself. Any other child is enumerated in
        /// turn, which recurses through nested composites. An empty composite child has Count 0, so
        /// it appears as a leaf.
        /// </summary>
        public override IEnumerator<Field> GetEnumerator()
        {
            foreach (Field field in _fields)
            {
                if (field.Count == 0)
                    yield return field;
                else
                {
                    foreach (Field f in field)
                        yield return f;
                }
            }
        }

        private void ResolveFieldListDelegate()
        {
            if (_tellMeLaterWhatFieldsIHave != null)
                _fields = new List<Field>(_tellMeLaterWhatFieldsIHave());
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            foreach (Field f in _fields)
                b.AppendLine(f.ToString());

            return b.ToString();
        }
    }
}
