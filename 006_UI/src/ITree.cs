namespace UI
{
    /// <summary>
    /// Tree view whose nodes are addressed by UIID and record number, mirroring the grid accessors.
    /// </summary>
    internal interface ITree
    {
        void LoadTree();

        /// <summary>
        /// List of the UIIDs the tree holds, as a single string.
        /// </summary>
        string UiidList { get; }

        /// <summary>
        /// Gets the enabled state of a UIID.
        /// </summary>
        bool GetUiidEnabled( string uiid );

        /// <summary>
        /// Sets the enabled state of a UIID.
        /// </summary>
        void SetUiidEnabled( string uiid, bool value );

        /// <summary>
        /// Gets the object value of a UIID.
        /// </summary>
        object GetUiidValue( string uiid, int rec );

        /// <summary>
        /// Sets the object value of a UIID.
        /// </summary>
        void SetUiidValue( string uiid, int rec,  object value );
    }
}
