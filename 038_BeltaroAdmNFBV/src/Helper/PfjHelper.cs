/*
 * Maps PFJ records between the entity form and the response form. The entity-to-response converter
 * copies the scalar columns, delegates the economic group to GrupoEconomicoHelper and assigns
 * TBC_FILIAL_LISTA across directly. The response-to-entity converter copies the same scalar
 * columns back. Both ToSingleResponse methods are extensions chosen by argument type, and the list
 * methods only project through them.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class PfjHelper
    {
        public static PfjListResponse ToListResponse(List<TBC_PFJ> skuProduto)
        {
            // The list must not be null. Each element, including a null one, goes through the
            // entity converter below.
            return new PfjListResponse()
            {
                 Data = skuProduto.Select(c => ToSingleResponse(c)).ToList()
            };
        }

        public static PfjResponseData ToSingleResponse(this TBC_PFJ pfj)
        {
            // A null entity gives null, which the list method keeps as a null entry.
            if (pfj == null) return null;

            // Only the economic group goes through another helper, so GrupoEconomicoHelper decides
            // what GrupoEconomico holds when the entity has none. CodUfIbge is set to null rather
            // than read from the entity, so a response built here never carries it. Everything
            // else is a direct assignment.
            var result = new PfjResponseData()
            {
                //Filho
                GrupoEconomico = GrupoEconomicoHelper.ToSingleResponse(pfj.TBC_GRUPO_ECONOMICO),
                //Properties
                IdBeltaro = pfj.ID_BELTARO,  
                IdPfj = pfj.ID_PFJ,  
                NomeFantasiaApelido = pfj.NOME_FANTASIA_APELIDO,  
                RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,  
                Logradouro = pfj.LOGRADOURO,  
                Cep = pfj.CEP,  
                Complemento = pfj.COMPLEMENTO,  
                Bairro = pfj.BAIRRO,  
                DataAlteracao = pfj.DATA_ALTERACAO,  
                DataCadastro = pfj.DATA_CADASTRO,  
                CnpjCpf = pfj.CNPJ_CPF,  
                CodigoPfj = pfj.CODIGO_PFJ,  
                IdCep = pfj.ID_CEP,  
                IdGpeconFiltro = pfj.ID_GPECON_FILTRO,  
                Municipio = pfj.MUNICIPIO,  
                Pais = pfj.PAIS,  
                Ramal = pfj.RAMAL,  
                IdUf = pfj.ID_UF,
                CodUfIbge = null,
                IdPais = pfj.ID_PAIS,  
                Numero = pfj.NUMERO,  
                Email = pfj.EMAIL,  
                IdMunicipio = pfj.ID_MUNICIPIO,  
                Uf = pfj.UF,  
                ObsEndereco = pfj.OBS_ENDERECO, 
                LxTipoLogradouro = pfj.LX_TIPO_LOGRADOURO, 
                LxPfjFisicaJuridica = pfj.LX_PFJ_FISICA_JURIDICA, 
                InscrMunicipal = pfj.INSCR_MUNICIPAL, 
                InscricaoSuframa = pfj.INSCRICAO_SUFRAMA, 
                InscrEstadual = pfj.INSCR_ESTADUAL, 
                IndicaTransportadora = pfj.INDICA_TRANSPORTADORA, 
                IndicaFornecedor = pfj.INDICA_FORNECEDOR, 
                IndicaFilial = pfj.INDICA_FILIAL, 
                IndicaEstrangeiro = pfj.INDICA_ESTRANGEIRO, 
                IndicaClienteLoja = pfj.INDICA_CLIENTE_LOJA, 
                IdIndicadorFiscalPfj = pfj.ID_INDICADOR_FISCAL_PFJ, 
                IdRegimeTributario = pfj.ID_REGIME_TRIBUTARIO, 
                IdAgrupadorRegraPfj = pfj.ID_AGRUPADOR_REGRA_PFJ, 
                TBC_FILIAL_LISTA = pfj.TBC_FILIAL_LISTA,
            };

            return result;
        }

        public static List<TBC_PFJ> ToListResponse(PfjListResponse pfjList)
        {
            // Unlike the operation-purpose helper, this returns null, not an empty list, when the
            // wrapper or its Data is null, so callers must check before iterating. Otherwise each
            // item maps through the response converter.
            return pfjList == null || pfjList.Data == null ? null : pfjList.Data.Select(p => p.ToSingleResponse()).ToList();
        }
        
        /// <summary>
        /// The economic group is not restored, so an entity built here and saved would hold it
        /// unset; TBC_FILIAL_LISTA is assigned as the same reference, not copied.
        /// </summary>
        public static TBC_PFJ ToSingleResponse(this PfjResponseData pfj)
        {
            // A null input returns null, matching the forward converter.
            if (pfj == null) return null;

            // CodUfIbge is not read back, and the forward converter always sets it to null. The
            // remaining scalar fields map one for one, so a response built above and converted
            // here has equal values for all of them.
            var result = new TBC_PFJ()
            {   
                ID_BELTARO = pfj.IdBeltaro,  
                ID_PFJ = pfj.IdPfj,  
                NOME_FANTASIA_APELIDO = pfj.NomeFantasiaApelido,  
                RAZAO_SOCIAL_NOME_COMPLETO = pfj.RazaoSocialNomeCompleto,  
                LOGRADOURO = pfj.Logradouro,  
                CEP = pfj.Cep,  
                COMPLEMENTO = pfj.Complemento,  
                BAIRRO = pfj.Bairro,  
                DATA_ALTERACAO = pfj.DataAlteracao,  
                DATA_CADASTRO = pfj.DataCadastro,  
                CNPJ_CPF = pfj.CnpjCpf,  
                CODIGO_PFJ = pfj.CodigoPfj,  
                ID_CEP = pfj.IdCep,  
                ID_GPECON_FILTRO = pfj.IdGpeconFiltro,  
                MUNICIPIO = pfj.Municipio,  
                PAIS = pfj.Pais,  
                RAMAL = pfj.Ramal,  
                ID_UF = pfj.IdUf,  
                ID_PAIS = pfj.IdPais,  
                NUMERO = pfj.Numero,  
                EMAIL = pfj.Email,  
                ID_MUNICIPIO = pfj.IdMunicipio,  
                UF = pfj.Uf,  
                OBS_ENDERECO = pfj.ObsEndereco, 
                LX_TIPO_LOGRADOURO = pfj.LxTipoLogradouro, 
                LX_PFJ_FISICA_JURIDICA = pfj.LxPfjFisicaJuridica, 
                INSCR_MUNICIPAL = pfj.InscrMunicipal, 
                INSCRICAO_SUFRAMA = pfj.InscricaoSuframa, 
                INSCR_ESTADUAL = pfj.InscrEstadual, 
                INDICA_TRANSPORTADORA = pfj.IndicaTransportadora, 
                INDICA_FORNECEDOR = pfj.IndicaFornecedor, 
                INDICA_FILIAL = pfj.IndicaFilial, 
                INDICA_ESTRANGEIRO = pfj.IndicaEstrangeiro, 
                INDICA_CLIENTE_LOJA = pfj.IndicaClienteLoja, 
                ID_INDICADOR_FISCAL_PFJ = pfj.IdIndicadorFiscalPfj, 
                ID_REGIME_TRIBUTARIO = pfj.IdRegimeTributario,
                ID_AGRUPADOR_REGRA_PFJ = pfj.IdAgrupadorRegraPfj,
                TBC_GRUPO_ECONOMICO = null,
                TBC_FILIAL_LISTA = pfj.TBC_FILIAL_LISTA,
            };

            return result;
        }
    }
}
