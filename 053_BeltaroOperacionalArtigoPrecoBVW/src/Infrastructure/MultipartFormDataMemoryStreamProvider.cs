using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Infrastructure
{
    /// <summary>
    /// Reads a multipart/form-data request into memory: the parts that carry a file name are kept as uploaded files
    /// (Files, in request order) and the other parts become form fields (FormData, by part name, in request order).
    /// Nothing is written to disk.
    /// </summary>
    public class MultipartFormDataMemoryStreamProvider : MultipartMemoryStreamProvider
    {
        private readonly Collection<bool> _isFormData = new Collection<bool>();

        public FormCollection FormData { get; } = new FormCollection();

        public Collection<HttpContent> Files { get; } = new Collection<HttpContent>();

        public override Stream GetStream(HttpContent parent, HttpContentHeaders headers)
        {
            var contentDisposition = headers.ContentDisposition;
            if (contentDisposition == null)
                throw new InvalidOperationException("Cada parte do conteúdo multipart deve ter o cabeçalho Content-Disposition.");

            _isFormData.Add(string.IsNullOrEmpty(contentDisposition.FileName));
            return base.GetStream(parent, headers);
        }

        public override async Task ExecutePostProcessingAsync()
        {
            for (var i = 0; i < Contents.Count; i++)
            {
                var content = Contents[i];
                if (_isFormData[i])
                    FormData.Add(UnquoteToken(content.Headers.ContentDisposition.Name), await content.ReadAsStringAsync());
                else
                    Files.Add(content);
            }
        }

        private static string UnquoteToken(string token)
        {
            if (string.IsNullOrWhiteSpace(token))
                return token;
            return token.Length > 1 && token.StartsWith("\"", StringComparison.Ordinal) && token.EndsWith("\"", StringComparison.Ordinal)
                ? token.Substring(1, token.Length - 2)
                : token;
        }
    }
}
