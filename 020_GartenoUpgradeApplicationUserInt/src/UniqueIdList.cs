/*
 * Tracks which of the ids 1 to 5 are taken by devices: Update marks each entry used when some
 * device's id, read through the supplied delegate, matches it. UnusedFilteredList then offers only
 * the free ones, so call Update first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Garteno.ComponentModel.Full;
using Garteno.UpgradeApplication.UserInterface.Facade;
using Garteno.Utilities.Standard;

namespace Garteno.UpgradeApplication.UserInterface
{
    internal class UniqueIdList : BindingListView<UniqueId>
    {
        private readonly Func<MultiDeviceConfigBindingSource, int> _getId;

        public UniqueIdList(Func<MultiDeviceConfigBindingSource, int> getId)
        {
            Guard.ArgumentNotNull(getId, "getId");
            _getId = getId;

            // Seeded ids run 1 to 5, so the default currentId of 0 exempts no entry.
            for (int ii = 1; ii <= 5; ii++)
            {
                Add(new UniqueId(ii, false));
            }
        }

        public void Update(List<MultiDeviceConfigBindingSource> devices)
        {
            Update(devices, 0);
        }

        public void Update(List<MultiDeviceConfigBindingSource> devices, int currentId)
        {
            foreach (var idBind in this)
            {
                // The current device's own id stays unused so it remains selectable. For example,
                // with devices on 2 and 3 and currentId 3, only 2 ends up Used.
                if (idBind.Id == currentId)
                {
                    idBind.Used = false; //Blank when selected
                    continue;
                }

                idBind.Used = devices.Exists(x => _getId(x) == idBind.Id);
            }
        }

        public BindingListView<UniqueId> UnusedFilteredList()
        {
            // The view is built from a snapshot, so filtering it leaves this list unfiltered, and
            // entries added here later won't appear in it.
            BindingListView<UniqueId> unUsedList = new BindingListView<UniqueId>(this.ToList());
            ((IBindingListView)unUsedList).Filter = "Used = 'False'";
            return unUsedList;
        }
    }
}
