/*
 * Wraps a typed payload with an HTTP status code, a message and a local timestamp taken at
 * construction.
 */
using System;
using System.Net;

namespace Digital.Domain.Common
{
    public class BaseViewModel<TResult>
    {
        public HttpStatusCode Code { get; set; }
        public string Message { get; set; }
        public TResult Data { get; set; }
        public DateTime Time { get; set; } = DateTime.Now;

    }
}
