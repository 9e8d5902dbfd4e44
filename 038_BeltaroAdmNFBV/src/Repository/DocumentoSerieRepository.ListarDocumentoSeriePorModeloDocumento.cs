using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class DocumentoSerieRepository
    {
        /// <summary>
        /// The document series of a fiscal model, of any branch, narrowed to one series code when one is given (an
        /// empty code lists them all), like the branch overload without its branch link.
        /// </summary>
        public List<MVD_DOCUMENTO_SERIE> ListarDocumentoSeriePorModeloDocumento(int modeloFiscal, string codSerie)
        {
            return DbContext.MVD_DOCUMENTO_SERIE
                .Where(docSerie => docSerie.ID_MODELO_FISCAL == modeloFiscal
                    && (codSerie == null || codSerie == "" || docSerie.COD_SERIE == codSerie))
                .ToList();
        }
    }
}
