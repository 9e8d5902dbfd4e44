/*
 * Wraps a single HTTP status code as a Web API action result, so a controller action can answer
 * with that status and an empty body.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using System.Net;
using System.Web.Http;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Helpers
{
    public class HttpStatusCodeResult : IHttpActionResult
    {
        private readonly HttpStatusCode code;

        public HttpStatusCodeResult(HttpStatusCode code)
        {
            this.code = code;
        }

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // Builds the response synchronously and returns an already completed task, so the
            // cancellation token is never consulted.
            return Task.FromResult(new HttpResponseMessage(code));
        }
    }
}
