/*
 * Resolves display labels from a named embedded resource set, trying tier-specific package
 * variants before the plain key. GetLabelById walks the tier's package list and, for each package,
 * tries the abbreviated packaged key and then the full packaged key. If no package yields a label,
 * it falls back to the unpackaged abbreviated key and then the plain key. GetNavLabelById follows
 * the same order but skips abbreviated keys. The singleton, ResourceManager and package cache are
 * static, so each closed generic subclass keeps its own copies, and Cleanup discards them so that
 * the next access rebuilds them.
 */
namespace GeneratedLabels
{
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    using Types;

    using XpaCore;

    public abstract class LabelManager<T>
        where T : class, new()
    {
        /// <summary>
        /// Caches package lists per tier once GetFieldPackageNames has built them; the field is
        /// null before the first request and after Cleanup.
        /// </summary>
        private static ConcurrentDictionary<TierType, IEnumerable<string>> _packageNames;

        private static ResourceManager _resourceManager;

        private static T _instance;

        protected abstract string BaseName { get; }

        protected virtual bool IgnoreCase
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The instance is created on first read through the parameterless constructor that the
        /// new() constraint guarantees; after Cleanup, the next read makes a fresh one.
        /// </summary>
        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new T();
                }

                return _instance;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // Every subclass loads from the assembly that holds FieldLabelManager.
                    // IgnoreCase is read only here, so it takes effect when the manager is
                    // created.
                    _resourceManager = new ResourceManager(this.BaseName, typeof(FieldLabelManager).Assembly)
                        {
                            IgnoreCase = this.IgnoreCase
                        };
                }

                return _resourceManager;
            }
        }

        public static void Cleanup()
        {
            if (_packageNames != null)
            {
                _packageNames = null;
            }

            if (_instance != null)
            {
                _instance = null;
            }

            if (_resourceManager != null)
            {
                // Releasing frees the cached resource sets before the reference is dropped; the
                // next ResourceManager read builds a new manager.
                _resourceManager.ReleaseAllResources();
                _resourceManager = null;
            }
        }

        private string GetLabelByIdAndPackage(string id, string packageName)
        {
            // For example, id Power with package mobile gives the key
            // "Power[package:mobile][abbreviated]". A null or empty result falls through to the
            // unabbreviated packaged key.
            var label = this.ResourceManager.GetString(id + "[package:" + packageName + "][abbreviated]");

            if (string.IsNullOrEmpty(label))
            {
                label = this.GetBaseLabelByIdAndPackage(id, packageName);
            }

            return label;
        }

        protected string GetLabelByIdNoPackage(string id)
        {
            var label = this.ResourceManager.GetString(id + "[abbreviated]");

            if (string.IsNullOrEmpty(label))
            {
                label = this.GetBaseLabelByIdNoPackage(id);
            }

            return label;
        }

        protected string GetBaseLabelByIdAndPackage(string id, string packageName)
        {
            return this.ResourceManager.GetString(id + "[package:" + packageName + "]");
        }

        protected string GetBaseLabelByIdNoPackage(string id)
        {
            return this.ResourceManager.GetString(id);
        }

        protected string GetBaseLabelByIdNoPackage(string id, CultureInfo culture)
        {
            return this.ResourceManager.GetString(id, culture);
        }

        /// <summary>
        /// The order matters because callers return the first package that yields a label:
        /// form-factor packages come before protocol packages, and newer protocol packages come
        /// before APCO.
        /// </summary>
        private static IEnumerable<string> GetFieldPackageNames(TierType tierType)
        {
            if (_packageNames == null)
            {
                _packageNames = new ConcurrentDictionary<TierType, IEnumerable<string>>();
            }
            else
            {
                IEnumerable<string> outValue;

                if (_packageNames.TryGetValue(tierType, out outValue))
                {
                    return outValue;
                }
            }

            var packages = new List<string>();
            
            // The form-factor group and the protocol group are each chosen by their first matching
            // test. A tier that matches neither gets an empty list, so lookups go straight to the
            // unpackaged keys.
            if (tierType.IsMobile())
            {
                packages.Add("mobile");
            }
            else if (tierType.IsPortable())
            {
                packages.Add("portable");
            }

            if (tierType.IsMulti())
            {
                packages.Add("multimode");
                packages.Add("APCO_PHASE2");
                packages.Add("APCO");
            }
            else if (tierType.IsP25Phase2())
            {
                packages.Add("APCO_PHASE2");
                packages.Add("APCO");
            }
            else if (tierType.Is9100())
            {
                packages.Add("APCO");
                packages.Add("9100");
            }
            else if (tierType.IsDmr())
            {
                packages.Add("DMR");
                packages.Add("DMR_conventional");
                packages.Add("address_book");
            }

            // If another call stored this tier first, the stored list is kept; either way, this
            // call returns a list built by the same rules.
            _packageNames.AddOrUpdate(tierType, packages, (t, o) => o);
            
            return packages;
        }

        public string GetLabelById(string id, TierType tierType)
        {
            // For example, a tier reported as mobile and DMR tries mobile, DMR, DMR_conventional
            // and address_book in that order, each abbreviated first, before "Power[abbreviated]"
            // and "Power".
            foreach (var packageName in GetFieldPackageNames(tierType))
            {
                var value = GetLabelByIdAndPackage(id, packageName);

                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }

            return this.GetLabelByIdNoPackage(id);
        }

        /// <summary>
        /// Uses the same package order as GetLabelById but never reads abbreviated keys, so it
        /// returns full labels.
        /// </summary>
        public string GetNavLabelById(string id, TierType tierType)
        {
            foreach (var packageName in GetFieldPackageNames(tierType))
            {
                var value = this.GetBaseLabelByIdAndPackage(id, packageName);

                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }

            return this.GetBaseLabelByIdNoPackage(id);
        }
    }
}
