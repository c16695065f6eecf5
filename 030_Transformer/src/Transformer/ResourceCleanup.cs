using System.Reflection;
using GeneratedLabels;
using TerminalSupportSoftwareResources.Properties;

namespace Transformer
{
    /// <summary>
    /// This class provides a central location to clean up all TransformerLib's outstanding resource managers
    /// </summary>
    public static class ResourceCleanup
    {
        /// <summary>
        /// This method will call all resource managers and cleanup their resource cache
        /// </summary>
        public static void Run()
        {
            // Each label manager's cached text is dropped so that it reloads on next use.
            LabelManager<EnumLabelManager>.Cleanup();
            LabelManager<FieldDefaultManager>.Cleanup();
            LabelManager<FieldLabelManager>.Cleanup();
            LabelManager<ItemLabelManager>.Cleanup();
            LabelManager<UnitLabelManager>.Cleanup();
            CleanupPrivateMembers<TerminalSupportSoftwareResources.Properties.Resources>();
#pragma warning disable 618
            // Warning 618 is suppressed because NotTranslated is marked Obsolete.
            CleanupPrivateMembers<TerminalSupportSoftwareResources.NotTranslated>();
#pragma warning restore 618
        }

        /// <summary>
        /// This method resets a static resource class to its original value.
        /// </summary>
        /// <typeparam name="T">The type of the resource class</typeparam>
        public static void CleanupPrivateMembers<T>()
        {
            var t = typeof(T);
            // This relies on the fields that the resource designer generates. GetField returns
            // null when a field is missing, and the call then throws NullReferenceException.
            // Setting resourceMan to null makes the next access create a new ResourceManager.
            t.GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            t.GetField("resourceCulture", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
