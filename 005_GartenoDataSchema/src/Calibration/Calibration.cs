/*
 * Gives one entry point to the calibration tables of a single database partition, with one public
 * property per table wrapper. Each wrapper is built from the partition given to the constructor
 * the first time its property is read, then kept in a private backing field. Every later read
 * returns that same object, and tables that are never read are never built. All wrappers share the
 * one stored partition, and the only call order needed is to construct this object before reading
 * any property.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Besides storing the partition, the class has only the cached wrapper properties. None of
    /// them has a setter, so code outside the class cannot replace a wrapper once it has been
    /// created.
    /// </summary>
    public class Calibration : IDataSchemaPartition
    {
        /// <summary>
        /// This is the one partition handed to every wrapper this object builds. Because it is
        /// readonly, every wrapper created during this object's lifetime points at the same
        /// partition.
        /// </summary>
        private readonly IDbPartition _partition;

        /// <summary>
        /// There is no null check here; the partition is only stored. It first reaches a wrapper
        /// constructor when that wrapper's property is read, so any problem with it shows up at
        /// that read, not at construction.
        /// </summary>
        public Calibration(IDbPartition partition)
        {
            _partition = partition;
        }

        /// <summary>
        /// Backing field for the configurations wrapper, where null means it has not been built
        /// yet. Every property below follows the same pattern with its own field.
        /// </summary>
        private DSDBM_CONFIGURATIONS _DSDBM_CONFIGURATIONS;
        public DSDBM_CONFIGURATIONS DSDBM_CONFIGURATIONS
        {
            // The assignment inside the conditional evaluates to the new instance, so the first
            // read both stores and returns it. For example, the first read finds null, builds the
            // wrapper from _partition and caches it, and the second read skips construction and
            // returns the cached reference. Without the assignment, each read would rebuild the
            // wrapper and rerun the GetField lookups that the shown wrappers do in their
            // constructors.
            get { return (_DSDBM_CONFIGURATIONS == null) ? _DSDBM_CONFIGURATIONS = new DSDBM_CONFIGURATIONS(_partition) : _DSDBM_CONFIGURATIONS; } 
        }
        private DSDBM_CAL_TRANSMITTER_POWER_LEVELS _DSDBM_CAL_TRANSMITTER_POWER_LEVELS;
        public DSDBM_CAL_TRANSMITTER_POWER_LEVELS DSDBM_CAL_TRANSMITTER_POWER_LEVELS
        {
            // Building this wrapper runs the three GetField lookups in its constructor. Because of
            // the cache, they run once per Calibration instance rather than once per read.
            get { return (_DSDBM_CAL_TRANSMITTER_POWER_LEVELS == null) ? _DSDBM_CAL_TRANSMITTER_POWER_LEVELS = new DSDBM_CAL_TRANSMITTER_POWER_LEVELS(_partition) : _DSDBM_CAL_TRANSMITTER_POWER_LEVELS; } 
        }
        private DSDBM_CAL_TRANSMITTER _DSDBM_CAL_TRANSMITTER;
        public DSDBM_CAL_TRANSMITTER DSDBM_CAL_TRANSMITTER
        {
            get { return (_DSDBM_CAL_TRANSMITTER == null) ? _DSDBM_CAL_TRANSMITTER = new DSDBM_CAL_TRANSMITTER(_partition) : _DSDBM_CAL_TRANSMITTER; } 
        }
        private DSDBM_CAL_RECEIVER _DSDBM_CAL_RECEIVER;
        public DSDBM_CAL_RECEIVER DSDBM_CAL_RECEIVER
        {
            get { return (_DSDBM_CAL_RECEIVER == null) ? _DSDBM_CAL_RECEIVER = new DSDBM_CAL_RECEIVER(_partition) : _DSDBM_CAL_RECEIVER; } 
        }
        private DSDBM_CAL_FREQUENCY_GENERATION _DSDBM_CAL_FREQUENCY_GENERATION;
        public DSDBM_CAL_FREQUENCY_GENERATION DSDBM_CAL_FREQUENCY_GENERATION
        {
            get { return (_DSDBM_CAL_FREQUENCY_GENERATION == null) ? _DSDBM_CAL_FREQUENCY_GENERATION = new DSDBM_CAL_FREQUENCY_GENERATION(_partition) : _DSDBM_CAL_FREQUENCY_GENERATION; } 
        }
        private DSDBM_CAL_FREQUENCY_GENERATION_2 _DSDBM_CAL_FREQUENCY_GENERATION_2;
        public DSDBM_CAL_FREQUENCY_GENERATION_2 DSDBM_CAL_FREQUENCY_GENERATION_2
        {
            // This is a separate type from the wrapper above, with its own backing field and
            // cache. Reading one of the two properties never builds the other.
            get { return (_DSDBM_CAL_FREQUENCY_GENERATION_2 == null) ? _DSDBM_CAL_FREQUENCY_GENERATION_2 = new DSDBM_CAL_FREQUENCY_GENERATION_2(_partition) : _DSDBM_CAL_FREQUENCY_GENERATION_2; } 
        }
        private DSDBM_CAL_BANDWIDTH _DSDBM_CAL_BANDWIDTH;
        public DSDBM_CAL_BANDWIDTH DSDBM_CAL_BANDWIDTH
        {
            get { return (_DSDBM_CAL_BANDWIDTH == null) ? _DSDBM_CAL_BANDWIDTH = new DSDBM_CAL_BANDWIDTH(_partition) : _DSDBM_CAL_BANDWIDTH; } 
        }
        private DSDBM_CAL_APP_DETAILS _DSDBM_CAL_APP_DETAILS;
        public DSDBM_CAL_APP_DETAILS DSDBM_CAL_APP_DETAILS
        {
            get { return (_DSDBM_CAL_APP_DETAILS == null) ? _DSDBM_CAL_APP_DETAILS = new DSDBM_CAL_APP_DETAILS(_partition) : _DSDBM_CAL_APP_DETAILS; } 
        }
        private DSDBM_CAL_SIGNALLING _DSDBM_CAL_SIGNALLING;
        public DSDBM_CAL_SIGNALLING DSDBM_CAL_SIGNALLING
        {
            get { return (_DSDBM_CAL_SIGNALLING == null) ? _DSDBM_CAL_SIGNALLING = new DSDBM_CAL_SIGNALLING(_partition) : _DSDBM_CAL_SIGNALLING; } 
        }
        private DSDBM_CAL_AD6521 _DSDBM_CAL_AD6521;
        public DSDBM_CAL_AD6521 DSDBM_CAL_AD6521
        {
            get { return (_DSDBM_CAL_AD6521 == null) ? _DSDBM_CAL_AD6521 = new DSDBM_CAL_AD6521(_partition) : _DSDBM_CAL_AD6521; } 
        }
        private DSDBM_CAL_BIRDIE _DSDBM_CAL_BIRDIE;
        public DSDBM_CAL_BIRDIE DSDBM_CAL_BIRDIE
        {
            get { return (_DSDBM_CAL_BIRDIE == null) ? _DSDBM_CAL_BIRDIE = new DSDBM_CAL_BIRDIE(_partition) : _DSDBM_CAL_BIRDIE; } 
        }
        private DSDBM_CAL_AUDIO _DSDBM_CAL_AUDIO;
        public DSDBM_CAL_AUDIO DSDBM_CAL_AUDIO
        {
            get { return (_DSDBM_CAL_AUDIO == null) ? _DSDBM_CAL_AUDIO = new DSDBM_CAL_AUDIO(_partition) : _DSDBM_CAL_AUDIO; } 
        }
        private DSDBM_CAL_MANDOWN _DSDBM_CAL_MANDOWN;
        public DSDBM_CAL_MANDOWN DSDBM_CAL_MANDOWN
        {
            get { return (_DSDBM_CAL_MANDOWN == null) ? _DSDBM_CAL_MANDOWN = new DSDBM_CAL_MANDOWN(_partition) : _DSDBM_CAL_MANDOWN; } 
        }
        private DSDBM_CAL_RAMP_PROFILES_ASSOCIATION _DSDBM_CAL_RAMP_PROFILES_ASSOCIATION;
        public DSDBM_CAL_RAMP_PROFILES_ASSOCIATION DSDBM_CAL_RAMP_PROFILES_ASSOCIATION
        {
            // The association wrapper and the ramp profiles wrapper below are built independently.
            // Reading this property does not create the profiles wrapper, and the profiles wrapper
            // does not create this one.
            get { return (_DSDBM_CAL_RAMP_PROFILES_ASSOCIATION == null) ? _DSDBM_CAL_RAMP_PROFILES_ASSOCIATION = new DSDBM_CAL_RAMP_PROFILES_ASSOCIATION(_partition) : _DSDBM_CAL_RAMP_PROFILES_ASSOCIATION; } 
        }
        private DSDBM_CAL_RAMP_PROFILES _DSDBM_CAL_RAMP_PROFILES;
        public DSDBM_CAL_RAMP_PROFILES DSDBM_CAL_RAMP_PROFILES
        {
            get { return (_DSDBM_CAL_RAMP_PROFILES == null) ? _DSDBM_CAL_RAMP_PROFILES = new DSDBM_CAL_RAMP_PROFILES(_partition) : _DSDBM_CAL_RAMP_PROFILES; } 
        }
        private DSDBM_CAL_EVVETIA _DSDBM_CAL_EVVETIA;
        public DSDBM_CAL_EVVETIA DSDBM_CAL_EVVETIA
        {
            get { return (_DSDBM_CAL_EVVETIA == null) ? _DSDBM_CAL_EVVETIA = new DSDBM_CAL_EVVETIA(_partition) : _DSDBM_CAL_EVVETIA; } 
        }
        private DSDBM_CAL_DIGITAL_BAND_INFO _DSDBM_CAL_DIGITAL_BAND_INFO;
        public DSDBM_CAL_DIGITAL_BAND_INFO DSDBM_CAL_DIGITAL_BAND_INFO
        {
            get { return (_DSDBM_CAL_DIGITAL_BAND_INFO == null) ? _DSDBM_CAL_DIGITAL_BAND_INFO = new DSDBM_CAL_DIGITAL_BAND_INFO(_partition) : _DSDBM_CAL_DIGITAL_BAND_INFO; } 
        }
        /// <summary>
        /// From here on, each PCA item wrapper is again its own type with its own cache field, and
        /// each read creates at most that one wrapper. Whichever of these a caller touches, they
        /// all receive the same _partition.
        /// </summary>
        private DSDBM_PCA_ITEM_1090 _DSDBM_PCA_ITEM_1090;
        public DSDBM_PCA_ITEM_1090 DSDBM_PCA_ITEM_1090
        {
            get { return (_DSDBM_PCA_ITEM_1090 == null) ? _DSDBM_PCA_ITEM_1090 = new DSDBM_PCA_ITEM_1090(_partition) : _DSDBM_PCA_ITEM_1090; } 
        }
        private DSDBM_PCA_ITEM_1091 _DSDBM_PCA_ITEM_1091;
        public DSDBM_PCA_ITEM_1091 DSDBM_PCA_ITEM_1091
        {
            get { return (_DSDBM_PCA_ITEM_1091 == null) ? _DSDBM_PCA_ITEM_1091 = new DSDBM_PCA_ITEM_1091(_partition) : _DSDBM_PCA_ITEM_1091; } 
        }
        private DSDBM_PCA_ITEM_1092 _DSDBM_PCA_ITEM_1092;
        public DSDBM_PCA_ITEM_1092 DSDBM_PCA_ITEM_1092
        {
            get { return (_DSDBM_PCA_ITEM_1092 == null) ? _DSDBM_PCA_ITEM_1092 = new DSDBM_PCA_ITEM_1092(_partition) : _DSDBM_PCA_ITEM_1092; } 
        }
        private DSDBM_PCA_ITEM_1093 _DSDBM_PCA_ITEM_1093;
        public DSDBM_PCA_ITEM_1093 DSDBM_PCA_ITEM_1093
        {
            get { return (_DSDBM_PCA_ITEM_1093 == null) ? _DSDBM_PCA_ITEM_1093 = new DSDBM_PCA_ITEM_1093(_partition) : _DSDBM_PCA_ITEM_1093; } 
        }
        private DSDBM_PCA_ITEM_1094 _DSDBM_PCA_ITEM_1094;
        public DSDBM_PCA_ITEM_1094 DSDBM_PCA_ITEM_1094
        {
            get { return (_DSDBM_PCA_ITEM_1094 == null) ? _DSDBM_PCA_ITEM_1094 = new DSDBM_PCA_ITEM_1094(_partition) : _DSDBM_PCA_ITEM_1094; } 
        }
        private DSDBM_PCA_ITEM_1095 _DSDBM_PCA_ITEM_1095;
        public DSDBM_PCA_ITEM_1095 DSDBM_PCA_ITEM_1095
        {
            get { return (_DSDBM_PCA_ITEM_1095 == null) ? _DSDBM_PCA_ITEM_1095 = new DSDBM_PCA_ITEM_1095(_partition) : _DSDBM_PCA_ITEM_1095; } 
        }
        private DSDBM_PCA_ITEM_1096 _DSDBM_PCA_ITEM_1096;
        public DSDBM_PCA_ITEM_1096 DSDBM_PCA_ITEM_1096
        {
            get { return (_DSDBM_PCA_ITEM_1096 == null) ? _DSDBM_PCA_ITEM_1096 = new DSDBM_PCA_ITEM_1096(_partition) : _DSDBM_PCA_ITEM_1096; } 
        }
        private DSDBM_PCA_ITEM_1097 _DSDBM_PCA_ITEM_1097;
        public DSDBM_PCA_ITEM_1097 DSDBM_PCA_ITEM_1097
        {
            get { return (_DSDBM_PCA_ITEM_1097 == null) ? _DSDBM_PCA_ITEM_1097 = new DSDBM_PCA_ITEM_1097(_partition) : _DSDBM_PCA_ITEM_1097; } 
        }
        private DSDBM_PCA_ITEM_1098 _DSDBM_PCA_ITEM_1098;
        public DSDBM_PCA_ITEM_1098 DSDBM_PCA_ITEM_1098
        {
            get { return (_DSDBM_PCA_ITEM_1098 == null) ? _DSDBM_PCA_ITEM_1098 = new DSDBM_PCA_ITEM_1098(_partition) : _DSDBM_PCA_ITEM_1098; } 
        }
        private DSDBM_PCA_ITEM_1099 _DSDBM_PCA_ITEM_1099;
        public DSDBM_PCA_ITEM_1099 DSDBM_PCA_ITEM_1099
        {
            get { return (_DSDBM_PCA_ITEM_1099 == null) ? _DSDBM_PCA_ITEM_1099 = new DSDBM_PCA_ITEM_1099(_partition) : _DSDBM_PCA_ITEM_1099; } 
        }
        /// <summary>
        /// The number each wrapper passes to its base is set inside that wrapper's own constructor,
        /// not here. The two shown wrappers pass 40 and 0, so this class only supplies the
        /// partition.
        /// </summary>
        private DSDBM_PCA_ITEM_1200 _DSDBM_PCA_ITEM_1200;
        public DSDBM_PCA_ITEM_1200 DSDBM_PCA_ITEM_1200
        {
            get { return (_DSDBM_PCA_ITEM_1200 == null) ? _DSDBM_PCA_ITEM_1200 = new DSDBM_PCA_ITEM_1200(_partition) : _DSDBM_PCA_ITEM_1200; } 
        }
        private DSDBM_PCA_ITEM_1201 _DSDBM_PCA_ITEM_1201;
        public DSDBM_PCA_ITEM_1201 DSDBM_PCA_ITEM_1201
        {
            get { return (_DSDBM_PCA_ITEM_1201 == null) ? _DSDBM_PCA_ITEM_1201 = new DSDBM_PCA_ITEM_1201(_partition) : _DSDBM_PCA_ITEM_1201; } 
        }
        private DSDBM_PCA_ITEM_1202 _DSDBM_PCA_ITEM_1202;
        public DSDBM_PCA_ITEM_1202 DSDBM_PCA_ITEM_1202
        {
            get { return (_DSDBM_PCA_ITEM_1202 == null) ? _DSDBM_PCA_ITEM_1202 = new DSDBM_PCA_ITEM_1202(_partition) : _DSDBM_PCA_ITEM_1202; } 
        }
        private DSDBM_PCA_ITEM_1203 _DSDBM_PCA_ITEM_1203;
        public DSDBM_PCA_ITEM_1203 DSDBM_PCA_ITEM_1203
        {
            get { return (_DSDBM_PCA_ITEM_1203 == null) ? _DSDBM_PCA_ITEM_1203 = new DSDBM_PCA_ITEM_1203(_partition) : _DSDBM_PCA_ITEM_1203; } 
        }
        private DSDBM_PCA_ITEM_1204 _DSDBM_PCA_ITEM_1204;
        public DSDBM_PCA_ITEM_1204 DSDBM_PCA_ITEM_1204
        {
            get { return (_DSDBM_PCA_ITEM_1204 == null) ? _DSDBM_PCA_ITEM_1204 = new DSDBM_PCA_ITEM_1204(_partition) : _DSDBM_PCA_ITEM_1204; } 
        }
        private DSDBM_PCA_ITEM_1205 _DSDBM_PCA_ITEM_1205;
        public DSDBM_PCA_ITEM_1205 DSDBM_PCA_ITEM_1205
        {
            get { return (_DSDBM_PCA_ITEM_1205 == null) ? _DSDBM_PCA_ITEM_1205 = new DSDBM_PCA_ITEM_1205(_partition) : _DSDBM_PCA_ITEM_1205; } 
        }
        private DSDBM_PCA_ITEM_1206 _DSDBM_PCA_ITEM_1206;
        public DSDBM_PCA_ITEM_1206 DSDBM_PCA_ITEM_1206
        {
            get { return (_DSDBM_PCA_ITEM_1206 == null) ? _DSDBM_PCA_ITEM_1206 = new DSDBM_PCA_ITEM_1206(_partition) : _DSDBM_PCA_ITEM_1206; } 
        }
        private DSDBM_PCA_ITEM_1207 _DSDBM_PCA_ITEM_1207;
        public DSDBM_PCA_ITEM_1207 DSDBM_PCA_ITEM_1207
        {
            get { return (_DSDBM_PCA_ITEM_1207 == null) ? _DSDBM_PCA_ITEM_1207 = new DSDBM_PCA_ITEM_1207(_partition) : _DSDBM_PCA_ITEM_1207; } 
        }
        private DSDBM_PCA_ITEM_1208 _DSDBM_PCA_ITEM_1208;
        public DSDBM_PCA_ITEM_1208 DSDBM_PCA_ITEM_1208
        {
            get { return (_DSDBM_PCA_ITEM_1208 == null) ? _DSDBM_PCA_ITEM_1208 = new DSDBM_PCA_ITEM_1208(_partition) : _DSDBM_PCA_ITEM_1208; } 
        }
        private DSDBM_PCA_ITEM_1209 _DSDBM_PCA_ITEM_1209;
        public DSDBM_PCA_ITEM_1209 DSDBM_PCA_ITEM_1209
        {
            get { return (_DSDBM_PCA_ITEM_1209 == null) ? _DSDBM_PCA_ITEM_1209 = new DSDBM_PCA_ITEM_1209(_partition) : _DSDBM_PCA_ITEM_1209; } 
        }
        private DSDBM_PCA_ITEM_1210 _DSDBM_PCA_ITEM_1210;
        public DSDBM_PCA_ITEM_1210 DSDBM_PCA_ITEM_1210
        {
            get { return (_DSDBM_PCA_ITEM_1210 == null) ? _DSDBM_PCA_ITEM_1210 = new DSDBM_PCA_ITEM_1210(_partition) : _DSDBM_PCA_ITEM_1210; } 
        }
        private DSDBM_PCA_ITEM_1211 _DSDBM_PCA_ITEM_1211;
        public DSDBM_PCA_ITEM_1211 DSDBM_PCA_ITEM_1211
        {
            get { return (_DSDBM_PCA_ITEM_1211 == null) ? _DSDBM_PCA_ITEM_1211 = new DSDBM_PCA_ITEM_1211(_partition) : _DSDBM_PCA_ITEM_1211; } 
        }
        private DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS _DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS;
        public DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS
        {
            // This is the last property, and it uses the same lazy pattern. No backing field is
            // ever set back to null, so every wrapper that has been built stays reachable for as
            // long as this Calibration object is.
            get { return (_DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS == null) ? _DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS = new DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS(_partition) : _DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS; } 
        }

        
    }

}
