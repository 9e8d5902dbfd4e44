/*
 * An ASP.NET HTTP module whose Init and Dispose are both empty, so it handles no request events.
 */
using System.Web;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS {
    public class LifetimeHttpModule : IHttpModule {
        #region Implementation of IHttpModule

        public void Init(HttpApplication context) {
        }

        public void Dispose() {
        }

        #endregion
    }
}
