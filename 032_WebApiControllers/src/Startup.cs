using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Dependencies;
using Garteno.XpaPublicInterface;
using WebApi.Controllers;

namespace WebApi
{
    /// <summary>
    /// Hosts the controllers over a facade: Web API's own <see cref="HttpServer"/>, fed by an
    /// <see cref="HttpListener"/> on the loopback address.
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// Serves http://127.0.0.1:port/ until the process ends, one request at a time, as the facade drives one
        /// radio and one loaded configuration.
        /// </summary>
        public static void StartServer(int port, ITransformerFacade transformer)
        {
            var config = new HttpConfiguration { DependencyResolver = new FacadeResolver(transformer) };
            config.MapHttpAttributeRoutes();
            config.EnsureInitialized();
            var invoker = new HttpMessageInvoker(new HttpServer(config));

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{IPAddress.Loopback}:{port}/");
            listener.Start();
            while (listener.IsListening)
            {
                Serve(listener.GetContext(), invoker);
            }
        }

        private static void Serve(HttpListenerContext context, HttpMessageInvoker invoker)
        {
            // Mono's listener answers some requests itself (a POST without Content-Length: 411 Length Required) and
            // still hands them on, their response already closed: those are not run.
            if (context.Response.StatusCode != (int)HttpStatusCode.OK)
            {
                return;
            }

            var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url)
            {
                Content = new StreamContent(context.Request.InputStream)
            };
            foreach (var name in context.Request.Headers.AllKeys)
            {
                var values = context.Request.Headers.GetValues(name);
                if (!request.Headers.TryAddWithoutValidation(name, values))
                {
                    request.Content.Headers.TryAddWithoutValidation(name, values);
                }
            }

            using (var response = invoker.SendAsync(request, CancellationToken.None).Result)
            {
                context.Response.StatusCode = (int)response.StatusCode;
                context.Response.ContentType = response.Content?.Headers.ContentType?.ToString();
                try
                {
                    response.Content?.CopyToAsync(context.Response.OutputStream).Wait();
                    context.Response.Close();
                }
                catch (AggregateException e) when (e.InnerException is HttpRequestException)
                {
                    // The client hung up before it had the whole answer: drop its connection and serve the next.
                    context.Response.Abort();
                }
            }

            // Disposes the controller, which lets go of the facade's events and of its temporary file.
            request.DisposeRequestResources();
            request.Dispose();
        }

        /// <summary>
        /// Makes each controller over the facade that <see cref="StartServer"/> was given; anything else is left
        /// to Web API's defaults.
        /// </summary>
        private class FacadeResolver : IDependencyResolver
        {
            private readonly ITransformerFacade _transformer;

            public FacadeResolver(ITransformerFacade transformer)
            {
                _transformer = transformer;
            }

            public object GetService(Type serviceType) =>
                typeof(XpaWebApiController).IsAssignableFrom(serviceType) ? Activator.CreateInstance(serviceType, _transformer) : null;

            public IEnumerable<object> GetServices(Type serviceType) => Enumerable.Empty<object>();

            public IDependencyScope BeginScope() => this;

            public void Dispose()
            {
            }
        }
    }
}
