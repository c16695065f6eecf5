namespace UI
{
    partial class usrctlCustomerData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.usrctlCustomerData));
            this.CustomerData = new UI.fldGridField();
            this.FldTextField1 = new UI.fldTextField();
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION = new UI.fldTextField();
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION = new UI.fldTextField();
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION = new UI.fldTextField();
            this.SuspendLayout();
            // 
            // CustomerData
            // 
            this.CustomerData.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.CustomerData, "CustomerData");
            this.CustomerData.ButtonAdd = true;
            this.CustomerData.ButtonDelete = true;
            this.CustomerData.ButtonInsert = true;
            this.CustomerData.ButtonRepeat = false;
            this.CustomerData.Fields = "|DSDBM_CUSTOMER_DATA_LABEL|2500 |Text|0|-1\r\n|DSDBM_CUSTOMER_DATA_VALUE|0 |Text" +
                "|0|-1";
            this.CustomerData.ID = "CustomerData";
            this.CustomerData.Name = "CustomerData";
            // 
            // FldTextField1
            // 
            this.FldTextField1.Caption = "DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID";
            this.FldTextField1.ID = "DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID";
            this.FldTextField1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 0;
            this.FldTextField1.ReadOnly = false;
            // 
            // DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION
            // 
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.Caption = "DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.ID = "DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION, "DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION");
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.Name = "DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.NavigatorStream = 0;
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.ReadOnly = false;
            // 
            // DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION
            // 
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.Caption = "DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.ID = "DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION, "DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION");
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.Name = "DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.NavigatorStream = 0;
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.ReadOnly = false;
            // 
            // DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION
            // 
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.Caption = "DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.ID = "DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION, "DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION");
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.Name = "DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION";
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.NavigatorStream = 0;
            this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.ReadOnly = false;
            // 
            // usrctlCustomerData
            // 
            this.Controls.Add(this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION);
            this.Controls.Add(this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION);
            this.Controls.Add(this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION);
            this.Controls.Add(this.FldTextField1);
            this.Controls.Add(this.CustomerData);
            this.Name = "usrctlCustomerData";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.CustomerData, 0);
            this.Controls.SetChildIndex(this.FldTextField1, 0);
            this.Controls.SetChildIndex(this.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION, 0);
            this.Controls.SetChildIndex(this.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION, 0);
            this.Controls.SetChildIndex(this.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION, 0);
            this.ResumeLayout(false);

        }
        #endregion

        internal fldGridField CustomerData;
        internal fldTextField FldTextField1;
        internal fldTextField DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION;
        internal fldTextField DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION;
        internal fldTextField DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION;
    }
}
