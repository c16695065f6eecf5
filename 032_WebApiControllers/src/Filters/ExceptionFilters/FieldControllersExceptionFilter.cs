using System;
using Garteno.XpaPublicInterface;

namespace WebApi.Filters.ExceptionFilters
{
    /// <summary>
    /// For the field controllers: an unknown UIID, a database version the tier lacks, or a value the field
    /// refuses (the facade's "please check input" ApplicationException, text that does not parse, or the
    /// argument error a mapped value's set throws) is a bad request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class FieldControllersExceptionFilter : XpaExceptionFilterAttribute
    {
        public FieldControllersExceptionFilter()
            : base(typeof(UiidNotFoundException), typeof(UnsupportedDBVersionException), typeof(ApplicationException),
                typeof(FormatException), typeof(ArgumentException))
        {
        }
    }
}
