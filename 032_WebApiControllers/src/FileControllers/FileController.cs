/*
 * Moves file text between HTTP callers and the transformer through one temporary file per
 * controller instance. Load writes the request body to that file and has the transformer load it.
 * Save and ReadAndSave have the transformer write the file and then return its text as Data. Web
 * API creates and disposes a controller for each request, so the temporary file lives only for the
 * request that created it, and Dispose removes it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Garteno.XpaPublicInterface;
using WebApi.Filters.ExceptionFilters;
using WebApi.Properties;

namespace WebApi.Controllers.FileControllers
{
    [FileControllersExceptionFilter]
    [RoutePrefix("api/v1/file")]
    public class FileController : XpaWebApiController
    {
        #region Constructor

        public FileController(ITransformerFacade transformer) : base(transformer)
        {
            // GetRandomFileName only builds a name; nothing exists on disk until Load or a
            // transformer call writes to the path.
            _tempFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        }

        #endregion

        #region Private Vars

        private readonly string _tempFilePath;

        #endregion

        #region Overriden Methods

        // This is bad! The transformers however do not have the command to dispose, so this is the only other way to
        // get it to delete the file once done with it.
        protected override void Dispose(bool disposing)
        {
            // File.Delete does not throw when the file was never written, so a request rejected
            // before touching the path still disposes without error.
            if (disposing) File.Delete(_tempFilePath);
            base.Dispose(disposing);
        }

        #endregion

        #region HTTP Methods

        [Route("load")]
        [HttpPost]
        [ResponseType(typeof(Response<object>))]
        public IHttpActionResult Load([FromBody]string fileData, string password = null)
        {
            var response = new Response<object>(null, Outputs);
            File.WriteAllText(_tempFilePath, fileData);
            Transformer.LoadFile(_tempFilePath, password);
            return Ok(response);
        }

        [Route("save")]
        [HttpGet]
        [ResponseType(typeof(Response<string>))]
        public IHttpActionResult Save(string dbVersion = null)
        {
            var response = new Response<string>(null, Outputs);

            // Without a version SaveFile is used. With one, the text must parse as an int: "7"
            // passes, while "v7" returns 400 before anything is written.
            if (dbVersion == null)
            {
                Transformer.SaveFile(_tempFilePath);
            }
            else
            {
                int unused;
                if (!int.TryParse(dbVersion, out unused))
                {
                    response.Message = string.Format(ErrorMessages.NotAnInt, "Database Version");
                    return Content(HttpStatusCode.BadRequest, response);
                }

                Transformer.SaveFileAtDbVersion(_tempFilePath, dbVersion);
            }

            response.Data = GetDataFromFile(_tempFilePath);
            return Ok(response);
        }

        [Route("readandsave")]
        [HttpGet]
        [ResponseType(typeof(Response<string>))]
        public IHttpActionResult ReadAndSave(string comPort = null)
        {
            var response = new Response<string>(null, Outputs);

            if (string.IsNullOrEmpty(comPort))
            {
                response.Message = string.Format(ErrorMessages.NotGiven, "COM Port");
                return Content(HttpStatusCode.BadRequest, response);
            }

            Transformer.ComPort = comPort;
            // ComPort is state on the shared transformer and must be set before the read. The file
            // is read back only when the transformer reports success.
            var successful = Transformer.ReadRadioAndSaveAtRadioVersion(_tempFilePath);
            if (successful)
            {
                response.Data = GetDataFromFile(_tempFilePath);
                return Ok(response);
            }
            
            response.Message = ErrorMessages.FailedRadioRead;
            return Content(HttpStatusCode.BadRequest, response);
        }

        #endregion

        #region Protected Methods

        protected virtual string GetDataFromFile(string path) => File.ReadAllText(path);

        #endregion
    }
}
