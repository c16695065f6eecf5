/*
 * Carries a radio's reply to a Set or Get task: a result code, optional error detail and the
 * returned data. The shorter constructors chain to the full one and fill missing text with empty
 * strings, so neither text property starts out null.
 */
using System.Linq;
using Types;

namespace DataProvider
{
    /// <summary>
    /// Class for storing the data that a radio reads back from a Set or Get task
    /// </summary>
    public class RadioResponse
    {
        public RadioResult Code { get; private set; }
        public string ExtendedErrorInfo { get; private set; }

        public string Data { get; set; }

        public bool? ReadWriteProtectionEnabled { get; internal set; }


        public RadioResponse(RadioResult result)
            : this(result, string.Empty)
        {
        }

        public RadioResponse(RadioResult result,
        string extendedErrorInfo)
            : this(result, extendedErrorInfo, string.Empty)
        {
        }

        public RadioResponse(RadioResult resultCode,
            string extendedErrorInfo, string resultData)
        {
            Code = resultCode;
            ExtendedErrorInfo = extendedErrorInfo;
            Data = resultData;
        }

        public override string ToString()
        {
            // Error detail is bracketed only when present, e.g. detail "timeout" gives "Code:
            // X[timeout] Data: ..."; empty detail adds nothing.
            var errorInfo = string.IsNullOrEmpty(ExtendedErrorInfo) ? string.Empty : "[" + ExtendedErrorInfo + "]";

            return string.Format("Code: {0}{1} Data: {2}", Code, errorInfo, Data);
        }
    }
}
