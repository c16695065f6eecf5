/*
 * Defines the S-record types S0, S1, S2, S3, S5, S7, S8 and S9 as shared instances that are
 * created on first use. It also builds a table that tells whether two header bytes name one of
 * these types. The static constructor fills the table once, under both 'S' and 's'. IsSRecord
 * checks both bytes against the table bounds before indexing. Each instance keeps the ASCII code
 * of its digit as ByteValue.
 */
using System.Text;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class SRecordType : RecordType
    {
        private static SRecordType _s0;
        private static SRecordType _s1;
        private static SRecordType _s2;
        private static SRecordType _s3;
        private static SRecordType _s5;
        private static SRecordType _s7;
        private static SRecordType _s8;
        private static SRecordType _s9;

        public byte ByteValue { get; private set; }

        /// <summary>
        /// Takes the id's second character, for example '2' from "S2", and stores its ASCII code
        /// 0x32. An id shorter than two characters throws.
        /// </summary>
        protected SRecordType(string sRecordTypeId) : base(sRecordTypeId)
        {
            this.ByteValue = Encoding.ASCII.GetBytes(new []{sRecordTypeId.ToCharArray()[1]})[0];
        }

        static SRecordType()
        {
            if (SRecordLookup == null)
            {
                // Sized so that the largest keys used, 's' (115) and '9' (57), fit as indices.
                SRecordLookup = new SRecordType[116, 58];
                BuildSRecordLookup();
            }
        }

        /// <summary>
        /// Registers each type under both upper- and lower-case S. S4 and S6 stay null, so
        /// IsSRecord rejects them.
        /// </summary>
        private static void BuildSRecordLookup()
        {
                // Char keys convert to their codes, so ['S','0'] is [83, 48]. Reading S0 here also
                // creates that instance.
                SRecordLookup['S', '0'] =
                    SRecordLookup['s', '0'] = S0;

                SRecordLookup['S', '1'] =
                    SRecordLookup['s', '1'] = S1;

                SRecordLookup['S', '2'] =
                    SRecordLookup['s', '2'] = S2;

                SRecordLookup['S', '3'] =
                    SRecordLookup['s', '3'] = S3;

                SRecordLookup['S', '5'] =
                    SRecordLookup['s', '5'] = S5;

                SRecordLookup['S', '7'] =
                    SRecordLookup['s', '7'] = S7;

                SRecordLookup['S', '8'] =
                    SRecordLookup['s', '8'] = S8;

                SRecordLookup['S', '9'] =
                    SRecordLookup['s', '9'] = S9;
        }

        private static SRecordType[,] SRecordLookup { get; set; }

        /// <summary>
        /// For example, bytes 0x53, 0x31 ("S1") give true, while 0x53, 0x34 ("S4") or any first
        /// byte of 116 or more give false.
        /// </summary>
        public static bool IsSRecord(byte firstHeaderByte, byte secondHeaderByte)
        {
            var result = false;
            // The && operator short-circuits, so an out-of-range byte never reaches the array
            // index, where it would throw.
            if ((firstHeaderByte < 116) &&
                (secondHeaderByte < 58) &&
                (SRecordLookup[firstHeaderByte, secondHeaderByte] != null))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Created on first access and then reused, so every caller gets the same instance. The
        /// other type properties follow the same pattern.
        /// </summary>
        public static SRecordType S0
        {
            get
            {
                if (_s0 == null)
                {
                    _s0 = new SRecordType("S0");
                }
                return _s0;
            }
        }

        public static SRecordType S1
        {
            get
            {
                if (_s1 == null)
                {
                    _s1 = new SRecordType("S1");
                }
                return _s1;
            }
        }

        public static SRecordType S2
        {
            get
            {
                if (_s2 == null)
                {
                    _s2 = new SRecordType("S2");
                }
                return _s2;
            }
        }

        public static SRecordType S3
        {
            get
            {
                if (_s3 == null)
                {
                    _s3 = new SRecordType("S3");
                }
                return _s3;
            }
        }

        public static SRecordType S5
        {
            get
            {
                if (_s5 == null)
                {
                    _s5 = new SRecordType("S5");
                }
                return _s5;
            }
        }

        public static SRecordType S7
        {
            get
            {
                if (_s7 == null)
                {
                    _s7 = new SRecordType("S7");
                }
                return _s7;
            }
        }

        public static SRecordType S8
        {
            get
            {
                if (_s8 == null)
                {
                    _s8 = new SRecordType("S8");
                }
                return _s8;
            }
        }

        public static SRecordType S9
        {
            get
            {
                if (_s9 == null)
                {
                    _s9 = new SRecordType("S9");
                }
                return _s9;
            }
        }
    }
}
