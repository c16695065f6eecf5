using System;
using Garteno.XpaPublicInterface;

namespace WebApi.Filters.ExceptionFilters
{
    /// <summary>
    /// For the field controllers: an unknown UIID, a database version the tier lacks, or a value the field
    /// refuses (the facade's "please check input" ApplicationException, or text that does not parse) is a bad
    /// request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class FieldControllersExceptionFilter : XpaExceptionFilterAttribute
    {
        public FieldControllersExceptionFilter()
            : base(typeof(UiidNotFoundException), typeof(UnsupportedDBVersionException), typeof(ApplicationException),
                typeof(FormatException))
        {
        }
    }
}
