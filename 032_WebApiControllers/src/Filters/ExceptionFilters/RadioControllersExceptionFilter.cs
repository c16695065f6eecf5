using System;
using System.IO;
using Garteno.XpaPublicInterface;

namespace WebApi.Filters.ExceptionFilters
{
    /// <summary>
    /// For the radio controllers: a radio that cannot be reached on the given port (IOException), or a
    /// feature file the enabler rejects, is a bad request, as a failed radio read is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class RadioControllersExceptionFilter : XpaExceptionFilterAttribute
    {
        public RadioControllersExceptionFilter()
            : base(typeof(IOException), typeof(SoftwareFeatureEnablerException))
        {
        }
    }
}
