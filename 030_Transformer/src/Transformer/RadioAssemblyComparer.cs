using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Transformer
{
    /// <summary>
    /// Compares the radio assembly partition read from the radio with the one to be programmed.
    /// </summary>
    internal class RadioAssemblyComparer
    {
        /// <summary>
        /// The partitions agree when every field of the programmed partition has the radio's
        /// values. When they differ, the user is asked whether to program the assembly data; yes
        /// sets programRadioAssemblyPartition, no stops the programming.
        /// </summary>
        public bool ValidatePartitions(IProviderReader<IPartitionReader> radio, IProvider toProgram, IProvider current, IMessenger messenger, int? partitionSet, out bool programRadioAssemblyPartition)
        {
            programRadioAssemblyPartition = false;
            var target = toProgram.RadioAssemblyPartition;
            var read = radio.RadioAssemblyPartition;
            if (target == null || read == null)
            {
                return true;
            }

            foreach (var item in target.Items.Where(i => !i.Derived))
            {
                var readItem = read.Items[item.ItemId];
                if (readItem == null)
                {
                    continue;
                }
                if (readItem.RecordCount != item.RecordCount ||
                    item.Fields.Any(f => Enumerable.Range(1, item.RecordCount).Any(r => !f.HasSameValue(readItem.Fields[f.FieldName], r))))
                {
                    var answer = messenger.Notify(Resources.RadioAssemblyMismatchWilNotBeRead, NotifyStyle.YesNoCancel);
                    programRadioAssemblyPartition = answer == NotifyResult.Yes;
                    return answer != NotifyResult.Cancel;
                }
            }
            return true;
        }
    }
}
