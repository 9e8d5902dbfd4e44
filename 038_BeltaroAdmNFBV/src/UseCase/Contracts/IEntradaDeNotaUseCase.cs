/*
 * Declares the incoming-invoice workflow: searching notes at MIDe by branch CNPJ and importing
 * them from XML. It also covers sending manifestation events, building and checking NF-e access
 * keys, and moving notes back to typing or pending status. Operations named for removing a note's
 * financial and romaneio records are included too. Most inputs are LNF_NOTA_FISCAL_ENTRADA
 * entities, their long ids, or raw XML strings.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IEntradaDeNotaUseCase
    {
        bool AtualizarItemEntradaNumeroSerie(List<RegraNotaFiscalEntrada.DadosItemEntrada> lstParametros);
        /// <summary>
        /// Only cnpjFilial is required, since issuer CNPJ, note number and series default to null.
        /// The result is a plain string, unlike the list overload below, which returns
        /// ConsultaNotaFiscalEntradaResponse.
        /// </summary>
        string BuscaNotasEntradaMIDe(string cnpjFilial, string cnpjEmissor = null, long? nfNumero = null, string nfSerie = null);
        ConsultaNotaFiscalEntradaResponse BuscaNotasEntradaMIDe(List<string> listaCnpjsFiliais);
        RetornoConsultaCancInut ConsultaInutilizadasCanceladas(DadosConsultaSeries dadosConsulta);

        string CriaPonteiroConfirmaRecusaNF(long idNotaFiscalEntrada);
        RetornoPadrao EnviaManifestacao(LNF_NOTA_FISCAL_ENTRADA item, int evento, string justificativa);
        void EnviarFilaClassificacaoDome(LNF_NOTA_FISCAL_ENTRADA nota);
        ManifestacaoResponse EnviarManifestacaoRecusaDome(LNF_NOTA_FISCAL_ENTRADA item);
        void ExcluirFinanceiroNota(long idNotaFiscalEntrada);
        void ExcluiRomaneioNotaFiscal(long idNotaFiscalEntrada);

        /// <summary>
        /// Takes the model code, number and series that the first ValidaChave overload also takes,
        /// plus the UF code and CNPJ instead of a finished key.
        /// </summary>
        string GerarChaveNfe(string codModeloFiscal, long nfNumero, string nfSerie, string codUF, string cnpj);

        void GravaComunicacaoMID(LNF_NOTA_FISCAL_XML_IMP_DIRETA item, RetornoPadrao ret, int idUsuario, int idBeltaro);
        string ImportaNotasEntradaXml(string xml);
        string ImportaNotasEntradaXmlImportacaoNoUX(string xml);
        /// <summary>
        /// Adds two flags choosing whether the note's basic data and its items are validated; the
        /// single-argument form above takes only the XML.
        /// </summary>
        string ImportaNotasEntradaXmlImportacaoNoUX(string xml, bool validaInfoBasicaNota,bool validaItensNota);
        /// <summary>
        /// Takes several XML documents as key/value pairs in one call, with a flag named for
        /// swapping the recipient.
        /// </summary>
        string ImportaNotasEntradaXmlNoUX(List<KeyValuePair<string, string>> xmlList, bool indicaInversaoDestinatario);
        /// <summary>
        /// indicaA3 is a nullable bool defaulting to false and xmlInutilizacao defaults to null.
        /// The result is an LNF_NOTA_FISCAL_XML_IMP_DIRETA record rather than a response wrapper.
        /// </summary>
        LNF_NOTA_FISCAL_XML_IMP_DIRETA InutilizaNotaFiscalImportada(LNF_NOTA_FISCAL_XML_IMP_DIRETA item, int idFilialPfj, string justificativa, string versaoXML, bool? indicaA3 = false, string xmlInutilizacao = null);
        void RetornarNFParaDigitacao(long idNotaFiscalEntrada);
        void RetornarNFParaPendente(long idNotaFiscalEntrada);
        bool ValidaChave(string codModeloFiscal, long nfNumero, string nfSerie, string nfDanfeChave);
        /// <summary>
        /// This overload takes each key field as its own string, ending with the full key string.
        /// </summary>
        bool ValidaChave(string cUF, string AAMM, string CNPJ, string mod, string serie, string nNF, string tpEmis, string cNF, string cDV, string chave);
        bool ValidaEncodingXML(string xml);

    }
}
