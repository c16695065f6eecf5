using System.Collections.Generic;
using System.Web.Http;
using Garteno.XpaPublicInterface;

namespace WebApi.Controllers
{
    /// <summary>
    /// Base of the controllers: holds the facade they call and collects, in <see cref="Outputs"/>, the facade's
    /// status updates raised while the request runs, for the response to carry.
    /// </summary>
    public abstract class XpaWebApiController : ApiController
    {
        protected XpaWebApiController(ITransformerFacade transformer)
        {
            Transformer = transformer;
            Transformer.StatusUpdate += OnStatusUpdate;
        }

        protected ITransformerFacade Transformer { get; }

        protected internal IList<string> Outputs { get; } = new List<string>();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Transformer.StatusUpdate -= OnStatusUpdate;
            base.Dispose(disposing);
        }

        private void OnStatusUpdate(object sender, StatusUpdateEventArgs<string> e) => Outputs.Add(e.Data);
    }
}
