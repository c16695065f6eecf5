using System.Collections.Generic;

namespace WebApi.Controllers
{
    /// <summary>
    /// The body of every answer of the controllers: the data asked for, or the message telling why there is
    /// none, with the status updates the facade raised while the request ran.
    /// </summary>
    /// <typeparam name="T">Type of the data.</typeparam>
    public class Response<T>
    {
        public Response(string message, IEnumerable<string> outputs, T data = default(T))
        {
            Message = message;
            Outputs = outputs;
            Data = data;
        }

        public string Message { get; set; }

        public IEnumerable<string> Outputs { get; }

        public T Data { get; set; }
    }
}
