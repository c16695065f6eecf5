using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Types;

namespace Transformer.ProviderInfo
{
    /// <summary>
    /// One tier of the repository: its description, file extension, forms, features and the
    /// database versions it holds (the current one first), with the change state of its data.
    /// </summary>
    public class TierInfo : ITierInfo
    {
        private List<VersionInfo> _versions = new List<VersionInfo>();
        private readonly List<SoftwareFeatureEnabler> _softwareFeatures = new List<SoftwareFeatureEnabler>();
        private readonly List<FormCategory> _formCategories = new List<FormCategory>();
        private readonly List<string> _parameterFiles = new List<string>();
        private FormsCollection _formsCollection = new FormsCollection();

        public TierInfo(TierType tierType, string tierId, string description, string extension, string schemaName)
        {
            TierType = tierType;
            TierId = tierId;
            Description = description;
            Extension = extension;
            SchemaName = schemaName;
        }

        public TierType TierType { get; private set; }

        /// <summary>
        /// The tier's name in the manifest; the tiers' version keys are built from it.
        /// </summary>
        public string TierId { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The extension of the tier's configuration files, without the dot, in upper case.
        /// </summary>
        public string Extension { get; private set; }

        public string SchemaName { get; private set; }

        public string CurrentControlID { get; set; }

        /// <summary>
        /// The menu text of the form last shown, or the control id itself when the form list does
        /// not hold it.
        /// </summary>
        public string CurrentForm
        {
            get
            {
                FormListForm form;
                if (string.IsNullOrEmpty(CurrentControlID))
                {
                    return string.Empty;
                }
                return _formsCollection.TryGetValue(CurrentControlID, out form) ? form.MenuItem : CurrentControlID;
            }
        }

        /// <summary>
        /// The newest version, the one the tier works in.
        /// </summary>
        public IVersionInfo CurrentVersion
        {
            get { return _versions.FirstOrDefault(); }
        }

        public string DataFile { get; set; }

        public string LastSavedVersion { get; set; }

        public IEnumerable<FormCategory> FormCategories
        {
            get { return _formCategories; }
        }

        public IEnumerable<SoftwareFeatureEnabler> SoftwareFeatures
        {
            get { return _softwareFeatures; }
        }

        public IEnumerable<string> ParameterFiles
        {
            get { return _parameterFiles; }
        }

        public FormsCollection FormsCollection
        {
            get { return _formsCollection; }
        }

        public bool TierHasChanges { get; set; }

        public bool TierHasDefaults { get; set; }

        public bool TierHasPendingChanges { get; set; }

        /// <summary>
        /// The versions, newest first.
        /// </summary>
        public IEnumerable<VersionInfo> Versions
        {
            get { return _versions; }
        }

        internal void AddVersion(VersionInfo version)
        {
            _versions.Add(version);
        }

        internal void AddSoftwareFeature(SoftwareFeatureEnabler feature)
        {
            _softwareFeatures.Add(feature);
        }

        internal void AddFormCategory(FormCategory category)
        {
            _formCategories.Add(category);
        }

        internal void AddForm(FormListForm form)
        {
            _formsCollection[form.ControlId] = form;
        }

        internal void AddParameterFiles(IEnumerable<string> files)
        {
            _parameterFiles.AddRange(files);
        }

        public void ResetChangeHistory()
        {
            TierHasChanges = false;
            TierHasPendingChanges = false;
        }

        /// <summary>
        /// The version of that number, or null. A number shorter than four digits is padded, so "21"
        /// finds "0021".
        /// </summary>
        public IVersionInfo GetVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return null;
            }
            return _versions.FirstOrDefault(v => v.Version == version) ??
                   _versions.FirstOrDefault(v => v.Version == version.PadLeft(4, '0'));
        }

        /// <summary>
        /// A copy with its own version objects, so a provider put on a copied version does not
        /// reach this tier; providers already loaded are shared.
        /// </summary>
        public ITierInfo Clone()
        {
            var clone = (TierInfo)MemberwiseClone();
            clone._versions = _versions.Select(v => (VersionInfo)v.Clone()).ToList();
            return clone;
        }

        public IEnumerator GetEnumerator()
        {
            return _versions.GetEnumerator();
        }

        public void Dispose()
        {
            foreach (var version in _versions)
            {
                version.Dispose();
            }
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
