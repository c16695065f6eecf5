/*
 * Gives typed access to a stored table of Bluetooth devices. The table class resolves its four
 * column handles by name once, in its constructor; each row then reads and writes its own record
 * through those handles via Parent and RecordNumber. Name and passcode are each stored twice, as a
 * numeric list and as a UI string.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Torso
{ 
            public  class DSDBM_BLUETOOTH_DEVICES : DataSchemaItem<DSDBM_BLUETOOTH_DEVICESRow>
            {
                /// <summary>
                /// Rows reach these handles through Parent, so property access needs no name
                /// lookup.
                /// </summary>
                public readonly IDbField DSDBM_BLUETOOTH_DEVICE_NAME;
                public readonly IDbField DSDBM_BLUETOOTH_DEVICE_PASSCODE;
                public readonly IDbField DSDBM_BLUETOOTH_DEVICE_NAME_UI;
                public readonly IDbField DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI;

                /// <summary>
                /// Each GetField string must match a column name of this schema item; readonly
                /// fields can be assigned only here.
                /// </summary>
                public DSDBM_BLUETOOTH_DEVICES(IDbPartition partition) : base(247, partition)
                {
                 DSDBM_BLUETOOTH_DEVICE_NAME = GetField("DSDBM_BLUETOOTH_DEVICE_NAME");
                 DSDBM_BLUETOOTH_DEVICE_PASSCODE = GetField("DSDBM_BLUETOOTH_DEVICE_PASSCODE");
                 DSDBM_BLUETOOTH_DEVICE_NAME_UI = GetField("DSDBM_BLUETOOTH_DEVICE_NAME_UI");
                 DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI = GetField("DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI");
                }
            } 

            /// <summary>
            /// Properties store nothing here; each forwards to the parent's field handle with this
            /// row's RecordNumber.
            /// </summary>
            public class DSDBM_BLUETOOTH_DEVICESRow : Row<DSDBM_BLUETOOTH_DEVICES>
            {
              
        /// <summary>
        /// Name as a VLong numeric list; its setter changes only this field, not the UI string
        /// below.
        /// </summary>
        public  Types.Vector.VLong DSDBM_BLUETOOTH_DEVICE_NAME
               {
                 get { 
                       return Parent.DSDBM_BLUETOOTH_DEVICE_NAME.get_ValueNumListUnsafe(RecordNumber); 
                     }
                 set { 
                       Parent.DSDBM_BLUETOOTH_DEVICE_NAME.set_ValueNumListUnsafe(RecordNumber, value); 
                     }
               }
        public  Types.Vector.VLong DSDBM_BLUETOOTH_DEVICE_PASSCODE
               {
                 get { 
                       return Parent.DSDBM_BLUETOOTH_DEVICE_PASSCODE.get_ValueNumListUnsafe(RecordNumber); 
                     }
                 set { 
                       Parent.DSDBM_BLUETOOTH_DEVICE_PASSCODE.set_ValueNumListUnsafe(RecordNumber, value); 
                     }
               }
        /// <summary>
        /// String form of the name; the passcode pair follows the same layout.
        /// </summary>
        public  string DSDBM_BLUETOOTH_DEVICE_NAME_UI
               {
                 get { 
                       return Parent.DSDBM_BLUETOOTH_DEVICE_NAME_UI.get_ValueStringUnsafe(RecordNumber); 
                     }
                 set { 
                       Parent.DSDBM_BLUETOOTH_DEVICE_NAME_UI.set_ValueStringUnsafe(RecordNumber, value); 
                     }
               }
        public  string DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI
               {
                 get { 
                       return Parent.DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI.get_ValueStringUnsafe(RecordNumber); 
                     }
                 set { 
                       Parent.DSDBM_BLUETOOTH_DEVICE_PASSCODE_UI.set_ValueStringUnsafe(RecordNumber, value); 
                     }
               }

            }
}
