/*
 * Holds a document type's numeric id, sigla and description as settable properties.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class DocumentoTipoModel
    {
        public int idDocumentoTipo { get; set; }

        public string siglaDocumentoTipo { get; set; }

        public string descDocumentoTipo { get; set; }
    }
}
