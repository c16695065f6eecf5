using System;
using Garteno.AdvancedSystemKey.SafeNetWrapper;
using Garteno.AdvancedSystemKey.SafeNetWrapper.KeyDataBuffers;
using Garteno.AdvancedSystemKey.SafeNetWrapper.SafeNetBuffers;
using Garteno.AdvancedSystemKey.SafeNetWrapper.KeyContent;
using System.Text;
using A;
using a;


namespace Licensing
{
    // Class which handles the Prime Read interactions with SafeNetWrapper backend
    internal class SafeNetSystemKey : SystemKey<KeyRomData, KeyRamData>, IPrimeKey
    {
        #region Fields

        /// <summary>
        /// This is created on first use by GetKeyRomData and must exist before the RAM data, since
        /// the RAM size comes from it.
        /// </summary>
        private KeyRomData mKeyRomData;

        /// <summary>
        /// This is sized from the ROM data's RamLength on first use, so a RAM size change after
        /// creation is never picked up.
        /// </summary>
        private KeyRamData mKeyRamData;

        /// <summary>
        /// This is set once in the constructor, and its OnObjectChanged event copies any expiry or
        /// vendor data change into the ROM and RAM data. Replacing it through Checker leaves that
        /// event attached only to the old object.
        /// </summary>
        private KeyExpiryWatcher mPrimeHostImpl;

        #endregion //Fields

        #region Construction
        
        // Construction
        internal SafeNetSystemKey(long rSerialNum, byte[] rRomBuffer, byte[] rRamBuffer, DateTime? rCurrentDateTime)
        : base(rSerialNum, rRomBuffer, rRamBuffer, rCurrentDateTime)
        {
            // Write the Ram contents to the eLicense host instance
            KeyExpiryWatcher lHostInstance = new KeyExpiryWatcher(GetKeyCurrentDateTime);
            // Assign the host instance's read-only attribute
            lHostInstance.IsReadOnly = true;
            // Write the String content of the GroupId attribute. Bytes with UTF8 encoding
            lHostInstance.Group = Encoding.UTF8.GetBytes(GroupId);
            // Assign the system expiry date time from the ROM byte buffer
            lHostInstance.SystemExpiry = GetKeyRomData().RelativeSystemExpiryDate;
            // Assign the vendor data from the RAM byte buffer
            lHostInstance.VendorData = GetKeyRamData().SecureElement;
            // Store the host instance in the member variable
            Checker = lHostInstance;
            // Attach the event handler to the Host instance's object changed event.
            Checker.OnObjectChanged += new EventHandler<EventArgs>(PrimeKey_OnObjectChanged);
        }

        #endregion //Construction

        #region Events

        // When the host instance has changed, update the Rom and Ram buffers
        private void PrimeKey_OnObjectChanged(object sender, EventArgs e)
        {
            // Make sure that the host instance data matches what is currently in the System Key
            if (GetKeyRomData().RelativeSystemExpiryDate != Checker.SystemExpiry)
            {
                // Write the change to the Rom data
                GetKeyRomData().WriteSystemExpiry(Checker.SystemExpiry);
            }

            // Make sure that the host instance data matches what is currently in the System Key
            if (GetKeyRamData().SecureElement != Checker.VendorData)
            {
                // Write the change to the Ram data
                GetKeyRamData().WriteSecureElement(Checker.VendorData);
            }

            // Note: No need to handle R/O as there is no API for that
        }

        #endregion //Events

        #region Accessors

        // Gets the system expiry date from the Rom data
        public override DateTime ExpiryDate { get { return GetKeyRomData().SystemExpiry; } internal set { throw new ArgumentOutOfRangeException(ErrorIntegrity.Int_11); } }

        /// <summary>
        /// This returns the ROM data's IsReadOnly flag and does not compare the expiry date with
        /// the current time.
        /// </summary>
        public bool IsExpired { get { return GetKeyRomData().IsReadOnly; } }

        /// <summary>
        /// Assigning a new label always throws, so the label can only come from the ROM data and
        /// can never be set through this property.
        /// </summary>
        public override string Label { get { return GetKeyRomData().RomDataString; } internal set { throw new ArgumentOutOfRangeException(ErrorIntegrity.Int_12); } }

        // Gets the prime key host instance
        public KeyExpiryWatcher Checker { get { return mPrimeHostImpl; } internal set { mPrimeHostImpl = value; } }

        // Type casts the generic SafeNetWrapper's KeyRomData to the concrete type.
        internal override KeyRomData GetKeyRomData()
        {
            // Check if the member variable has not been set. 
            if (mKeyRomData == null)
            {
                // Initialize the Rom Data from the Rom buffer.
                mKeyRomData = new KeyRomData();
            }

            // Return the Rom data buffer
            return mKeyRomData;
        }

        // Type casts the generic SafeNetWrapper's KeyRamData to the concrete type
        internal override KeyRamData GetKeyRamData()
        {
            // Check if the member variable has not been initialized
            if (mKeyRamData == null)
            {
                // Initialize the Ram data from the Ram buffer
                mKeyRamData = new KeyRamData(((KeyRamSource)GetKeyRomData()).RamLength);
            }

            // Return the Ram data buffer
            return mKeyRamData;
        }

        // Any change to the Ram data of a PrimeKey will always be valid
        public override bool IsValidChange(byte[] rRamWriteBuffer)
        {
            // Every proposed RAM write buffer is accepted, whatever its length or content, so
            // checking a change never blocks a write.
            return true;
        }

        #endregion //Accessors

        #region Methods

        // Write the ram data to the system key
        public void WriteRam()
        {

            // Write the ram data to the system key
            KeyManager.GetInstance().Write(SerialNumber, GetKeyRamData().DataBuffer);
        }

        // Current date and time for host
        private DateTime GetKeyCurrentDateTime()
        {
            // Return the current date and time for host
            return CurrentDateTime;
        }

        #endregion //Methods
    }
}
