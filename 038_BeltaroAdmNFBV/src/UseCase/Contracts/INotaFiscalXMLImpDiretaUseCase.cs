/*
 * Declares the direct XML import flow: storing an import record, importing XML content for a
 * series, issue date and branch, and loading its items for the UX. It also covers producing a
 * DANFE and voiding an import. Most members are addressed by a long import id, while
 * BuscaXmlGeradoPorId takes an int.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalXMLImpDiretaUseCase
    {
        NotaFiscalXMLImpDiretaResponse ObterNotaFiscalXMLImpDiretaPorId(long idNotaFiscalXMLImpDireta);
        NotaFiscalXMLImpDiretaResponse LimparXMLImportacao(long idNotaFiscalXMLImpDireta);
        NotaFiscalXMLImpDiretaResponse InserirNotaFiscalXMLImpDireta(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImpDireta);
        NotaFiscalXMLImpDiretaResponse ImportarNotaFiscalXmlImpDireta(string conteudo, string serie, DateTime dataEmissao, int idDocSerie, int idFilialPfj);
        NotaFiscalXMLImpDiretaResponse BuscaXmlGeradoPorId(int idXml);
        NotaFiscalXMLImpDiretaResponse CarregaItensNotadeImportacaoParaUX(long idNotaFiscalXmlImpDireta);
        /// <summary>
        /// Returns a string rather than a response object, unlike the other members.
        /// </summary>
        string GeraDanfeNotaFiscalXmlImportacao(long idNotaFiscalXmlImp);
        NotaFiscalXMLImpDiretaResponse InutilizarNotaFiscalImportacao(long idNotaFiscalXmlImpDireta, string justitificativa, int idFilialPfj);
    }
}
