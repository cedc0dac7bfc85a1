/*
 * Wraps the rest of the request pipeline so that an exception thrown further down is logged and
 * turned into an error status. The exception is caught and not rethrown, so middleware registered
 * before this one sees a request that completed normally.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Middlewares
{
    internal class ExceptionHandlingMiddleware
    {
        private readonly RequestDelegate m_next;
        private readonly ILogger<ExceptionHandlingMiddleware> m_logger;

        public ExceptionHandlingMiddleware(RequestDelegate next, ILogger<ExceptionHandlingMiddleware> logger)
        {
            m_next = next;
            m_logger = logger;
        }

        public async Task Invoke(HttpContext httpContext)
        {
            try
            {
                await m_next(httpContext);
            }
            catch (Exception e)
            {
                // Clear discards headers and body already buffered before the failure, so the
                // client gets only the status code.
                httpContext.Response.Clear();
                httpContext.Response.StatusCode = StatusCodes.Status500InternalServerError;
                // A WebException whose status is Timeout replaces the 500 with 408. Every other
                // exception keeps 500.
                if (e is WebException we && we.Status == WebExceptionStatus.Timeout)
                {
                    httpContext.Response.StatusCode = 408;
                }
                m_logger.LogError(e, "Something went wrong.");
            }
        }
    }
}
