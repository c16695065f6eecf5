/*
 * Base for every XSL-FO element: holds an element name, an attribute dictionary and an ordered
 * child list, and serializes itself recursively as fo:-prefixed XML. Indentation depth lives in
 * _indentLevel: ToString increments it, and a parent copies its own level into each child before
 * rendering it, so every child ends up one level deeper. Each level is three spaces. AddChild and
 * AddAttribute return the object for chaining.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace XpaCore.XslFoGenerator
{
    // This class is meant to be abstract, it shouldn't be instantiated
    public abstract class FoObject
    {
        private List<FoObject> _children;
        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same attribute key is added twice.
        /// </summary>
        private Dictionary<string, string> _attrubutes;
        private string _objectName; // Name of the fo element
        protected int _indentLevel; // counter for the string builder

        protected FoObject(string name)
        {
            _attrubutes = new Dictionary<string, string>();
            _children = new List<FoObject>();
            _objectName = name;
        }

        /// <summary>
        /// Shortcut that starts the object with a single child.
        /// </summary>
        protected FoObject(FoObject childObject, string name)
            : this(name)
        {
            _children.Add(childObject);
        }

        public FoObject AddChild(FoObject child)
        {
            _children.Add(child);
            return this;
        }

        public FoObject AddAttribute(string key, string value)
        {
            _attrubutes.Add(key, value);
            return this;
        }

        public override string ToString()
        {
            // Root starts at 0, so it renders at level 1 with three spaces; its child is set to 1
            // and renders at 2 with six spaces.
            _indentLevel++;
            var sb = new StringBuilder();
            for (var i = 0; i < _indentLevel; i++) 
            {
                sb.Append("   ");
            }

            sb.Append(string.Format("<fo:{0}", _objectName));
            foreach(var key in _attrubutes.Keys)
            {
                // Values are XML-escaped so quotes or ampersands in them keep the output valid.
                sb.Append(string.Format(" {0}=\"{1}\" ", key, System.Security.SecurityElement.Escape(_attrubutes[key])));
            }

            // The opening tag is always closed with a separate end tag, even with no children.
            sb.Append(">" + Environment.NewLine);

            foreach(var child in _children)
            {
                // Overwriting the child's level makes its depth follow this parent, whatever the
                // child's earlier calls left there.
                child._indentLevel = _indentLevel;
                sb.Append(child.ToString());
            }

            for (var i = 0; i < _indentLevel; i++)
            {
                sb.Append("   ");
            }

            sb.Append(String.Format("</fo:{0}>{1}", _objectName, Environment.NewLine));

            return sb.ToString();
        }
    }
}
