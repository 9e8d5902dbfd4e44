/*
 * Maps a URL to a portal environment name: URLs containing either fixed fragment get the QA name,
 * and all others, including empty strings, get the default.
 */
using System;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Utils
{
    public static class UtilsNeoX
    {
        public static string RetornaPortalAmbientePorUrl(string url)
        {
            string ambiente = "ux-portal";
            if (url.Contains("qa-ux-app.example/3.12") || url.Contains("http://localhost:1710"))
            {
                ambiente = "QA-UX-Portal-3-12";
            }
            return ambiente;
        }

        public static string RetornaPortalAmbienteAppPorUrl(string url)
        {
            string ambiente = "ux-portal";
            // Unlike the method above, the QA host matches here only when the URL starts with the
            // https scheme.
            if (url.Contains("https://qa-ux-app.example/3.12") || url.Contains("http://localhost:1710"))
            {
                ambiente = "QA-UX-Portal-3-12";
            }
            return ambiente;
        }
    }
}
