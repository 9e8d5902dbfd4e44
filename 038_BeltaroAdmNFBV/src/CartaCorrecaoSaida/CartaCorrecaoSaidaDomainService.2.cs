/*
 * Builds the column-filter exclusion list for LnfNotaFiscalCc and serves its queries through
 * serialized EntitySearch definitions. Every query path ends up as a serialized List<EntitySearch>
 * string handed to GetLnfNotaFiscalCcByEntitySearch or
 * GetLnfNotaFiscalCcByEntitySearchNoAssociations, which do the actual query work. Searches can
 * come from three sources: a definition stored in the web cache under a Guid, an example entity,
 * or a primary key. Searches keyed by Guid rely on shared cache state, so AddEntitySearchId must
 * run with the same Guid before either ByEntitySearchId method can find a definition, and
 * RemoveEntitySearchId discards it afterwards.
 */
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;

    #region Domain Service Class

    public partial class CartaCorrecaoSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Devolve a lista de filtros que devem ser desabilitados
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcludedFilters()
        {
            // A new list is created on every call, so callers get their own copy and changes to it
            // do not carry over to later calls; List keeps duplicates, so repeated entries such as
            // the quoted literal below are stored more than once.
            List<string> excludedFilters = new List<string>();
            
            // The fixed block below always runs, whatever the configuration says; entries come in
            // pairs, a property name such as Bairro followed by the expression behind that
            // property, both prefixed with the entity name and a pipe.
            excludedFilters.Add("LnfNotaFiscalCc|Bairro");
            // Most paired expressions choose the source note by testing ID_NOTA_FISCAL_ENTRADA:
            // when it is null the value is read through LNF_NOTA_FISCAL_SAIDA, otherwise through
            // LNF_NOTA_FISCAL_ENTRADA. For example, a record with no entrada id takes BAIRRO from
            // the saída note's EMISSOR.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.BAIRRO");
            // Destinatario variants follow the same null test but navigate to DESTINATARIO instead
            // of EMISSOR on whichever note is chosen.
            excludedFilters.Add("LnfNotaFiscalCc|BairroDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.BAIRRO");
            excludedFilters.Add("LnfNotaFiscalCc|Cep");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CEP");
            excludedFilters.Add("LnfNotaFiscalCc|CepDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CEP");
            excludedFilters.Add("LnfNotaFiscalCc|CnpjCpf");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF");
            excludedFilters.Add("LnfNotaFiscalCc|CnpjCpfDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF");
            // CnpjCpfNF is paired with a quoted literal instead of a navigation path, so this
            // property has no column expression behind it; the same shape repeats for CodigoPfjNF,
            // DescMunicipioNF, MensagemErro, NomeFantasiaApelidoNF, RazaoSocialNomeCompletoNF and
            // SiglaUfNF.
            excludedFilters.Add("LnfNotaFiscalCc|CnpjCpfNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|CodigoPfj");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ");
            excludedFilters.Add("LnfNotaFiscalCc|CodigoPfjDestinatario");
            // This pair writes its condition as "<> null" with the branches in the opposite order,
            // so a non-null entrada id still selects the entrada note and a null one the saída
            // note, the same choice the "is null" form makes.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA <> null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF");
            excludedFilters.Add("LnfNotaFiscalCc|CodigoPfjNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|Complemento");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO");
            excludedFilters.Add("LnfNotaFiscalCc|ComplementoDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO");
            // DataEmissao reads DATA_EMISSAO directly from the chosen note rather than from a
            // related party, unlike the address and identity fields around it.
            excludedFilters.Add("LnfNotaFiscalCc|DataEmissao");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO");
            excludedFilters.Add("LnfNotaFiscalCc|DescMunicipio");
            // Municipality and state descriptions go one navigation deeper, through GEO_MUNICIPIO
            // or GEO_UNIDADE_FEDERACAO of the chosen issuer.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO");
            excludedFilters.Add("LnfNotaFiscalCc|DescMunicipioNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|EmailDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.EMAIL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.EMAIL");
            excludedFilters.Add("LnfNotaFiscalCc|IdPfj");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ");
            // IdPfjNF is paired with the numeric literal 0 rather than a quoted one, matching a
            // numeric property instead of a text one.
            excludedFilters.Add("LnfNotaFiscalCc|IdPfjNF");
            excludedFilters.Add("LnfNotaFiscalCc|0");
            excludedFilters.Add("LnfNotaFiscalCc|InscrEstadualDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.INSCR_ESTADUAL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.INSCR_ESTADUAL");
            excludedFilters.Add("LnfNotaFiscalCc|Logradouro");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LOGRADOURO");
            excludedFilters.Add("LnfNotaFiscalCc|LogradouroDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LOGRADOURO");
            excludedFilters.Add("LnfNotaFiscalCc|LxStatusNfe");
            // Unlike its neighbours, this conditional expression is wrapped in parentheses; the
            // text is kept exactly as written, since matching on these entries is by string.
            excludedFilters.Add("LnfNotaFiscalCc|(LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?  LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE)");
            excludedFilters.Add("LnfNotaFiscalCc|LxTipoLogradouro");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LX_TIPO_LOGRADOURO");
            excludedFilters.Add("LnfNotaFiscalCc|LxTipoLogradouroDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LX_TIPO_LOGRADOURO");
            excludedFilters.Add("LnfNotaFiscalCc|MensagemErro");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|Municipio");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.MUNICIPIO");
            excludedFilters.Add("LnfNotaFiscalCc|MunicipioDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.MUNICIPIO");
            excludedFilters.Add("LnfNotaFiscalCc|NfDanfeChave");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE");
            excludedFilters.Add("LnfNotaFiscalCc|NfSerie");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE");
            excludedFilters.Add("LnfNotaFiscalCc|NomeFantasiaApelido");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO");
            excludedFilters.Add("LnfNotaFiscalCc|NomeFantasiaApelidoDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO");
            excludedFilters.Add("LnfNotaFiscalCc|NomeFantasiaApelidoNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|Numero");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO");
            excludedFilters.Add("LnfNotaFiscalCc|NumeroDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO");
            excludedFilters.Add("LnfNotaFiscalCc|PaisDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS");
            excludedFilters.Add("LnfNotaFiscalCc|RazaoSocialNomeCompleto");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO");
            excludedFilters.Add("LnfNotaFiscalCc|RazaoSocialNomeCompletoDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO");
            excludedFilters.Add("LnfNotaFiscalCc|RazaoSocialNomeCompletoNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|SiglaUf");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF");
            excludedFilters.Add("LnfNotaFiscalCc|SiglaUfNF");
            excludedFilters.Add("LnfNotaFiscalCc|''");
            excludedFilters.Add("LnfNotaFiscalCc|Uf");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF");
            excludedFilters.Add("LnfNotaFiscalCc|UfDestinatario");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF");
            excludedFilters.Add("LnfNotaFiscalCc|XmlDistribuicao");
            // The XML pairs test ID_NOTA_FISCAL_SAIDA <> null instead of the entrada id, and take
            // only the first element of LNF_NOTA_FISCAL_XML_LISTA via FirstOrDefault, so a note
            // with several XML rows contributes just one.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO");
            excludedFilters.Add("LnfNotaFiscalCc|XmlGerado");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO");
            // The four ...DestinatarioNF properties repeat expressions already listed for their
            // non-NF counterparts; they are separate property names, so each needs its own pair.
            excludedFilters.Add("LnfNotaFiscalCc|RazaoSocialNomeCompletoDestinatarioNF");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO");
            excludedFilters.Add("LnfNotaFiscalCc|NomeFantasiaApelidoDestinatarioNF");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO");
            excludedFilters.Add("LnfNotaFiscalCc|CodigoPfjDestinatarioNF");
            // This pair is the only one that tests ID_NOTA_FISCAL_SAIDA is null and takes the
            // entrada branch first; with a null saída id the CODIGO_PFJ of the entrada note's
            // DESTINATARIO is used.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ");
            excludedFilters.Add("LnfNotaFiscalCc|CnpjCpfDestinatarioNF");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF");
            excludedFilters.Add("LnfNotaFiscalCc|IndicaA3");
            // IndicaA3 and NfNumero read INDICA_CERTIFICADO_A3 and NF_NUMERO straight from the
            // chosen note, again switching on the entrada id.
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3 : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3");
            excludedFilters.Add("LnfNotaFiscalCc|NfNumero");
            excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO");

            // Recuperando lista de tabelas em que os filtros devem ser desabilitados da configuração da aplicação
            string[] tablesToFilterDisabled = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_CC");
            // When configuration lists nothing for LNF_NOTA_FISCAL_CC, all the checks below are
            // skipped and only the fixed pairs are returned.
            if (tablesToFilterDisabled.Length > 0)
            {
                // Each check looks for an exact "TABLE.COLUMN" entry in the configured array;
                // Contains here is the LINQ extension with default string equality, so case and
                // spelling must match. For example, a configured array holding only
                // "LNF_NOTA_FISCAL_CC.CORRECAO" adds the Correcao pair and nothing else.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.CORRECAO"))
                {
                    // Both forms are added for a configured column, the property name and the full
                    // column path, so a filter stated either way is caught.
                    excludedFilters.Add("LnfNotaFiscalCc|Correcao");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.CORRECAO");
                }

                // Same pattern for DATA_EVENTO: one configured entry produces two list entries.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.DATA_EVENTO"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|DataEvento");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.DATA_EVENTO");
                }

                // Same pattern for EMISSAO.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.EMISSAO"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|Emissao");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.EMISSAO");
                }

                // Even the key column ID_NOTA_FISCAL_CC can be excluded here when configuration
                // lists it.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|IdNotaFiscalCc");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC");
                }

                // Same pattern for ITEM_EVENTO.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.ITEM_EVENTO"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|ItemEvento");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.ITEM_EVENTO");
                }

                // Same pattern for LX_STATUS_CC.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.LX_STATUS_CC"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|LxStatusCc");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.LX_STATUS_CC");
                }

                // Same pattern for PROTOCOLO_EVENTO; columns not checked here are never added from
                // configuration, even if they are listed.
                if (tablesToFilterDisabled.Contains("LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO"))
                {
                    excludedFilters.Add("LnfNotaFiscalCc|ProtocoloEvento");
                    excludedFilters.Add("LnfNotaFiscalCc|LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO");
                }

            }


            // The result holds the fixed pairs first, followed by any configured pairs in the
            // order the checks above run.
            return excludedFilters;
        }

        /// <summary>
        /// Adiciona uma pesquisa no cache.
        /// </summary>
        /// <param name="entitySearchId">Id que foi gerado para armazenar a pesquisa na sessão.</param>
        /// <param name="searchDefinition">Pesquisa a ser armazenada em cache.</param>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid is stored in its string form as the cache key, so the ByEntitySearchId
            // methods must look it up with the same Guid; the number 8 is passed through to
            // WebCacheHelper unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove uma pesquisa do cache.
        /// </summary>
        /// <param name="entitySearchId">Id que foi gerado para armazenar a pesquisa na sessão.</param>
        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same string form of the Guid as AddEntitySearchId, so it only removes an
            // entry stored under that exact id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Método para retornar os registros de acordo com o Id da EntitySearch.
        /// </summary>
        /// <param name="entitySearchId">Id da EntitySearch.</param>
        /// <returns>Lista de NotaFiscalCc's.</returns>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the Guid has no cached entry or the entry is
            // not a string, and that null is passed on unchanged, so AddEntitySearchId must have
            // stored the definition first.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text is expected to be the same serialized List<EntitySearch> format that
            // the other methods here produce.
            return this.GetLnfNotaFiscalCcByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Método para retornar os registros de acordo com o Id da EntitySearch, sem considerar os vínculos (ooLookup).
        /// </summary>
        /// <param name="entitySearchId">Id da EntitySearch.</param>
        /// <returns>Lista de NotaFiscalCc's.</returns>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup and null behaviour as GetLnfNotaFiscalCcByEntitySearchId; only the
            // query method called differs.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Routes to the NoAssociations variant, so the same stored search can be run with or
            // without ooLookup links depending on which method the caller picks.
            return this.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Método para retornar os registros de acordo com o exemplo de entidade passado como parâmetro.
        /// </summary>
        /// <param name="entity">Exemplo de entidade para utilizar no WHERE do SQL.</param>
        /// <returns>Lista de NotaFiscalCc's.</returns>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByExample(LnfNotaFiscalCc entity)
        {
            // The example entity is turned into search definitions by
            // EntitySearch.ReadQueryFromEntityObject, so which of its properties become conditions
            // is decided there.
            List<EntitySearch> es = EntitySearch.ReadQueryFromEntityObject(entity);

            // The definitions are serialized because the query methods accept only the string
            // form, the same form kept in the cache.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);          

            // Delegates to the variant that includes associations, unlike
            // GetLnfNotaFiscalCcByExampleNoAssociations, which otherwise follows the same steps.
            return this.GetLnfNotaFiscalCcByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Método para retornar os registros de acordo com o exemplo de entidade passado como parâmetro, sem considerar os vínculos (ooLookup).
        /// </summary>
        /// <param name="entity">Exemplo de entidade para utilizar no WHERE do SQL.</param>
        /// <returns>Lista de NotaFiscalCc's.</returns>
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByExampleNoAssociations(LnfNotaFiscalCc entity)
        {
            // Builds the search exactly as GetLnfNotaFiscalCcByExample does; only the final call
            // differs.
            List<EntitySearch> es = EntitySearch.ReadQueryFromEntityObject(entity);

            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);

            // Runs the search without ooLookup links.
            return this.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Método para retornar o registro de acordo com a chave passada como parâmetro.
        /// </summary>
        /// <param name="idNotaFiscalCc">IdNotaFiscalCc para utilizar no WHERE do SQL.</param>
        /// <returns>Lista de NotaFiscalCc's.</returns>
        [IgnoreAttribute]
        public LnfNotaFiscalCc GetLnfNotaFiscalCcByKey(Int32 idNotaFiscalCc)
        {
            // Builds one EntitySearch on LnfNotaFiscalCc whose WHERE is a single equality on the
            // key property.
            EntitySearch es = new EntitySearch("LnfNotaFiscalCc");
            // Cria os dados para compor o WHERE
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalCc"));
            // The expressions are added in the order field, operator, constant; for idNotaFiscalCc
            // = 42 they read IdNotaFiscalCc == 42.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The key is passed as an Int32 constant, matching the parameter type.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idNotaFiscalCc));

            // The single search is wrapped in a list because the serializer and the query methods
            // work with List<EntitySearch>, the same shape used by the example-based methods.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { es });

            // The lookup uses the NoAssociations variant and the identity Select keeps the query
            // unchanged; the return below yields null when no record has that key and only the
            // first row if several match.
            IQueryable<LnfNotaFiscalCc> result = this.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, "").Select(r => r);

            // Retorna o registro
            return result.FirstOrDefault();
        }


    }

    #endregion
}
