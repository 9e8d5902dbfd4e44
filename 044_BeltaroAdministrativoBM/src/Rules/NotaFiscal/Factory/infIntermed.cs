/*
 * Copies the intermediary's CNPJ and registration id from the header into an infIntermed entity
 * and serializes it; the ns argument is not used, and nothing here checks whether either value is
 * empty.
 */
using Beltaro.Administrativo.Proxy;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class infIntermed
    {
        public static XElement GetinfIntermed(HeaderNF nf, XNamespace ns)
        {
            //Cria a tag
            var entidade = new XmlEntities.infIntermed()
            {
                CNPJ = nf.IntermediadorTransacaoCnpj,
                idCadIntTran = nf.IntermediadorTransacaoIdCadIntTran
            };
            // The element namespace comes from the serializer and the entity type.
            var infIntermedNfe = Xml.SerializarEntidade(typeof(XmlEntities.infIntermed), entidade);

            return infIntermedNfe;
        }
    }
}
