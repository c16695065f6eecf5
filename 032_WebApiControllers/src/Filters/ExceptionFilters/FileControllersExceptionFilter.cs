using System;
using System.IO;
using Garteno.XpaPublicInterface;

namespace WebApi.Filters.ExceptionFilters
{
    /// <summary>
    /// For the file controller: a file the facade cannot load or save (it reports these as IOException), of a
    /// tier it does not know, or at a database version the tier lacks, is a bad request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class FileControllersExceptionFilter : XpaExceptionFilterAttribute
    {
        public FileControllersExceptionFilter()
            : base(typeof(IOException), typeof(TierNotRecognisedException), typeof(UnsupportedDBVersionException))
        {
        }
    }
}
