/*
 * Adds a LINQ helper that gathers one attribute's values across a sequence of elements, skipping
 * any element that lacks that attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Garteno.CalibrationParametersReader
{
    internal static class XmlExtensions
    {
        public static IList<string> GetAllNonNullAttributeValues(this IEnumerable<XElement> elements, string attributeName)
        {
            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }

            // A null or empty name is rejected here with an explicit message, before any element
            // is queried.
            if (string.IsNullOrEmpty(attributeName))
            {
                throw new ArgumentException("Attribute name must be specified", nameof(attributeName));
            }

            // ToList runs the query once, now, and keeps element order and duplicates. For
            // example, three elements where the middle one lacks the attribute give a two-item
            // list.
            return elements.Select(simpleHardwareEl => simpleHardwareEl.Attribute(attributeName))
                .Where(a => a != null).Select(a => a.Value).ToList();
        }
    }
}
