/*
 * Groups per-field actions under api/v1/fields/{uiid}, with the uiid taken from the route rather
 * than the query string. The actions test whether a field exists, count its records, and read or
 * write one record's value, each delegating to the transformer after its checks. Validation runs
 * top to bottom and the first failing check fixes the 400 message. The existence lookup also acts
 * as a guard, so the record and value calls only receive uiids the transformer knows.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.ValueProviders;
using System.Web.Http.ValueProviders.Providers;
using Garteno.XpaPublicInterface;
using WebApi.Filters.ExceptionFilters;
using WebApi.Properties;

namespace WebApi.Controllers.FieldControllers
{
    [FieldControllersExceptionFilter]
    [RoutePrefix("api/v1/fields/{uiid}")]
    public class FieldsUiidController : XpaWebApiController
    {
        #region Constructor

        public FieldsUiidController(ITransformerFacade transformer) : base(transformer)
        {
        }

        #endregion

        #region HTTP Methods

        [Route("exists")]
        [HttpGet]
        [ResponseType(typeof(Response<bool>))]
        public IHttpActionResult GetFieldExists([ValueProvider(typeof(RouteDataValueProviderFactory))] string uiid)
        {
            var response = new Response<bool>(null, Outputs, false);

            // Unlike the other actions, a blank or whitespace-only uiid is rejected here. An
            // unknown uiid is not an error; it yields Data false with 200.
            if (string.IsNullOrWhiteSpace(uiid))
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "UIID");
            }
            else
            {
                response.Data = Transformer.DoesFieldExist(uiid);
                return Ok(response);
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("recordcount")]
        [HttpGet]
        [ResponseType(typeof(Response<int>))]
        public IHttpActionResult GetRecordCount([ValueProvider(typeof(RouteDataValueProviderFactory))] string uiid)
        {
            var response = new Response<int>(null, Outputs);

            if (uiid == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "UIID");
            }
            else if (!Transformer.DoesFieldExist(uiid))
            {
                response.Message = string.Format(ErrorMessages.Invalid, "UIID");
            }
            else
            {
                response.Data = Transformer.GetRecordCount(uiid);
                return Ok(response);
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("value")]
        [HttpGet]
        [ResponseType(typeof(Response<string>))]
        public IHttpActionResult GetValue([ValueProvider(typeof(RouteDataValueProviderFactory))]string uiid,
            int? recordNumber = null)
        {
            var response = new Response<string>(null, Outputs);

            // The record number is checked before existence, so a missing recordNumber is reported
            // without calling the transformer. The number itself is passed on with no range test
            // here.
            if (uiid == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "UIID");
            }
            else if (!recordNumber.HasValue)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Record Number");
            }
            else if (!Transformer.DoesFieldExist(uiid))
            {
                response.Message = string.Format(ErrorMessages.Invalid, "UIID");
            }
            else
            {
                response.Data = Transformer.GetValue(uiid, recordNumber.Value);
                return Ok(response);
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("value")]
        [HttpPost]
        [ResponseType(typeof(Response<object>))]
        public IHttpActionResult SetValue([ValueProvider(typeof(RouteDataValueProviderFactory))]string uiid,
            int? recordNumber, [FromBody]string value)
        {
            var response = new Response<object>(null, Outputs);

            // Here existence is checked before the body and the record number, the reverse of
            // GetValue, so an unknown uiid is reported even when the value is also missing.
            if (uiid == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "UIID");
            }
            else if (!Transformer.DoesFieldExist(uiid))
            {
                response.Message = string.Format(ErrorMessages.Invalid, "UIID");
            }
            else if (value is null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Value");
            }
            else if (!recordNumber.HasValue)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Record Number");
            }
            else
            {
                // The transformer's boolean decides the outcome: true gives 200 with an empty
                // Response, and false falls through to a 400 carrying FailedOperation.
                if (Transformer.SetValue(uiid, recordNumber.Value, value))
                {
                    return Ok(response);
                }

                response.Message = ErrorMessages.FailedOperation;
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        #endregion
    }
}
