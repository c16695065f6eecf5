using System;
using System.Collections.Generic;
using Garteno.FirmwareImageParser;
using Garteno.FirmwareImageParser.SRecords;
using Garteno.Protocols.UpgradeApplication.Products;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Defines a fluent interface to the feature set of an upgrade application's Upgrade Commander.
    /// These methods simplify usage of Upgrade Commander functionality.
    /// </summary>
    /// <remarks>
    /// Any methods calls on the <see cref="IUploadFlow"/> are prefixed with Upgrade... for clarity.
    /// Any method calls on the <see cref="IUpgradeApplicationCommanderHelper"/> are prefixed with Flash...Device...Component... for clarity.
    /// 
    /// The general usage pattern for this API is as follows:
    /// 
    /// 1. Connect to a physical device.
    /// 
    /// 2. Select the memory device to be upgraded on the radio.
    /// 
    /// 3. Obtain firmware image for update.
    /// 
    /// 4. Isolate components in the firmware image that are authorised to be flashed to that device.
    /// 
    /// 5. For each authorised component:
    ///    5.1. Select contiguous blocks of data in the component.
    ///    5.2. Identify erasable flash blocks on the device which overlap the contiguous data blocks.
    ///    5.3. If the number of flash blocks is non-zero:
    ///             5.3.1. unlock the flash blocks on device.
    ///             5.3.2. Erase the flash blocks on device.
    ///    5.4. Upload each contiguous datablock to the device.
    ///    5.5. If the number of flash blocks is non-zero:
    ///             5.5.1. Lock the flash blocks on device.
    ///             
    /// 6. Reset the physical device.
    /// </remarks>
    /// <example>
    ///     <code>
    ///         using System;
    ///         using System.Collections.Generic;
    ///         using System.IO;
    ///         using System.Linq;
    ///         using System.Text;
    /// 
    ///         using Garteno.FirmwareImageParser;
    ///         using Garteno.FirmwareImageParser.SRecords;
    ///         using Garteno.Protocols.UpgradeApplication;
    ///         using Garteno.Protocols.UpgradeApplication.Products;
    ///         
    ///         namespace examples
    ///         {
    ///             public partial class MyUpgrade
    ///             {
    ///                 public void PerformUpload(IDevice device, IEnumerable&lt;IFirmwareComponent&gt; firmwarefile)
    ///                 {
    ///                     device.Select();
    ///     
    ///                     foreach (var component in firmwarefile.TargetedFor(device))
    ///                     {
    ///                         var dataBlocks = component.ContiguousDataBlocks().ToList();
    ///                         var flashBlocks = device.RequiredFlashBlocksFor(dataBlocks).ToList();
    ///                         if(flashBlocks.Count > 0)
    ///                         {
    ///                             flashBlocks.TryUnlock();
    ///                             flashBlocks.Erase();
    ///                         }
    ///                         dataBlocks.Upload();
    ///                         if(flashBlocks.Count > 0)
    ///                         {
    ///                             flashBlocks.Lock();
    ///                         }
    ///                     }
    ///                 }
    ///             }
    ///         }
    ///     </code>
    /// </example>
    public static class UpgradeApplicationCommanderExtensionMethods
    {
        /// <summary>
        /// Shared static state for every extension method in this class; it must be assigned before
        /// any Select, Flash or Upload style call, or those calls throw a NullReferenceException.
        /// Replacing it redirects all callers in the process at once.
        /// </summary>
        public static IUpgradeApplicationCommanderHelper Commander { get; set; }
        /// <summary>
        /// Used only by IsAuthorisedFor. Like Commander it is process-wide and must be set before
        /// use; a null value makes IsAuthorisedFor throw.
        /// </summary>
        public static IUploadFlow UploadFlow { get; set; }

        /// <summary>
        /// Select the memory device for upgrade. This may require a device specific handshake with
        /// the target.
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.SelectMemoryDevice(Garteno.Protocols.UpgradeApplication.Products.IDevice)"/>.
        /// </summary>
        public static void Select(this IDevice device)
        {
            // Selection must happen before any flash call, because the flash blocks and components
            // are resolved against the device the helper has selected.
            Commander.SelectMemoryDevice(device);
        }

        /// <summary>
        /// Select the memory device for upgrade. This may require a device specific handshake with
        /// the target.
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.TrySelectMemoryDevice(Garteno.Protocols.UpgradeApplication.Products.IDevice)"/>.
        /// </summary>
        public static bool TrySelect(this IDevice device)
        {
            // Returns the helper's result instead of throwing, so the caller can decide whether to
            // go on with the upgrade.
            return Commander.TrySelectMemoryDevice(device);
        }

        /// <summary>
        /// Determine if the component can be flashed to target device. This is dependent on:
        ///   - the device capacity 
        ///   - is the device performing the correct upgrade.
        /// The flash image for a device may contain other components that will be flashed to
        /// another upgrade device.
        /// 
        /// Calls to <see cref="IUploadFlow.AuthoriseUpgrade(Garteno.Protocols.UpgradeApplication.Products.IDevice,Garteno.FirmwareImageParser.IComponent)"/>.
        /// </summary>
        public static bool IsAuthorisedFor(this IComponent component, IDevice device)
        {
            // The argument order here is reversed relative to the extension call, with device
            // first and component second, as AuthoriseUpgrade expects.
            return UploadFlow.AuthoriseUpgrade(device, component);
        }

        /// <summary>
        /// Identify the flash blocks required to upgrade the target device.
        /// If the component is not authorised for upgrade this method will provide
        /// an empty set.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.RequiredFlashBlocks(Garteno.Protocols.UpgradeApplication.Products.IDevice,System.Collections.Generic.IEnumerable{Garteno.FirmwareImageParser.SRecords.IContiguousDataBlock})"/>.
        /// </summary>
        public static IEnumerable<IFlashBlock> RequiredFlashBlocksFor(this IDevice device, IEnumerable<IContiguousDataBlock> contiguousDataBlocks)
        {
             // An empty result means no erasable block overlaps the data, and callers then skip
             // unlock, erase and lock. The class example calls ToList once and reuses that list,
             // because passing a lazy sequence to several calls could evaluate it more than once.
             return Commander.RequiredFlashBlocks(device, contiguousDataBlocks);
        }

        /// <summary>
        /// The flash blocks on device are in a write protected state. Typically this state protects
        /// against firmware updates and must be unlocked to permit upgrade operations to occur.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.FlashUnlock(System.Collections.Generic.IEnumerable{Garteno.Protocols.UpgradeApplication.Products.IFlashBlock})"/>.
        /// </summary>
        public static bool TryUnlock(this IEnumerable<IFlashBlock> flashBlocks)
        {
            // The boolean result is passed through as is. The class example ignores it and erases
            // anyway, so a caller that needs a guaranteed unlock must check this value itself.
            return Commander.FlashUnlock(flashBlocks);
        }

        /// <summary>
        /// The flash block on the device have been erased and are ready for Programming.
        /// The application will reprogram the data blocks derived from the firmware component.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.FlashWriteData(System.Collections.Generic.IEnumerable{Garteno.FirmwareImageParser.SRecords.IContiguousDataBlock})"/>.
        /// </summary>
        public static void Upload(this IEnumerable<IContiguousDataBlock> dataBlocks)
        {
             // Only valid once the blocks covering these addresses have been unlocked and erased;
             // the required order is unlock, erase, write, then lock.
             Commander.FlashWriteData(dataBlocks);
        }

        /// <summary>
        /// The flash block on the device have been erased and are ready for Programming.
        /// The application will compress the data blocks and reprogram the compressed data blocks derived
        /// from the firmware component.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.FlashWriteCompressedData(System.Collections.Generic.IEnumerable{Garteno.FirmwareImageParser.SRecords.IContiguousDataBlock})"/>.
        /// </summary>
        public static bool CompressAndUpload(this IEnumerable<IContiguousDataBlock> dataBlocks)
        {
            // Alternative to Upload with the same ordering rule; unlike Upload it reports success
            // as a boolean.
            return Commander.FlashWriteCompressedData(dataBlocks);
        }

        /// <summary>
        /// Return the firmware components targeted for this device.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.DeviceComponents(Garteno.Protocols.UpgradeApplication.Products.IDevice,System.Collections.Generic.IEnumerable{Garteno.FirmwareImageParser.IFirmwareComponent})"/>.
        /// </summary>
        public static IEnumerable<IFirmwareComponent> TargetedFor(this IEnumerable<IFirmwareComponent> components, IDevice device)
        {
            // Filters a whole image down to the parts for this device, since the image may also
            // carry components meant for other upgrade devices.
            return Commander.DeviceComponents(device, components);
        }

        /// <summary>
        /// Identify the contiguous blocks of data that make up the component.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.ContiguousDataBlocks(Garteno.FirmwareImageParser.IFirmwareComponent)"/>.
        /// </summary>
        public static IEnumerable<IContiguousDataBlock> ContiguousDataBlocks(this IFirmwareComponent component)
        {
            // One component can produce several separate address ranges, and each range is handled
            // as its own data block in the steps that follow.
            return Commander.ContiguousDataBlocks(component);
        }

        /// <summary>
        /// Call to put the flash block on the device into an erase mode.
        /// If the device is unresponsive the operation will be abandoned after a timeout threshold.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.FlashErase(System.Collections.Generic.IEnumerable{Garteno.Protocols.UpgradeApplication.Products.IFlashBlock})"/>.
        /// </summary>
        public static void Erase(this IEnumerable<IFlashBlock> flashBlocks)
        {
            // Must run after unlock and before upload. The blocks passed here should be the same
            // blocks that were unlocked and that will later be locked.
            Commander.FlashErase(flashBlocks);
        }

        /// <summary>
        /// After re-programming a component, set the write protection on the device firmware.
        /// This may have no effect on the device where the underlying device does not support
        /// write protection.
        /// 
        /// Calls to <see cref="IUpgradeApplicationCommanderHelper.FlashLock(System.Collections.Generic.IEnumerable{Garteno.Protocols.UpgradeApplication.Products.IFlashBlock})"/>.
        /// </summary>
        public static void Lock(this IEnumerable<IFlashBlock> flashBlocks)
        {
            // Runs last, after every data block of the component has been uploaded, so that write
            // protection is restored only once the writes are finished.
            Commander.FlashLock(flashBlocks);
        }

        public static bool IsTcpAddress(this string input)
        {
            // The invariant culture keeps the result the same on every machine regardless of the
            // current culture.
            return input.StartsWith("tcp://", StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
