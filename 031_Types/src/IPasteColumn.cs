namespace Types
{
    public interface IPasteColumn
    {
        /// <summary>
        /// All members are read-only and describe how a pasted column is treated.
        /// </summary>
        string Uiid { get;  }
        bool IsHex { get;  }
        bool ReadOnly { get;  }

        // If a CSV file's column's header and the this column's Uiid match then rows in the CSV with the same
        // fields are guaranteed to belong to the same record in the IDbItem
        bool IsPasteKey { get;  }
    }
}
