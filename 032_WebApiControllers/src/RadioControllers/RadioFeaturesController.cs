/*
 * Exposes software-feature operations under api/v1/radio/features, working against a radio or a
 * feature directory. Actions that talk to the radio first store the requested COM port on the
 * shared transformer and then call it, so the port must be set before each read or enable.
 * Directory arguments are checked with PathExists before the transformer sees them. Every action
 * returns 400 with the first failing check's message, or 200 with the transformer's result as
 * Data.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using DataProvider;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Types;
using WebApi.Filters.ExceptionFilters;
using WebApi.Properties;

namespace WebApi.Controllers.RadioControllers
{
    [RadioControllersExceptionFilter]
    [RoutePrefix("api/v1/radio/features")]
    public class RadioFeaturesController : XpaWebApiController
    {
        #region Constructor

        public RadioFeaturesController(ITransformerFacade transformer) : base(transformer)
        {
        }

        #endregion

        #region HTTP Methods

        [Route("all")]
        [HttpGet]
        [ResponseType(typeof(Response<IEnumerable<SoftwareFeatureEnabler>>))]
        public IHttpActionResult GetAllFeatures(string comPort = null)
        {
            var response = new Response<IEnumerable<ISoftwareFeatureEnabler>>(null, Outputs);

            // Only a missing comPort is rejected; any string, including an empty one, is stored as
            // the port.
            if (comPort == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "COM Port");
                return Content(HttpStatusCode.BadRequest, response);
            }

            Transformer.ComPort = comPort;
            int dropped;
            // The count returned through dropped is discarded and not reported to the caller.
            response.Data = Transformer.ReadAllFeatures(out dropped);
            return Ok(response);
        }

        [Route("enabled")]
        [HttpGet]
        [ResponseType(typeof(Response<IEnumerable<SoftwareFeatureEnabler>>))]
        public IHttpActionResult GetEnabledFeatures(string comPort = null)
        {
            var response = new Response<IEnumerable<ISoftwareFeatureEnabler>>(null, Outputs);

            if (comPort == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "COM Port");
                return Content(HttpStatusCode.BadRequest, response);
            }

            Transformer.ComPort = comPort;
            int dropped;
            response.Data = Transformer.ReadEnabledFeatures(out dropped);
            return Ok(response);
        }

        [Route("enable")]
        [HttpPost]
        [ResponseType(typeof(Response<ValidationResult>))]
        public IHttpActionResult EnableFeatures(string path = null, string comPort = null,
            bool? continueAfterError = null)
        {
            var response = new Response<ValidationResult>(null, Outputs);

            // Checks run in the order comPort, path, path existence, continueAfterError. ComPort
            // is assigned only after all of them pass, so a rejected request leaves the
            // transformer's previous port in place.
            if (comPort == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "COM Port");
            }
            else if (path == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Path");
            }
            else if (!PathExists(path))
            {
                // Reached for a path naming a file as well as an absent one, since PathExists
                // tests for a directory; the message embeds the path as sent.
                response.Message = string.Format(ErrorMessages.BadPath, path);
            }
            else if (!continueAfterError.HasValue)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Continue After Error");
            }
            else
            {
                Transformer.ComPort = comPort;
                response.Data = Transformer.EnableFeatures(path, continueAfterError.Value);
                return Ok(response);
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("available")]
        [HttpGet]
        [ResponseType(typeof(Response<IEnumerable<SoftwareFeatureEnabler>>))]
        public IHttpActionResult GetAvailableFeatures(string featurePath = null, string serialNumber = null)
        {
            var response = new Response<IEnumerable<ISoftwareFeatureEnabler>>(null, Outputs);

            if (featurePath == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Feature Path");
            }
            else if (!PathExists(featurePath))
            {
                response.Message = string.Format(ErrorMessages.BadPath, featurePath);
            }
            else if (serialNumber == null)
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "Serial Number");
            }
            else
            {
                int serialNumberValue;
                // The int result only gates the request: "1234" passes and "12a" gives NotAnInt.
                // The original string, not the parsed number, goes into CreateRadioInfo.
                var canParse = int.TryParse(serialNumber, out serialNumberValue);

                if (!canParse)
                {
                    response.Message = string.Format(ErrorMessages.NotAnInt, "Serial Number");
                }
                else
                {
                    // The radio info is built from the serial number alone, with the remaining
                    // arguments fixed. Unlike the radio-reading actions, this one does not set
                    // ComPort.
                    var radioInfo = Transformer.CreateRadioInfo(0, 0, serialNumber, "");
                    response.Data = Transformer.GetAvailableFeatures(featurePath, radioInfo);
                    return Ok(response);
                }
            }

            return Content(HttpStatusCode.BadRequest, response);
        }

        [Route("required")]
        [HttpPost]
        [ResponseType(typeof(Response<IEnumerable<ExactFeature>>))]
        public IHttpActionResult GetRequiredFeatures([FromBody] RadioInfo radioInfo)
        {
            var response = new Response<IEnumerable<IFeature>>(null, Outputs);

            // A missing body, or one that cannot be deserialized into RadioInfo, binds as null;
            // that is the only case rejected.
            if (radioInfo is null)
            {
                response.Message = string.Format(ErrorMessages.Invalid, "JSON Body");
                return Content(HttpStatusCode.BadRequest, response);
            }

            response.Data = Transformer.GetRequiredFeatures(radioInfo);
            return Ok(response);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Virtual so derived classes can change how paths are checked. Directory.Exists returns
        /// false for null, malformed or inaccessible paths rather than throwing.
        /// </summary>
        protected virtual bool PathExists(string path) => Directory.Exists(path);

        #endregion
    }
}
