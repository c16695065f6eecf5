/*
 * An uploader that is disposable and can request a DSB configuration report from its subscribers.
 */
namespace Garteno.Protocols.UpgradeApplication
{
    using System;

    public interface IPhoenixUploader : IUploader, IDisposable
    {
        event EventHandler<ReportConfigurationEventArgs> RequestDsbReportConfiguration;
    }
}
