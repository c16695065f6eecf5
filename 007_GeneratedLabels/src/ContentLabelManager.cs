/*
 * Looks up labels by free-text content, turning the text into a resource key by removing spaces
 * and lowering its case. The key is then read as a plain key, with no package or abbreviated
 * variants.
 */
namespace GeneratedLabels
{
    using System.Globalization;

    public abstract class ContentLabelManager<T> : LabelManager<T>
        where T : class, new()
    {
        public string GetLabelByContent(string id)
        {
            return this.GetBaseLabelByIdNoPackage(GetResourceId(id));
        }

        public string GetLabelByContent(string id, CultureInfo culture)
        {
            return this.GetBaseLabelByIdNoPackage(GetResourceId(id), culture);
        }

        /// <summary>
        /// For example, "Unit Price" becomes "unitprice"; only space characters are removed, not
        /// tabs or other whitespace.
        /// </summary>
        private static string GetResourceId(string id)
        {
            return id.Replace(" ", "").ToLowerInvariant();
        }
    }
}
