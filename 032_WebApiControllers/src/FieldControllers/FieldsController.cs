/*
 * Exposes one POST action that writes a batch of mapped values through the shared transformer. It
 * checks the body, then the setDisabledFields query flag, and answers 400 with the first failing
 * message. Only when both are present does it forward them and return 200 with the transformer's
 * per-value results as Data.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Garteno.XpaPublicInterface;
using Garteno.XpaPublicInterface.Mappings;
using WebApi.Filters.ExceptionFilters;
using WebApi.Properties;

namespace WebApi.Controllers.FieldControllers
{
    [FieldControllersExceptionFilter]
    [RoutePrefix("api/v1/fields")]
    public class FieldsController : XpaWebApiController
    {
        #region Constructor

        public FieldsController(ITransformerFacade transformer) : base(transformer)
        {
        }

        #endregion

        #region HTTP Methods

        [Route("setmappedvalues")]
        [HttpPost]
        public IHttpActionResult SetMappedValues([FromBody]IEnumerable<MappedValue> values,
            bool? setDisabledFields = null)
        {
            var response = new Response<IEnumerable<ISetMappedValueResult>>(null, Outputs);

            // A body that is absent or cannot be bound to a sequence of MappedValue arrives as
            // null, and it is reported before the flag is looked at.
            if (values is null)
            {
                response.Message = string.Format(ErrorMessages.Invalid, "JSON Body");
            }
            else if (!setDisabledFields.HasValue)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Set Disabled Fields");
            }
            else
            {
                response.Data = Transformer.SetMappedValues(values, setDisabledFields.Value);
                return Ok(response);
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        #endregion
    }
}
