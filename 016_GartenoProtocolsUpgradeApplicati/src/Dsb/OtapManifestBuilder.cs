using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zlib;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Properties;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Utilities.Standard;
using FirmwareComponent = Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options.FirmwareComponent;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Generates an OTAP manifest for the given site, device set, and software archive</summary>
    public class OtapManifestBuilder
    {
        /// <summary>
        /// The largest piece a component is split into: 2^20 = 1,048,576 bytes. A 2,500,000 byte
        /// component becomes three pieces of 1,048,576, 1,048,576 and 402,848 bytes. It is settable
        /// so a smaller size can be used.
        /// </summary>
        internal static int MaxPatchSize { get; set; } = (int) Math.Pow(2, 20);

        /// <summary>
        /// The manifest always takes SUFI 0; patch numbering therefore starts at 1.
        /// </summary>
        internal const uint ManifestSufi = 0u;

        /// <summary>
        /// Creates a mock OTAP manifest.
        /// </summary>
        /// <remarks>
        /// This overload generates a manifest that corresponds with no patch files. This is useful for test 
        /// purposes where the details of the manifest contents aren't important.
        /// </remarks>
        /// <param name="report">A system configuration object, which supplies at least one device object.</param>
        /// <param name="options">Additional options to be added to the manifest file.</param>
        /// <returns>One manifest file.</returns>
        public IEnumerable<OtapPatchInfo> Build(SystemConfigurationReport report, IEnumerable<ManifestOptionField> options)
        {
            ManifestFile manifest = new ManifestFile();
            // The manifest format follows the first device only; this throws if the report has no
            // devices.
            manifest.SetFormatIdFromOtapVersion(report.Devices.First().OtapCapabilityLevel);

            foreach (ManifestOptionField opt in options)
            {
                manifest.AppendOption(opt);
            }

            // The post condition is appended last, after the caller's options.
            manifest.AppendOption(new PostConditions { Mode = PostMode.Firmware});

            return new[] { new OtapPatchInfo(ManifestSufi, manifest.ToArray(), "Manifest") };
        }

        /// <summary>
        /// Creates an OTAP manifest for the given site configuration, device set, and software archive.
        /// </summary>
        /// <param name="report">A system configuration object, which supplies at least one device object.</param>
        /// <param name="archive">An object that parses a DCCS archive file and obtains its contents.</param>
        /// <param name="replace">Generate an OTAP manifest and patch files that replace firmware regardless of version. If false, then skips devices where the existing firmware already matches.</param>
        /// <returns>One manifest file and several additional patch files, where each file has a <see cref="OtapPatchInfo"/> representation.</returns>
        /// <exception cref="ArgumentException">If the SystemConfigurationReport does not report any devices.</exception>
        public IEnumerable<OtapPatchInfo> Build(SystemConfigurationReport report, IFirmwareArchive archive, bool replace)
            => BuildInternal(report, archive, replace).Item2;

        /// <summary>Builds the OTAP manifest and the patch files it refers to.</summary>
        /// <returns>The Otap manifest and list of Otap Patch info</returns>
        internal static (ManifestFile, IList<OtapPatchInfo>) BuildInternal(SystemConfigurationReport report, IFirmwareArchive archive, bool replace)
        {
            // Checked before any work, because the format id below is read from the first device.
            if (!report.Devices.Any())
                throw new ArgumentException("No devices reported, cannot create manifest.");

            ManifestFile manifest = new ManifestFile();
            manifest.SetFormatIdFromOtapVersion(report.Devices.First().OtapCapabilityLevel);

            var smfOption = new SufiList();
            manifest.AppendOption(smfOption);
            List<OtapPatchInfo> otapPatchInfos = new List<OtapPatchInfo>();
            // The key is the bundle's hash array, and a byte[] key compares by reference. Two
            // equal hashes held in different arrays therefore count as different bundles.
            Dictionary<byte[], byte> bundleRef = new Dictionary<byte[], byte>();
            // A byte counter, so more than 256 distinct bundles would wrap back to 0.
            byte bundleCount = 0;

            // Recall that SUFI 0 references the manifest, so we skip that for the patches.
            byte currentSufi = 1;


            // For each device on the site:
            // - If there is a bundle available:
            //   - If the bundle previously added to the manifest:
            //     - Add a firmware assignment to the manifest
            //   - Else:
            //     - Add a firmware assignment to the manifest
            //     - Add authorisation to the manifest
            //     - Add the manifest for the bundle
            //     - For each component in the manifest:
            //       - Break the content into pieces if necessary
            //       - For each piece
            //         - Add an appropriate file to the patch files
            //         - Add a patch option to the manifest
            // - Add a post condition to the end of the manifest
            // - Insert the manifest at the start of the file list

            foreach (DeviceFields device in report.Devices.Where(d=>!d.UnsupportedDevice))
            {
                // Bundle files are shared by every device matching the bundle, so compression is
                // used only when all supported devices are at capability level 4 or above.
                bool canCompress = report.Devices.Where(d => !d.UnsupportedDevice).All(d => d.OtapCapabilityLevel >= 4);

                var bundleResult = archive.FindMatchingBundle(device.HardwaredId, device.MinimumHardwareCompatibilityLevel, device.BundleVariant, device.VersionFamily);
                // A device with no matching bundle aborts the whole build rather than being
                // skipped.
                if (!bundleResult.Successful)
                    throw new OtapException(Resources.NoMatchingBundle + Environment.NewLine + Environment.NewLine + "(" + bundleResult.ErrorMessage + ")");
                var bundle = bundleResult.Result;

                // The device already runs this bundle, so it gets no assignment and no files.
                if (!replace && bundle.IsHashMatch(device.BundleId))
                {
                    continue;
                }

                bool alreadyUpdatedBundle = true;
                if (!bundleRef.TryGetValue(bundle.Hash, out byte bundleId))
                {
                    alreadyUpdatedBundle = false;
                    bundleRef.Add(bundle.Hash, bundleCount);
                    bundleId = bundleCount;
                    ++bundleCount;
                }
                // File references are one less than the SUFI, so the bundle manifest at
                // currentSufi is referred to as currentSufi - 1.
                UpdateManifestForBundle(manifest, bundleId, device.DeviceId, GetFileReference(currentSufi), bundle, alreadyUpdatedBundle);

                if (!alreadyUpdatedBundle)
                {
                    // Manifest is a patch, and this helps us make the manifest components match up 
                    // with the transfer patch components. Unfortunate.
                    byte componentCount = 0;
                    // The bundle manifest takes currentSufi itself and is never compressed. Each
                    // component piece then takes the next SUFI.
                    AddFile(otapPatchInfos, smfOption, false, currentSufi, bundle.ManifestContent, "Bundle Manifest");

                    foreach (var component in bundle.Components)
                    {
                        ++componentCount;
                        int startIndex = 0;
                        byte[] componentContent = component.AllContent;
                        int count = componentContent.Length;
                        byte partIndex = 0;
                        uint fragmentOffset = 0;
                        // Used only to label the pieces. For example, 2,500,000 / 1,048,576 rounds
                        // up to 3.
                        int parts = (int)Math.Ceiling((double) count / MaxPatchSize);

                            while (count > 0)
                        {
                            ++currentSufi;
                            int length = Math.Min(count, MaxPatchSize);
                            // Skip and Take walk the array from its start for each piece, so the
                            // cost grows with the component's size.
                            byte[] partBytes = componentContent.Skip(startIndex).Take(length).ToArray();
                            startIndex += length;
                            count -= length;
                            string partInfo = parts > 1 ? $" (Part {partIndex + 1}/{parts})" : string.Empty;
                            AddFile(otapPatchInfos, smfOption, canCompress, currentSufi, partBytes, component.Id + partInfo);
                            // Every piece gets its own manifest entry, even when AddFile drops it
                            // as a duplicate. Such an entry still points at its own SUFI.
                            manifest.AppendOption(new FirmwareComponent((int)manifest.FormatId)
                                                  {
                                                      Bundle = bundleRef[bundle.Hash],
                                                      ComponentId = componentCount,
                                                      FragmentIndex = partIndex,
                                                      FragmentOffset = fragmentOffset,
                                                      FileReference = GetFileReference(currentSufi)
                                                  });
                            ++partIndex;
                            // The offset is the uncompressed position of the next piece, advancing
                            // by the full patch size.
                            fragmentOffset += (uint)MaxPatchSize;
                        }
                    }
                    // Neither increment is read afterwards for the components. currentSufi moves
                    // one past the last piece, so the next bundle manifest does not reuse a SUFI.
                    ++componentCount;
                    ++currentSufi;

                }
            }

            manifest.AppendOption(new PostConditions { Mode = PostMode.Firmware });
            // When every device is skipped, the list stays empty and no manifest file is returned,
            // although the manifest is still built.
            if (otapPatchInfos.Any())
            {
                // The manifest is serialized only after every option has been appended, and is
                // placed first in the list.
                otapPatchInfos.Insert(0, new OtapPatchInfo(ManifestSufi, manifest.ToArray(), "Manifest"));
            }

            return (manifest, otapPatchInfos);
        }

        /// <summary>
        /// Maps a SUFI to its file reference. SUFI 0 would wrap to 255, which cannot happen because
        /// patch SUFIs start at 1.
        /// </summary>
        private static byte GetFileReference(byte currentSufi) => (byte)(currentSufi - 1);

        private static void AddFile(List<OtapPatchInfo> patches, SufiList sufiListOption, bool canCompress, byte currentSufi, byte[] data, string name)
        {
            SufiFormat format = SufiFormat.Uncompressed;
            if (canCompress)
            {
                var compressedData = CompressData(data);
                // Compressed data is kept only when it is strictly smaller; otherwise the original
                // bytes are sent and marked uncompressed.
                if (compressedData.Length < data.Length)
                {
                    format = SufiFormat.Compressed;
                    data = compressedData;
                }
            }

            var patchInfo = new OtapPatchInfo(currentSufi, data, name);

            // Content identical to a patch already added is dropped, and no SUFI entry is listed
            // for it, which leaves a gap in the SUFI numbering.
            if (!patches.Any(p => p.Hash == patchInfo.Hash))
            {
                patches.Add(patchInfo);
                sufiListOption.Add(new SufiField
                {
                    Sufi = currentSufi,
                    Format = format,
                    Size = (uint)data.Length
                });
            }
        }

        private static void UpdateManifestForBundle(ManifestFile manifest, byte bundleIndex, byte deviceId, byte manifestFileReference, IBundle bundle, bool bundleAlreadyPresent)
        {
            // Each device needs its own assignment, even when its bundle was already described.
            manifest.AppendOption(new FirmwareAssignment { Bundle = bundleIndex, DeviceId = deviceId });

            if (bundleAlreadyPresent)
                return;

            // The hash authorisation always comes before any signatures, and all of them refer to
            // the bundle manifest file.
            manifest.AppendOption(new SufiAuthorisation
            {
                Type = AuthorisationType.Hash,
                FileReference = manifestFileReference,
                Hash = bundle.Hash
            });
            foreach (var authorisation in bundle.Authorisation)
            {
                // The algorithm name is matched without dashes and without regard to case. Any
                // name that does not match aborts the build.
                if (!Enum.TryParse(authorisation.Algorithm.Replace("-", string.Empty), true, out DsaAlgorithmId supportedAlgorithmId))
                    throw new OtapException(Resources.UnsupportedSignatureAlgorithm);

                var sufiAuth = new SufiAuthorisation
                {
                    Type = AuthorisationType.DsaSignature,
                    FileReference = manifestFileReference
                };
                sufiAuth.DsaAuthorisation.AlgorithmId = supportedAlgorithmId;
                sufiAuth.DsaAuthorisation.KeyId = authorisation.KeyId;
                sufiAuth.DsaAuthorisation.Signature = authorisation.Signature;
                manifest.AppendOption(sufiAuth);
            }
            // Component 0 is the bundle manifest itself. Real components are numbered from 1 in
            // the build loop.
            manifest.AppendOption(new FirmwareComponent((int)manifest.FormatId)
                                  {
                                      Bundle = bundleIndex,
                                      ComponentId = 0,
                                      FileReference = manifestFileReference
                                  });
        }

        internal static byte[] CompressData(byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                // leaveOpen is true, so disposing the deflate stream flushes the final block while
                // the memory stream can still be read.
                using (var ds = new DeflateStream(ms, CompressionMode.Compress, CompressionLevel.BestCompression, true))
                {
                    ds.BufferSize = 32768;
                    ds.Write(data, 0, data.Length);
                }
                // Read only after the deflate stream is disposed; reading earlier would return
                // truncated data.
                return ms.ToArray();
            }
        }
    }
}
