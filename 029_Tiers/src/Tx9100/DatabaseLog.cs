/*
 * Keeps a circular binary task log inside a database provider. Each entry in the DSDBM_LOG_ENTRIES
 * ring points to a name slot in the DSDBM_LOG_ENTITY ring, and record 1 of
 * DSDBM_LAST_ENTITIES_ENTRY holds 0-based pointers to the newest entity and the newest entry.
 * AddTaskLogEntry turns the current per-network session key serials into entries through
 * AddLogEntry, FindEntity and CreateLogEntry, then PopulateVirtualLogItem rebuilds DSDBM_PCA_LOG
 * as a readable, newest-first copy. A second group of methods stores the current serials in
 * DSDBM_TASK_CURRENT_KEYS, reads them back from a radio provider, and finds serials present now
 * but absent on the radio. Item record indexes are 1-based while stored pointers and references
 * are 0-based, which is why +1 and -1 recur throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Types;
using Types.Vector;
using Garteno.Utilities;
using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    internal class DatabaseLog
    {

        /// <summary>
        /// Resets the three items that hold the log ring and its pointers; the readable
        /// DSDBM_PCA_LOG copy is emptied only when includeVirtual is true.
        /// </summary>
        public void ClearTaskLogEntries ( IProvider provider, bool includeVirtual = false )
        {
            var partitionLogItems = new [] { dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY, dsdbm_items_main.DSDBM_LOG_ENTRIES, dsdbm_items_main.DSDBM_LOG_ENTITY };
            foreach ( dsdbm_items_main logItem in partitionLogItems )
            {
                provider.Items[ ( int ) logItem ].RebuildItem ( true );
            }
            if ( includeVirtual )
            {
                provider.Torso ( ).DSDBM_PCA_LOG.EmptyItem ( );
            }
        }

        /// <summary>
        /// Writes one entry per network record, then refreshes the readable copy. A serial of
        /// UInt32.MaxValue writes nothing, and a serial of 0 writes an entry only when the
        /// network's trunked profile key type is 1.
        /// </summary>
        public void AddTaskLogEntry ( ITier tier )
        {
            // GetCurrentSessionKeys returns a deferred query, so the messenger lookups run while
            // this loop enumerates it.
            var serialNumbers = GetCurrentSessionKeys ( tier );
            var data = new List < byte > ( );
            foreach ( var serial in serialNumbers )
            {
                var serialNumber = serial.KeySerial;
                var networkRecordNumber = serial.ProfileRecord;
                var converter = GulliversBitConverter.GetLittleEndian ( );
                data = new List < byte > ( );
                if ( serial.KeySerial == UInt32.MaxValue )
                {
                    continue;
                }
                if ( serial.KeySerial == 0 )
                {
                    // Maps the network record number to the record that holds it, so the key type
                    // is read from that row.
                    var allProfileRecord = tier.CurrentProvider.Torso ( ).DSDBM_NETWORKS.DSDBM_NETWORK_ID.FindLong ( networkRecordNumber );
                    var type = tier.CurrentProvider.Items [ ( int ) dsdbm_items_main.DSDBM_NETWORKS ].Fields [ "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE" ].get_ValueLong ( allProfileRecord );
                    if ( type == 1 )
                    {
                        // Convert.ToUInt16 throws OverflowException for a record number above
                        // 65535; the two bytes are written low byte first.
                        data.AddRange ( converter.GetBytes ( Convert.ToUInt16 ( networkRecordNumber ) ) );
                        AddLogEntry ( tier, syopsy_logEntry_t.SKF_ZERIZED_KEYSOURCE, data.ToArray ( ) );
                    }
                    continue;
                }

                // Entry layout: four serial bytes, low byte first, followed by two record-number
                // bytes, low byte first. ProcessLogEntry decodes this same layout.
                data.AddRange ( SerializeSerialNumber ( serialNumber ) );
                data.AddRange ( converter.GetBytes ( Convert.ToUInt16 ( networkRecordNumber ) ) );
                AddLogEntry ( tier, syopsy_logEntry_t.SKF_TASK_LOG_KEYSOURCE, data.ToArray ( ) );
            }
            // Count() enumerates the deferred query again, so the lookups run a second time.
            // Skipped serials still count toward the total here.
            if ( serialNumbers.Count ( ) > 0 )
            {
                PopulateVirtualLogItem ( tier );
            }
        }

        /// <summary>
        /// Splits the serial into four bytes, low byte first. Example 0x12345678: exact decimal
        /// division gives 1193046.46875 and integer division gives 1193046, so the fraction
        /// 0.46875*256 = 120 (0x78); the loop then yields 86 (0x56), 52 (0x34) and 18 (0x12).
        /// </summary>
        private IEnumerable<Byte> SerializeSerialNumber ( UInt32 serialNumber ) 
        {
            var array = new Byte [ 4 ];
            var lsb = ( decimal ) serialNumber / 256;
            var msb = ( decimal ) ( serialNumber / 256 );
            array [ 0 ] = ( Convert.ToByte ( ( lsb - msb ) * 256 ) );
            serialNumber = Convert.ToUInt32 ( msb );
            for ( Int16 i = 1; i <= 3; i++ )
            {
                array [ i ] = ( Convert.ToByte ( serialNumber % 256 ) );
                serialNumber = ( UInt32 ) serialNumber / 256;
            }
            return array;
        }

        /// <summary>
        /// Returns one serial per DSDBM_TASK_CURRENT_KEYS record in the radio's partition, or an
        /// empty list when the item is absent.
        /// </summary>
        public IEnumerable < UInt32 > GetLastSessionKeysFromRadio ( IProviderReader < IPartitionReader > radioProvider )
        {
            var serialNumbers = new List < UInt32 > ( );
            var taskCurrentKeys = radioProvider.TorsoPartition.Items[ ( int ) dsdbm_items_main.DSDBM_TASK_CURRENT_KEYS ];
            if ( taskCurrentKeys == null )
            {
                return serialNumbers; 
            }
            for ( Int32 i = 1; i <= taskCurrentKeys.RecordCount; i++ )
            {
                // SetLastSessionKeysToDatabase writes this list most significant byte first.
                var serialNumberArray = taskCurrentKeys.Fields [ "DSDBM_TASK_PROGRAMMING_SESSION_KEY" ].get_ValueNumList ( i );
                serialNumberArray.Reverse ( );
                // Convert.ToByte throws for a value above 255, and BitConverter.ToUInt32 throws if
                // fewer than four bytes remain. BitConverter reads in the machine's byte order.
                var serialNumberByteArray = serialNumberArray.Select ( n => Convert.ToByte ( n ) ).ToArray ( );
                serialNumbers.Add ( BitConverter.ToUInt32 ( serialNumberByteArray, 0 ) );
            }
            return serialNumbers;
        }

        /// <summary>
        /// Replaces the stored key list with the distinct current serials, one record each.
        /// </summary>
        public void SetLastSessionKeysToDatabase ( ITier tier )
        {
            var serialNumbers = new List<UInt32> ( GetCurrentSessionKeySerials ( tier ) );
            var taskCurrentKeys = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_TASK_CURRENT_KEYS ];
            taskCurrentKeys.EmptyItem ( true );
            for ( var i = 0; i <= serialNumbers.Count - 1; i++ )
            {
                taskCurrentKeys.AddRecord ( );
                // On a little-endian machine GetBytes gives 0x12345678 as 78 56 34 12; the reverse
                // stores 18, 52, 86, 120, most significant first.
                var serialNumberByteArray = BitConverter.GetBytes ( serialNumbers[i] );
                Array.Reverse ( serialNumberByteArray );
                var serialNumberArray = new VLong();
                Array.ForEach ( serialNumberByteArray, b => serialNumberArray.Add( Convert.ToInt32(b) ) );
                // Field rows are 1-based, so list index i goes to row i + 1.
                taskCurrentKeys.Fields [ "DSDBM_TASK_PROGRAMMING_SESSION_KEY" ].set_ValueNumList ( i + 1, serialNumberArray );
            }
        }

        /// <summary>
        /// Pairs each trunked network record with the serial the messenger reports for that
        /// record's system id and WACN. The result is lazy and is recomputed on each enumeration.
        /// </summary>
        public IEnumerable<SessionKey> GetCurrentSessionKeys ( ITier tier )
        {
            var network = TierSupportHelpers.Support ( tier ).TrunkedNetwork;
            return network.GetTrunkedNetworkRecords ( tier.CurrentProvider )
                .Select ( networkRecord => new { networkRecord, systemId = network.GetSystemIdByRecordNumber ( tier, networkRecord ) } )
                .Select ( a => new { a, wacnId = network.GetWacnIdByRecordNumber ( tier, a.networkRecord ) } )
                .Select ( a => new { a, serialNumber = tier.Messenger.GetKeySerialNumberBySystemIDAndWacn ( a.a.systemId, a.wacnId ) } )
                .Select ( a => new SessionKey( a.serialNumber, a.a.a.networkRecord ) );
        }

        /// <summary>
        /// Drops 0 and UInt32.MaxValue, the two values AddTaskLogEntry treats specially, and
        /// removes duplicates.
        /// </summary>
        public IEnumerable < UInt32 > GetCurrentSessionKeySerials ( ITier tier )
        {
            return TierSupportHelpers.Support ( tier ).DatabaseLog.GetCurrentSessionKeys ( tier )
                .Select ( key =>  key.KeySerial ).Where ( key => key != 0 && key != UInt32.MaxValue ).Distinct();
        }

        /// <summary>
        /// Set difference: serials current here but not stored on the radio. Except also removes
        /// duplicates, and the lookups run only when the result is enumerated.
        /// </summary>
        public IEnumerable < UInt32 > GetKeysToDecrement ( ITier tier, IProviderReader <IPartitionReader> radioProvider )
        {
            var serialsFromRadio = GetLastSessionKeysFromRadio ( radioProvider );
            var serialsFromCps = GetCurrentSessionKeySerials ( tier );
            return serialsFromCps.Except ( serialsFromRadio );
        }

        /// <summary>
        /// Ties the entry to an entity named after the tier type and application version, so a new
        /// version gets a separate entity slot.
        /// </summary>
        internal void AddLogEntry ( ITier tier, syopsy_logEntry_t entryType, byte [ ] data )
        {
            var entityName = string.Format ( "{0} {1}", tier.CurrentTierInfo.TierType, XpaCore.CommonGlobals.ApplicationVersion );
            var entityId = FindEntity ( tier, entityName );
            this.CreateLogEntry ( tier, entityId, entryType, data );
        }

        /// <summary>
        /// Returns the 0-based entity id for the name and claims a ring slot if the name is new.
        /// </summary>
        private Int32 FindEntity ( ITier tier, string entityName )
        {
            var entityId = 0;
            Int32 [ ] dataRecords = null;
            var entityField = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTITY ].Fields[ "DSDBM_LOG_ENTITY" ];
            if ( entityField.FindMatchesString ( entityName, ref dataRecords ) )
            {
                // FindMatchesString reports 1-based records; the first match becomes a 0-based id.
                entityId = dataRecords [ 0 ] - 1;
            }
            else
            {
                // The stored pointer is the newest slot, 0-based. Adding one converts it to
                // 1-based, and adding one more gives the next slot, which wraps to 1 past
                // MaxRecords.
                var recordId = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields[ "DSDBM_LAST_ENTITIES_ENTRY" ].get_ValueLong ( 1 ) + 1 + 1;
                if ( recordId > tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTITY ].MaxRecords )
                {
                    recordId = 1;
                }
                // An occupied slot means the oldest entity is being reused, so every entry that
                // references it is removed first.
                if ( !string.IsNullOrEmpty ( entityField.get_ValueString ( recordId ) ) )
                {
                    // lastLogEntry is the 1-based position of the newest entry and is shifted down
                    // as earlier rows are deleted.
                    var lastLogEntry = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields[ "DSDBM_LAST_LOG_ENTRY" ].get_ValueLong ( 1 ) + 1;
                    var logEntryItem = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ];
                    for ( int i = 1; i <= logEntryItem.RecordCount; i++ )
                    {
                        // Entry references are 0-based, so slot recordId is matched as recordId -
                        // 1.
                        if ( logEntryItem.Fields[ "DSDBM_LOG_ENTITY_REFERENCE" ].get_ValueLong ( i ) != recordId - 1 )
                            continue;

                        logEntryItem.DeleteRecord ( i );
                        if ( i <= lastLogEntry )
                        {
                            lastLogEntry--;
                        }
                        // The next record has moved into index i, so check i again.
                        i--;
                    }
                    // Refills the ring with blank rows just after the newest entry, so
                    // CreateLogEntry writes into them next. Example with MaxRecords 10 and newest
                    // at 5, where rows 2 and 7 match: deleting row 2 moves newest to 4, row 7 is
                    // then found at 6 and deleted, and two blanks go in at position 5.
                    while ( logEntryItem.RecordCount < logEntryItem.MaxRecords )
                    {
                        logEntryItem.InsertRecord ( lastLogEntry + 1, false );
                    }

                    // If every entry up to the newest was deleted, the pointer moves to the ring's
                    // end, so the next write wraps to row 1, where the blanks were inserted.
                    if ( lastLogEntry < 1 )
                    {
                        lastLogEntry = logEntryItem.MaxRecords;
                    }
                    tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields[ "DSDBM_LAST_LOG_ENTRY" ].set_ValueLong ( 1, lastLogEntry - 1 );
                }
                entityField.set_ValueString ( recordId, entityName );
                // Marks this slot as the newest entity so the next new name takes the following
                // slot.
                tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields[ "DSDBM_LAST_ENTITIES_ENTRY" ].set_ValueLong ( 1, recordId - 1 );
                entityId = recordId - 1;
            }
            return entityId;
        }

        /// <summary>
        /// Overwrites the slot after the newest entry, so once the ring is full the oldest entry is
        /// replaced.
        /// </summary>
        private void CreateLogEntry ( ITier tier, int entityId, syopsy_logEntry_t entryType, byte [ ] entryData )
        {
            // Stored as UTC parts; AddVirtualLogEntry converts them to local time for display.
            var timestamp = DateTime.UtcNow;
            var entryDataVector = new VLong( );
            foreach ( byte data in entryData )
            {
                entryDataVector.Add ( data );
            }
            // Same next-slot arithmetic as in FindEntity: 0-based pointer, +1 to 1-based, +1 for
            // the next slot, wrapping to 1.
            var recordId = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields [ "DSDBM_LAST_LOG_ENTRY" ].get_ValueLong ( 1 ) + 1 + 1;
            if ( recordId > tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ].MaxRecords )
            {
                recordId = 1;
            }
            var logItem = tier.CurrentProvider.Items [ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ];
            logItem.Fields[ "DSDBM_LOG_ENTITY_REFERENCE" ].set_ValueLong ( recordId, entityId );
            logItem.Fields [ "DSDBM_LOG_ENTRY_TYPE" ].set_ValueLong ( recordId, ( int ) entryType );
            logItem.Fields [ "DSDBM_LOG_ENTRY_DATA" ].set_ValueNumList ( recordId, entryDataVector );
            logItem.Fields [ "DSDBM_LOG_ENTRY_YEAR" ].set_ValueLong ( recordId, timestamp.Year );
            logItem.Fields [ "DSDBM_LOG_ENTRY_MONTH" ].set_ValueLong ( recordId, timestamp.Month );
            logItem.Fields [ "DSDBM_LOG_ENTRY_DAY" ].set_ValueLong ( recordId, timestamp.Day );
            logItem.Fields [ "DSDBM_LOG_ENTRY_HOUR" ].set_ValueLong ( recordId, timestamp.Hour );
            logItem.Fields [ "DSDBM_LOG_ENTRY_MINUTE" ].set_ValueLong ( recordId, timestamp.Minute );
            logItem.Fields [ "DSDBM_LOG_ENTRY_SECOND" ].set_ValueLong ( recordId, timestamp.Second );
            // The pointer is advanced only after every field is written.
            tier.CurrentProvider.Items [ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields [ "DSDBM_LAST_LOG_ENTRY" ].set_ValueLong ( 1, recordId - 1 );
        }

        /// <summary>
        /// Rebuilds DSDBM_PCA_LOG from the ring, newest entry first.
        /// </summary>
        public void PopulateVirtualLogItem(ITier tier)
        {
            var provider = tier.CurrentProvider; 
            provider.Items[ ( int ) dsdbm_items_main.DSDBM_PCA_LOG ].EmptyItem( true );
            var lastLogIndex = provider.Items [ ( int ) dsdbm_items_main.DSDBM_LAST_ENTITIES_ENTRY ].Fields [ "DSDBM_LAST_LOG_ENTRY" ].get_ValueLong ( 1 ) + 1;
            // Walks from the newest slot back to row 1, then from the end back to the slot after
            // the newest. With MaxRecords 10 and newest 4 the order is 4,3,2,1,10,9,8,7,6,5.
            for ( var i = lastLogIndex; i >= 1; i-- )
            {
                ProcessLogEntry ( tier, i );
            }
            for ( var i = provider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ].MaxRecords; i >= lastLogIndex + 1; i-- )
            {
                ProcessLogEntry ( tier, i );
            }
        }

        /// <summary>
        /// Decodes one ring entry by its type and adds a display row, except for SYS_LOG entries,
        /// which produce no row.
        /// </summary>
        private void ProcessLogEntry ( ITier tier, int index )
        {
            var logItem = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ];
            var data = logItem.Fields [ "DSDBM_LOG_ENTRY_DATA" ].get_ValueNumList ( index );
            var type = ( syopsy_logEntry_t ) logItem.Fields[ "DSDBM_LOG_ENTRY_TYPE" ].get_ValueLong ( index );
            switch ( type )
            {
                case syopsy_logEntry_t.SKF_TASK_LOG_KEYSOURCE :
                {
                    // Bytes 0–3 give the serial; a shorter list yields an empty string instead.
                    var serialNumber = ConvertToLittleEndianNumber ( data, 0, 4 );
                    var profileNumber = TerminalSupportSoftwareResources.Properties.Resources.Unknown;
                    // Entries with only four bytes show the Unknown resource text as the profile.
                    if ( data.Count >= 6 )
                    {
                        profileNumber = ConvertToLittleEndianNumber ( data, 4, 2 );
                    }
                    var logItemString = string.Format ( TerminalSupportSoftwareResources.Properties.Resources.TaskLog, serialNumber, profileNumber );
                    AddVirtualLogEntry ( tier, index, logItemString );
                    break;
                }
                case syopsy_logEntry_t.SKF_ZERIZED_KEYSOURCE :
                {
                    var profileNumber = TerminalSupportSoftwareResources.Properties.Resources.Unknown;
                    // Zeroized entries hold just the two record-number bytes written by
                    // AddTaskLogEntry.
                    if ( data.Count >= 2 )
                    {
                        profileNumber = ConvertToLittleEndianNumber ( data, 0, 2 );
                    }
                    var logItemString = string.Format ( TerminalSupportSoftwareResources.Properties.Resources.SkfLog, profileNumber );
                    AddVirtualLogEntry ( tier, index, logItemString );
                    break;
                }
                // Data is shown as ASCII text, one character per byte.
                case syopsy_logEntry_t.SYS_TASK_LOG :
                {
                    AddVirtualLogEntry ( tier, index, ConvertToAsciiString ( data ) );
                    break;
                }
                case syopsy_logEntry_t.SYS_LOG :
                {
                    break;
                }
                // Any other type still gets a row, which keeps its timestamp and entity visible.
                default:
                {
                    AddVirtualLogEntry ( tier, index, TerminalSupportSoftwareResources.Properties.Resources.UnsupportedLogType );
                    break;
                }
            }
        }

        /// <summary>
        /// Appends a display row that copies type and entity name and adds the given text and a
        /// local-time timestamp.
        /// </summary>
        private void AddVirtualLogEntry ( ITier tier, int index, string data )
        {
            var pcaLog = tier.CurrentProvider.Items [ ( int ) dsdbm_items_main.DSDBM_PCA_LOG ];
            var dsdbmLog = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTRIES ];
            var dsdbmLogEntity = tier.CurrentProvider.Items[ ( int ) dsdbm_items_main.DSDBM_LOG_ENTITY ];
            var pcaLogRecord = pcaLog.AddRecord ( );
            // A stored month or day of 0 makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            var timestamp = new DateTime ( dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_YEAR" ].get_ValueLong ( index ),
                                                 dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_MONTH" ].get_ValueLong ( index ),
                                                 dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_DAY" ].get_ValueLong ( index ), 
                                                 dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_HOUR" ].get_ValueLong ( index ), 
                                                 dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_MINUTE" ].get_ValueLong ( index ), 
                                                 dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_SECOND" ].get_ValueLong ( index ) );
            timestamp = System.TimeZone.CurrentTimeZone.ToLocalTime ( timestamp );
            var timeString = timestamp.ToShortDateString ( ) + " " + timestamp.ToLongTimeString ( );
            pcaLog.Fields [ "DSDBM_LOG_TIMESTAMP" ].set_ValueString ( pcaLogRecord, timeString );
            pcaLog.Fields [ "DSDBM_LOG_TYPE" ].set_ValueLong ( pcaLogRecord, dsdbmLog.Fields[ "DSDBM_LOG_ENTRY_TYPE" ].get_ValueLong ( index ) );
            // The 0-based entity reference becomes the 1-based entity row.
            var entityIndex = dsdbmLog.Fields[ "DSDBM_LOG_ENTITY_REFERENCE" ].get_ValueLong ( index ) + 1;
            pcaLog.Fields[ "DSDBM_LOG_ENTITY" ].set_ValueString ( pcaLogRecord, dsdbmLogEntity.Fields [ "DSDBM_LOG_ENTITY" ].get_ValueString ( entityIndex ) );
            pcaLog.Fields [ "DSDBM_LOG_DATA" ].set_ValueString( pcaLogRecord, data );
        }

        /// <summary>
        /// Reads numBytes entries, low byte first, as one number and returns it as text, or returns
        /// an empty string when the list is too short.
        /// </summary>
        private string ConvertToLittleEndianNumber ( VLong vector, Int16 startIndex, Int16 numBytes )
        {
            if ( vector.Count < startIndex + numBytes )
            {
                return string.Empty;
            }
            Decimal serialNumber = new Decimal();
            // Starts at the highest byte and multiplies by 256 each step. For 78 56 34 12 it
            // builds 0x12, 0x1234, 0x123456 and then 305419896.
            for ( var i = startIndex + numBytes - 1; i >= startIndex; i += -1 )
            {
                serialNumber *= 256;
                serialNumber += vector[ i ];
            }
            return Convert.ToString ( serialNumber );
        }

        /// <summary>
        /// Encoding.ASCII turns each byte above 127 into '?'.
        /// </summary>
        private string ConvertToAsciiString ( VLong vector )
        {
            return Encoding.ASCII.GetString ( vector.ToByteArray ( ) );
        }
    }
}
