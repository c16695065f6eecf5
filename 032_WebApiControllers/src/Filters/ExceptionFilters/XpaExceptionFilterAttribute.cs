using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Filters;
using WebApi.Controllers;

namespace WebApi.Filters.ExceptionFilters
{
    /// <summary>
    /// Answers an exception thrown by a controller's facade call the way the controllers answer their own
    /// errors: a <see cref="Response{T}"/> with the exception's message and the facade's outputs; BadRequest
    /// for the exceptions the filter lists (the request asked for something wrong), InternalServerError for
    /// any other but Web API's own HttpResponseException, which answers with its response.
    /// </summary>
    public abstract class XpaExceptionFilterAttribute : ExceptionFilterAttribute
    {
        private readonly Type[] _badRequestExceptions;

        protected XpaExceptionFilterAttribute(params Type[] badRequestExceptions)
        {
            _badRequestExceptions = badRequestExceptions;
        }

        public override void OnException(HttpActionExecutedContext actionExecutedContext)
        {
            var exception = actionExecutedContext.Exception;
            if (exception is HttpResponseException)
            {
                // Web API's own answer (such as 415 for a body it cannot read) stands.
                return;
            }
            var controller = actionExecutedContext.ActionContext.ControllerContext.Controller as XpaWebApiController;
            var status = _badRequestExceptions.Any(t => t.IsInstanceOfType(exception))
                ? HttpStatusCode.BadRequest
                : HttpStatusCode.InternalServerError;
            actionExecutedContext.Response = actionExecutedContext.Request.CreateResponse(status,
                new Response<object>(exception.Message, controller?.Outputs));
        }
    }
}
