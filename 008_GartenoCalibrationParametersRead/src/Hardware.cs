using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Garteno.CalibrationParametersReader.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    /// <summary>
    /// A hardware ID such as "TMAB33-H500" (model, dash, band and option). An ID given shorter, such
    /// as "TMAB33" or "TMAB33-H5", stands for every ID that starts with it; Except children carve
    /// IDs out of it again.
    /// </summary>
    public class HardwareId
    {
        private static readonly Regex ValidId = new Regex(@"^[A-Za-z0-9]+(-[A-Za-z0-9]*)?$");

        public HardwareId(string id)
        {
            RawId = id ?? string.Empty;
            Excepts = new List<HardwareId>();
        }

        public string RawId { get; }

        /// <summary>IDs (Except elements) that this ID does not include.</summary>
        public IList<HardwareId> Excepts { get; }

        public virtual ValidationResult Validate(string errorTemplate)
        {
            var message = new StringBuilder();
            if (!ValidId.IsMatch(RawId))
            {
                message.AppendLine(string.Format(errorTemplate, string.Format(Resources.HardwareId_IsNotValid, RawId)));
            }

            foreach (var except in Excepts)
            {
                if (!ValidId.IsMatch(except.RawId))
                {
                    message.AppendLine(string.Format(errorTemplate, string.Format(Resources.HardwareId_IsNotValid, except.RawId)));
                }
                else if (!IdStartsWith(except.RawId, RawId))
                {
                    message.AppendLine(string.Format(errorTemplate, string.Format(Resources.Except_NotContainedByParentHardware_, except.RawId, RawId)));
                }
            }

            return new ValidationResult(message.Length == 0, message.ToString().TrimEnd());
        }

        /// <summary>
        /// Two IDs overlap when one contains the other.
        /// </summary>
        public virtual ValidationResult ValidateNonOverlapping(HardwareId other)
        {
            if (IdsOverlap(other))
            {
                return ValidationResult.Failure(string.Format(Resources.HardwareIds_And_AreOverlapping, RawId, other.RawId));
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// True when every ID this one stands for is also one that <paramref name="other"/> stands for.
        /// </summary>
        public bool IsContainedBy(HardwareId other)
        {
            return IdStartsWith(RawId, other.RawId) && !other.Excepts.Any(IsContainedBy);
        }

        public virtual bool HasPointerTo(Parameter paramter)
        {
            return false;
        }

        protected bool IdsOverlap(HardwareId other)
        {
            return IsContainedBy(other) || other.IsContainedBy(this);
        }

        private static bool IdStartsWith(string id, string prefix)
        {
            return id.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            var other = obj as HardwareId;
            return other != null && other.GetType() == GetType()
                && string.Equals(RawId, other.RawId, StringComparison.OrdinalIgnoreCase)
                && new HashSet<string>(Excepts.Select(e => e.RawId.ToUpperInvariant())).SetEquals(other.Excepts.Select(e => e.RawId.ToUpperInvariant()));
        }

        public override int GetHashCode()
        {
            return RawId.ToUpperInvariant().GetHashCode();
        }

        public override string ToString()
        {
            return RawId;
        }
    }

    /// <summary>
    /// A hardware ID over a range of hardware versions, both ends included.
    /// </summary>
    public class Hardware : HardwareId
    {
        public Hardware(string id, uint versionStart, uint versionStop) : base(id)
        {
            VersionStart = versionStart;
            VersionStop = versionStop;
        }

        public uint VersionStart { get; }
        public uint VersionStop { get; }

        public bool IsContainedBy(Hardware other)
        {
            return base.IsContainedBy(other) && VersionStart >= other.VersionStart && VersionStop <= other.VersionStop;
        }

        /// <summary>
        /// True when the given ID at the given version is one this hardware stands for.
        /// </summary>
        public bool Contains(string hardwareId, uint version)
        {
            return new Hardware(hardwareId, version, version).IsContainedBy(this);
        }

        public bool VersionsOverlap(Hardware other)
        {
            return VersionStart <= other.VersionStop && other.VersionStart <= VersionStop;
        }

        public override ValidationResult ValidateNonOverlapping(HardwareId other)
        {
            var hardware = other as Hardware;
            if (hardware == null)
            {
                return base.ValidateNonOverlapping(other);
            }

            if (!IdsOverlap(hardware) || !VersionsOverlap(hardware))
            {
                return ValidationResult.Success();
            }

            if (!string.Equals(RawId, hardware.RawId, StringComparison.OrdinalIgnoreCase))
            {
                return ValidationResult.Failure(string.Format(Resources.HardwareIds_And_AreOverlapping, RawId, hardware.RawId));
            }

            if (VersionStart == hardware.VersionStart && VersionStop == hardware.VersionStop)
            {
                return ValidationResult.Failure(string.Format(Resources.DuplicateHardwareId_, RawId));
            }

            return ValidationResult.Failure(string.Format(Resources.Hardware_HasOverlappingVersionNumbers_Dash__Dash_,
                RawId, VersionStart, VersionStop, hardware.VersionStart, hardware.VersionStop));
        }

        public override bool Equals(object obj)
        {
            var other = obj as Hardware;
            return base.Equals(obj) && VersionStart == other.VersionStart && VersionStop == other.VersionStop;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ (int)VersionStart ^ ((int)VersionStop << 16);
        }

        public override string ToString()
        {
            return string.Format("{0} {1}-{2}", RawId, VersionStart, VersionStop);
        }
    }
}
