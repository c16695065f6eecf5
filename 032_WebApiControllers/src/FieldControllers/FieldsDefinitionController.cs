/*
 * Serves read-only definition lookups under api/v1/fields/definition: the definitions of one
 * field, and the read-only item definitions. Each action builds an empty Response and runs its
 * checks in a fixed order, so the first failure sets the message and yields 400. Only on success
 * does it ask the transformer for data and return 200. Both actions require the database version
 * as a query string that parses as an int.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Garteno.XpaPublicInterface;
using WebApi.Filters.ExceptionFilters;
using WebApi.Properties;

namespace WebApi.Controllers.FieldControllers
{
    [FieldControllersExceptionFilter]
    [RoutePrefix("api/v1/fields/definition")]
    public class FieldsDefinitionController : XpaWebApiController
    {
        #region Constructor

        public FieldsDefinitionController(ITransformerFacade transformer) : base(transformer)
        {
        }

        #endregion

        #region HTTP Methods

        [Route("")]
        [HttpGet]
        [ResponseType(typeof(Response<IEnumerable<FieldDefinition>>))]
        public IHttpActionResult GetFieldDefinition(string uiidOrFieldId = null, string dbVersion = null)
        {
            var response = new Response<IEnumerable<FieldDefinition>>(null, Outputs);

            // The field is checked for presence and existence before the version is checked, so a
            // request with an unknown field and no version reports the field, not the version.
            if (string.IsNullOrEmpty(uiidOrFieldId))
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "UIID or FieldID");
            }
            else if (!Transformer.DoesFieldExist(uiidOrFieldId))
            {
                response.Message = string.Format(ErrorMessages.Invalid, "UIID or FieldID");
            }
            else if (dbVersion == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Database Version");
            }
            else
            {
                int unused;
                // The parsed number is discarded and the original string goes to the transformer;
                // the check only proves the text is an integer. For example "12" passes, while
                // "1.5" or a value past int range returns NotAnInt with 400.
                if (!int.TryParse(dbVersion, out unused))
                {
                    response.Message = string.Format(ErrorMessages.NotAnInt, "Database Version");
                }
                else
                {
                    response.Data = Transformer.GetFieldDefinitionsByUiidOrFieldId(uiidOrFieldId, dbVersion);
                    return Ok(response);
                }
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("readonlyitems")]
        [HttpGet]
        [ResponseType(typeof(Response<IEnumerable<ItemDefinition>>))]
        public IHttpActionResult GetReadOnlyItemDefinitions(string dbVersion = null)
        {
            var response = new Response<IEnumerable<ItemDefinition>>(null, Outputs);

            if (dbVersion == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Database Version");
            }
            else
            {
                int unused;
                if (!int.TryParse(dbVersion, out unused))
                {
                    response.Message = string.Format(ErrorMessages.NotAnInt, "Database Version");
                }
                else
                {
                    response.Data = Transformer.GetReadOnlyItemDefinitions(dbVersion);
                    return Ok(response);
                }
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        #endregion
    }
}
