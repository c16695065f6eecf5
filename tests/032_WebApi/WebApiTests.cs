using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommandLineInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The web API as WebApi.Startup.StartServer serves it on a free loopback port, over the command-line
    /// programmer's facade on the shipped data (default tier). The server runs until the test process ends.
    /// </summary>
    public sealed class WebApiServer : IDisposable
    {
        private readonly HttpClient _client;

        public WebApiServer()
        {
            Facade = new TransformerFacade(string.Empty, string.Empty);
            Port = FreePort();
            new Thread(() => WebApi.Startup.StartServer(Port, Facade)) { IsBackground = true }.Start();
            _client = new HttpClient { BaseAddress = new Uri("http://" + IPAddress.Loopback + ":" + Port + "/api/v1/") };
            for (var tries = 0; ; tries++)
            {
                try
                {
                    Send(HttpMethod.Get, "fields/X/exists");
                    break;
                }
                catch (AggregateException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public TransformerFacade Facade { get; }

        public int Port { get; }

        /// <summary>The status and the Response body of a call; body is sent as JSON.</summary>
        public (HttpStatusCode Status, JObject Body) Send(HttpMethod method, string uri, object body = null)
        {
            var request = new HttpRequestMessage(method, uri);
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
            using (var response = _client.SendAsync(request).Result)
            {
                return (response.StatusCode, JObject.Parse(response.Content.ReadAsStringAsync().Result));
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            _client.Dispose();
            Facade.Dispose();
        }
    }

    public class WebApiTests : IClassFixture<WebApiServer>
    {
        private const string Name = "fields/DSDBM_SPECS_TORSO_NAME/";
        private readonly WebApiServer _server;

        public WebApiTests(WebApiServer server)
        {
            _server = server;
        }

        private (HttpStatusCode Status, JObject Body) Get(string uri) => _server.Send(HttpMethod.Get, uri);

        private (HttpStatusCode Status, JObject Body) Post(string uri, object body = null) => _server.Send(HttpMethod.Post, uri, body);

        [Fact]
        public void FieldRoutes_ReadSetAndCountAField()
        {
            Assert.True((bool)Get(Name + "exists").Body["Data"]);
            Assert.Equal(1, (int)Get(Name + "recordcount").Body["Data"]);

            var set = Post(Name + "value?recordNumber=1", "Unit 7");
            Assert.Equal(HttpStatusCode.OK, set.Status);
            var read = Get(Name + "value?recordNumber=1");
            Assert.Equal(HttpStatusCode.OK, read.Status);
            Assert.Equal("Unit 7", (string)read.Body["Data"]);
        }

        [Fact]
        public void SetMappedValues_WritesTheMappedFields()
        {
            var values = new[] { new { Value = "Unit 8", FieldMappings = new[] { new { Uiid = "DSDBM_SPECS_TORSO_NAME", RecordNumber = 1 } } } };

            var result = Post("fields/setmappedvalues?setDisabledFields=false", values);

            Assert.Equal(HttpStatusCode.OK, result.Status);
            Assert.Equal("Unit 8", (string)Get(Name + "value?recordNumber=1").Body["Data"]);
        }

        [Fact]
        public void SetMappedValues_AValueTheFieldRefusesIsReportedAsInvalid()
        {
            // Not a number for a numeric field: the set refuses it, and the writer reports the
            // field's own message for that mapping.
            var values = new[] { new { Value = "abc", FieldMappings = new[] { new { Uiid = "ResetOnError", RecordNumber = 1 } } } };

            var result = Post("fields/setmappedvalues?setDisabledFields=false", values);

            Assert.Equal(HttpStatusCode.OK, result.Status);
            Assert.True((bool)result.Body["Data"][0]["IsInvalidValueResult"]);
            Assert.Contains("Reset On Error Must Be A Value Within The Range 0 To 1", result.Body["Outputs"].ToString());
        }

        [Fact]
        public void DefinitionRoutes_GiveTheFieldsItemAndTheReadOnlyItems()
        {
            var definition = Get("fields/definition?uiidOrFieldId=DSDBM_SPECS_TORSO_NAME&dbVersion=1");
            Assert.Equal(HttpStatusCode.OK, definition.Status);
            Assert.Equal(34, (int)definition.Body["Data"][0]["Item"]["Item"]);

            var readOnly = Get("fields/definition/readonlyitems?dbVersion=1");
            Assert.Equal(HttpStatusCode.OK, readOnly.Status);
            Assert.IsType<JArray>(readOnly.Body["Data"]);
        }

        [Fact]
        public void FileRoutes_SaveThenLoadBringsTheSavedValueBack()
        {
            Post(Name + "value?recordNumber=1", "Saved unit");
            var saved = Get("file/save");
            Assert.Equal(HttpStatusCode.OK, saved.Status);
            Post(Name + "value?recordNumber=1", "Changed unit");

            var load = Post("file/load", (string)saved.Body["Data"]);

            Assert.Equal(HttpStatusCode.OK, load.Status);
            Assert.Equal("Saved unit", (string)Get(Name + "value?recordNumber=1").Body["Data"]);
        }

        [Fact]
        public void RadioRoutes_ReadTheStandInRadio()
        {
            var folder = Path.Combine(Path.GetTempPath(), "sfe_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The stand-in radio holds the configuration the facade saves, so that it can be read.
            var image = Path.Combine(folder, "radio.cfg");
            File.WriteAllText(image, (string)Get("file/save").Body["Data"]);
            using (var radio = new StandInRadio("--image", image))
            {
                var port = "comPort=" + Uri.EscapeDataString(radio.Address);

                var all = Get("radio/features/all?" + port);
                Assert.Equal(HttpStatusCode.OK, all.Status);
                Assert.IsType<JArray>(all.Body["Data"]);
                // The stand-in holds no licensed feature.
                Assert.Empty(Get("radio/features/enabled?" + port).Body["Data"]);
                // No key file for the radio in the folder: the facade says so, the call itself succeeds.
                var enable = Post("radio/features/enable?continueAfterError=false&path=" + Uri.EscapeDataString(folder) + "&" + port);
                Assert.Equal(HttpStatusCode.OK, enable.Status);
                Assert.False((bool)enable.Body["Data"]["Successful"]);
                var file = Get("file/readandsave?" + port);
                Assert.Equal(HttpStatusCode.OK, file.Status);
                Assert.False(string.IsNullOrEmpty((string)file.Body["Data"]));
            }

            Assert.Empty(Get("radio/features/available?serialNumber=5&featurePath=" + Uri.EscapeDataString(folder)).Body["Data"]);
            var required = Post("radio/features/required", new { SerialNumber = 5, SoftwareCode = "QMA2F" });
            Assert.Equal(HttpStatusCode.OK, required.Status);
            Assert.IsType<JArray>(required.Body["Data"]);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Errors_AreBadRequestsCarryingTheMessage()
        {
            // The controllers' own checks: an unknown UIID, a missing parameter.
            var badUiid = Get("fields/NO_SUCH_UIID/value?recordNumber=1");
            Assert.Equal(HttpStatusCode.BadRequest, badUiid.Status);
            Assert.Equal("UIID invalid.", (string)badUiid.Body["Message"]);
            Assert.False((bool)Get("fields/NO_SUCH_UIID/exists").Body["Data"]);
            Assert.Equal("Record Number not given.", (string)Get(Name + "value").Body["Message"]);

            // The filters: what the facade throws comes back with its message.
            var badVersion = Get("fields/definition?uiidOrFieldId=DSDBM_SPECS_TORSO_NAME&dbVersion=99");
            Assert.Equal(HttpStatusCode.BadRequest, badVersion.Status);
            Assert.Contains("0099", (string)badVersion.Body["Message"]);
            var badFile = Post("file/load", "not a configuration file");
            Assert.Equal(HttpStatusCode.BadRequest, badFile.Status);
            Assert.Contains("Could not load file", (string)badFile.Body["Message"]);
            var noRadio = Get("radio/features/all?comPort=" + Uri.EscapeDataString("tcp://" + IPAddress.Loopback + ":" + WebApiServer.FreePort()));
            Assert.Equal(HttpStatusCode.BadRequest, noRadio.Status);
            Assert.False(string.IsNullOrEmpty((string)noRadio.Body["Message"]));
        }

        [Fact]
        public void Server_GoesOnAfterARequestTheListenerRefuses()
        {
            // A POST without Content-Length: the listener itself answers 411 and the request is not run.
            using (var client = new TcpClient(IPAddress.Loopback.ToString(), _server.Port))
            using (var reader = new StreamReader(client.GetStream()))
            {
                var request = Encoding.ASCII.GetBytes("POST /api/v1/file/load HTTP/1.1\r\nHost: " + IPAddress.Loopback + ":" + _server.Port + "\r\n\r\n");
                client.GetStream().Write(request, 0, request.Length);
                Assert.Contains("411", reader.ReadLine());
            }

            Assert.Equal(HttpStatusCode.OK, Get(Name + "exists").Status);
        }
    }
}
