using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using System;
using System.Net;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>
    /// An Otap registration manager for use with a single device.
    /// </summary>
    public class OtapRegistrationManager : IRegistrationStateManager, IAddressResolver, IOtapCapabilityLevelResolver, IDisposable
    {
        #region public constants

        /// <summary>
        /// The fake IpEndpoint that an Otap device registers <see cref="OtapRegistrationManager"/>.<see cref="Resolve"/> with.
        /// </summary>
        public static IPEndPoint FakeIPEndpoint = new IPEndPoint(1L, 1);

        #endregion

        #region private fields

        /// <summary>
        /// Null until a value is cached, and shared by every entity because this manager serves
        /// only one device.
        /// </summary>
        private uint? _mtu;
        /// <summary>
        /// Null until an override is stored. The clear method does not reset it.
        /// </summary>
        private byte? _otapCapabilityLevel;
        /// <summary>
        /// Only ever 0 or 1, because it is flipped with XOR.
        /// </summary>
        private byte _sequenceNumber;

        #endregion

        /// <summary>
        /// Has no effect for <see cref="OtapRegistrationManager"/>.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId" /> whose last known location has been updated.</param>
        public void AllowTransmissions(EntityId entityId)
        {}

        /// <summary>Has no effect for <see cref="OtapRegistrationManager"/>.</summary>
        /// <param name="entityId">An <see cref="uint"/> value identifying the entity.</param>
        /// <param name="reason">A message explaining why the client has been deregistered.</param>
        public void Deregister(uint entityId, string reason)
        {}

        /// <summary>
        /// Attempts to determine the last known location of the entity.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId" /> whose last known location we want to find. Unused.</param>
        /// <returns>The fake <see cref="FakeIPEndpoint"/>.</returns>
        /// <remarks>Does not check entity ids, and always returns the same endpoint.</remarks>
        public IPEndPoint Resolve(EntityId entityId) => FakeIPEndpoint;

        /// <summary>
        /// Attempts to retrieve the maximum transmit unit for the entity.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId" /> whose maximum transmit unit we want to find. Unused.</param>
        /// <returns>The cached <see cref="uint"/> mtu value, or null if no value has previously been cached.</returns>
        /// <remarks>Does not check entity id, and always returns the same value.</remarks>
        public uint? ResolveMaximumTransmissionUnit(EntityId entityId) => _mtu;

        /// <summary>
        /// Allows the controller to correctly stamp the flags field of outbound data packets.
        /// </summary>
        /// <param name="mtu">The mtu that the entity has reported.</param>
        public void CacheMaximumTransmitUnit(uint? mtu) => _mtu = mtu;

        /// <summary>
        /// Attempts to determine the otap capability level for the entity.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId" /> whose otap capability level we want to find. Unused.</param>
        /// <returns>The cached OtapCapabilityLevel, or null if nothing has been previously cached.</returns>
        /// <remarks>Does not check entity id, and always returns the same value.</remarks>
        public byte? ResolveOtapCapabilityLevel(EntityId entityId) => _otapCapabilityLevel;

        /// <summary>
        /// Stores the ability for this class to override the otap capability level.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId"/> whose otap capability level we want to override. Unused.</param>
        /// <param name="otapCapabilityLevel">The otap capabilitylevel.</param>
        /// <remarks>Does not check entity id, and always stores the most recently provided value.</remarks>
        public void OverrideOtapCapabilityLevel(EntityId entityId, byte? otapCapabilityLevel)
            => _otapCapabilityLevel = otapCapabilityLevel;
        /// <inheritdoc/>
        public void ClearOtapCapabilityLevelOverride(EntityId entityId)
        {}

        /// <summary>
        /// Retrieves the sequence number that should be used by the entity.
        /// </summary>
        /// <param name="entityId">The EntityId of the entity. Unused.</param>
        /// <returns>The last toggled sequence number, or 0 if nothing has been toggled or the otap capability level is unknown or below 4.</returns>
        /// <remarks>Does not check whether the EntityId matches, and always returns the latest internal state.</remarks>
        public byte RetrieveSequenceNumber(EntityId entityId) => (byte)(ResolveOtapCapabilityLevel(entityId) >= 4 ? _sequenceNumber : 0);

        /// <summary>
        /// Toggles the sequence number.
        /// </summary>
        /// <param name="entityId">The EntityId of the entity. Unused.</param>
        /// <remarks>Does not check whether the EntityId matches, and always toggles the internal sequence number.</remarks>
        public void ToggleSequenceNumber(EntityId entityId)
        {
            // XOR with 1 alternates the value 0, 1, 0, and so on.
            _sequenceNumber ^= 1;
        }

        /// <summary>
        /// Notifies the registration manager that the entity has been observed.
        /// </summary>
        /// <param name="entityId">A <see cref="EntityId" /> whose last known location has been updated.</param>
        public void UpdateLastSeen(EntityId entityId) { }

        /// <inheritdoc />
        public void StandDownEntity(EntityId entityId) { }

        /// <inheritdoc />
        public void Dispose() { }
    }
}
