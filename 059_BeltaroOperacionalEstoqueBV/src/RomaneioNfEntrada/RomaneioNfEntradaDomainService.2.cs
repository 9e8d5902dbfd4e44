/*
 * Builds the lookup queries behind the romaneio screens, each over one entity set of DbContext. A
 * three-argument method turns an optional serialized EntitySearch, plus an optional single
 * property/value pair, into a text where clause with parameters. It applies that clause to the
 * entity set and projects each row into a flat lookup shape. When the lookup is driven by certain
 * grouping properties, it reprojects with the other columns blanked and keeps distinct rows. The
 * query then goes by ref through a StkRomaneio hook. The GetAll and ByEntitySearch forms forward
 * to the three-argument form with empty strings, and nothing runs against the database until the
 * returned IQueryable is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DomainServiceAttribute = System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute;
using BeltaroOperacional = Beltaro.Operacional.BM.BeltaroOperacional;
using DomainIdentifierAttribute = System.ServiceModel.DomainServices.DomainIdentifierAttribute;
using MethodPatchingCodeProcessor = Beltaro.Tools.MethodPatchingCodeProcessor;
using System.Linq.Expressions;
using Beltaro.Data;
using EntitySearch = Beltaro.Tools.EntitySearch;
using Beltaro.Tools;
using System.Data.Entity;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    // Implements application logic using the BM.BeltaroOperacional context.
    public partial class RomaneioNfEntradaDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext {
        
        /// <summary>
        /// IgnoreAttribute from the domain services library keeps this method from being exposed as
        /// a query operation, so it is reached only by direct calls.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A caller-supplied search is deserialized as is; only a fresh search gets
            // EdmEntityName set, here to the TBC_PFJ table the query below reads.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() {EdmEntityName = "TBC_PFJ"};
            // Overwritten even on a deserialized search, so the search always names this lookup
            // type, whatever the client sent.
            entitySearch.EntityName = "LookUpTbcPfj";
            // The value is deserialized only when both a property name and a serialized value are
            // present; if either is empty, propertyValue stays null and no property filter is
            // added.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if(!propertyValue.IsNullOrEmpty()) {
                // Appending an "&&" Condition only when expressions already exist joins the new
                // field test to the caller's filter without leaving a dangling operator at the
                // start. For example, a search holding one filter plus propertyName "CodigoPfj"
                // ends with Condition &&, Field CodigoPfj, Operator, Value.
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, so "12%" matches codes starting
                // with 12. Any other value, such as the integer 5 or the string "12", uses an
                // exact == match.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            // whereClause is passed by ref and parameters is filled in place by
            // GetEntityQueryExpression. Both stay empty when there are no expressions, so the
            // block below is skipped for an unfiltered lookup.
            var whereClause = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var lstFiltro = new List<EntitySearch>() { entitySearch };
                // The single search is wrapped in a list and run through
                // ReplaceFieldToFilterDataKey together with the lookup type before the text
                // predicate and its parameter values are generated.
                var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstFiltro, typeof(LookUpTbcPfj), false);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, parameters);
            }
            // An empty clause becomes "true", so Where still gets a valid predicate and every row
            // is kept.
            if(whereClause.IsNullOrEmpty()) whereClause = "true";
            // The string predicate is applied to the entity set, before the projection, and the
            // parameter values are bound separately from the text. The (int?) and (bool?) casts
            // let a missing related row yield null in the lookup instead of a non-nullable
            // default.
            var result = DbContext.TBC_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcPfj {
                    CodigoPfj = entity.CODIGO_PFJ,
                    IdPfj = entity.ID_PFJ,
                    RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                    IndicaFilial = entity.INDICA_FILIAL,
                    IndicaClienteLoja = entity.INDICA_CLIENTE_LOJA,
                    IndicaFornecedor = entity.INDICA_FORNECEDOR,
                    CnpjCpfEmissor = entity.CNPJ_CPF,
                    EmissorDescMunicipio = entity.GEO_MUNICIPIO.DESC_MUNICIPIO,
                    EmissorIdMunicipio = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                    EmissorDescPais = entity.GEO_PAIS.DESC_PAIS,
                    EmissorIdPais = (int?)entity.GEO_PAIS.ID_PAIS,
                    EmissorDescUf = entity.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    EmissorIdUf = (int?)entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                    EmissorBairro = entity.BAIRRO,
                    EmissorCep = entity.CEP,
                    EmissorComplemento = entity.COMPLEMENTO,
                    EmissorDddFixo = entity.DDD_FIXO,
                    EmissorFoneFixo = entity.FONE_FIXO,
                    EmissorLogradouro = entity.LOGRADOURO,
                    EmissorNumero = entity.NUMERO,
                    IdRegimeTributario = (int?)entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    InativoCliente = (bool?)entity.TBC_CLIENTE_ATACADO_LISTA.INATIVO,
                    InativoFilial = (bool?)entity.TBC_FILIAL_LISTA.INATIVO,
                    InativoFornecedor = (bool?)entity.TBC_FORNECEDOR_LISTA.INATIVO
                });
            // A lookup driven by a municipality field needs only the municipality pair. Every
            // other column is set to a constant, so Distinct collapses rows by municipality: three
            // people or companies in the same city give one row.
            if(new String[] {"EmissorDescMunicipio","EmissorIdMunicipio"}.InList(propertyName)) {
                result = result.Select(r => new LookUpTbcPfj() {
                        CodigoPfj = "",
                        IdPfj = 0,
                        RazaoSocialNomeCompleto = "",
                        IndicaFilial = false,
                        IndicaClienteLoja = false,
                        IndicaFornecedor = false,
                        CnpjCpfEmissor = "",
                        EmissorDescMunicipio = r.EmissorDescMunicipio,
                        EmissorIdMunicipio = r.EmissorIdMunicipio,
                        EmissorDescPais = "",
                        EmissorIdPais = null,
                        EmissorDescUf = "",
                        EmissorIdUf = null,
                        EmissorBairro = "",
                        EmissorCep = "",
                        EmissorComplemento = "",
                        EmissorDddFixo = "",
                        EmissorFoneFixo = "",
                        EmissorLogradouro = "",
                        EmissorNumero = "",
                        IdRegimeTributario = null,
                        InativoCliente = null,
                        InativoFilial = null,
                        InativoFornecedor = null
                    })
                    .Distinct();
            }
            // The hook receives the query by ref, so it can narrow or replace it. It runs after
            // any distinct reprojection, so it sees the reduced shape.
            StkRomaneio.OnLookingUpLookUpTbcPfj(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Unfiltered form: empty strings mean a fresh search with no property filter, so the where
        /// clause becomes "true".
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem() {
            return GetLookUpStkRomaneioOrigem(String.Empty, String.Empty, String.Empty);
        }
        
        /// <summary>
        /// Passes an empty value, so only the deserialized search filters rows; propertyName still
        /// reaches the hook and any property-specific handling.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpStkRomaneioOrigem(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same flow as the TBC_PFJ lookup, over STK_ROMANEIO, with only the romaneio id and number
        /// projected and no distinct branch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search targets STK_ROMANEIO, which must match the entity set queried below
            // for the generated clause to apply.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() {EdmEntityName = "STK_ROMANEIO"};
            entitySearch.EntityName = "LookUpStkRomaneioOrigem";
            // As elsewhere, a value is read only when both the name and the serialized value are
            // non-empty.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if(!propertyValue.IsNullOrEmpty()) {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value selects Like; anything else is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            var whereClause = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var lstFiltro = new List<EntitySearch>() { entitySearch };
                // The lookup type given here is LookUpStkRomaneioOrigem, matching the projection
                // below.
                var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstFiltro, typeof(LookUpStkRomaneioOrigem), false);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, parameters);
            }
            // Falls back to "true" so the unfiltered case returns every romaneio.
            if(whereClause.IsNullOrEmpty()) whereClause = "true";
            var result = DbContext.STK_ROMANEIO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpStkRomaneioOrigem {
                    IdStkRomaneio = entity.ID_STK_ROMANEIO,
                    NumeroRomaneio = entity.NUMERO_ROMANEIO
                });
            // The hook may reshape or replace the query before it is returned.
            StkRomaneio.OnLookingUpLookUpStkRomaneioOrigem(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Unfiltered entry point for payment-condition lookups.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento() {
            return GetLookUpLnfCondicaoPagamento(String.Empty, String.Empty, String.Empty);
        }
        
        /// <summary>
        /// Search-only entry point, with no single-property value.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLnfCondicaoPagamento(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filter-building flow, over LNF_CONDICAO_PAGAMENTO, projecting code, description and
        /// id with no distinct step.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The default EdmEntityName matches the LNF_CONDICAO_PAGAMENTO set queried below.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() {EdmEntityName = "LNF_CONDICAO_PAGAMENTO"};
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
            // A null propertyValue skips the appended property filter entirely.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if(!propertyValue.IsNullOrEmpty()) {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for strings containing "%", equality otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            var whereClause = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var lstFiltro = new List<EntitySearch>() { entitySearch };
                // Filter translation uses LookUpLnfCondicaoPagamento as the lookup type.
                var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstFiltro, typeof(LookUpLnfCondicaoPagamento), false);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, parameters);
            }
            // An empty clause becomes "true" to keep all rows.
            if(whereClause.IsNullOrEmpty()) whereClause = "true";
            var result = DbContext.LNF_CONDICAO_PAGAMENTO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento {
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO
                });
            // Hook call after the projection; the result may be replaced through ref.
            StkRomaneio.OnLookingUpLookUpLnfCondicaoPagamento(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Unfiltered entry point for the branch lookup shaped as MvdDocumentoSerieFilial.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial() {
            return GetMvdDocumentoSerieFilial(String.Empty, String.Empty, String.Empty);
        }
        
        /// <summary>
        /// Search-only entry point, with no single-property value.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetMvdDocumentoSerieFilial(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds the branch lookup from TBC_FILIAL, though the returned type is
        /// MvdDocumentoSerieFilial. Branch columns are mapped into that shape's series fields
        /// below.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search names TBC_FILIAL, the set actually queried, not the name of the
            // returned type.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() {EdmEntityName = "TBC_FILIAL"};
            entitySearch.EntityName = "MvdDocumentoSerieFilial";
            // A value is taken only when both the property name and the serialized value are
            // present.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if(!propertyValue.IsNullOrEmpty()) {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value turns the match into Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            var whereClause = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var lstFiltro = new List<EntitySearch>() { entitySearch };
                // Translation is against the MvdDocumentoSerieFilial type, the shape the caller
                // filters by.
                var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstFiltro, typeof(MvdDocumentoSerieFilial), false);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, parameters);
            }
            // An empty filter becomes "true".
            if(whereClause.IsNullOrEmpty()) whereClause = "true";
            // CODIGO_FILIAL fills both CodSerie and CodModeloFiscal, and ID_FILIAL_PFJ fills the
            // shape's own id. IdFilialPfj is read through the TBC_PFJ navigation.
            var result = DbContext.TBC_FILIAL.Where(whereClause, parameters.ToArray()).Select(entity => new MvdDocumentoSerieFilial {
                    IdFilialPfj = entity.TBC_PFJ.ID_PFJ,
                    CodSerie = entity.CODIGO_FILIAL,
                    IdMvdDocumentoSerieFilial = entity.ID_FILIAL_PFJ,
                    CodModeloFiscal = entity.CODIGO_FILIAL,
                    DescSerie = entity.NOME_FILIAL
                });
            // Every field is copied unchanged, so Distinct here only drops rows that match in all
            // five columns.
            if(new String[] {"IdFilialPfj"}.InList(propertyName)) {
                result = result.Select(r => new MvdDocumentoSerieFilial() {
                        IdFilialPfj = r.IdFilialPfj,
                        CodSerie = r.CodSerie,
                        IdMvdDocumentoSerieFilial = r.IdMvdDocumentoSerieFilial,
                        CodModeloFiscal = r.CodModeloFiscal,
                        DescSerie = r.DescSerie
                    })
                    .Distinct();
            }
            // The hook sees the query after the optional distinct step.
            StkRomaneio.OnLookingUpMvdDocumentoSerieFilial(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Unfiltered entry point for barcode lookups.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra() {
            return GetLookUpPrdSkuCodigoBarra(String.Empty, String.Empty, String.Empty);
        }
        
        /// <summary>
        /// Search-only entry point, with no single-property value.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpPrdSkuCodigoBarra(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filter flow, over PRD_SKU_CODIGO_BARRA, with one row per barcode. SKU, article,
        /// status, unit and fiscal data are pulled through navigation properties, and three
        /// property groups reduce the rows to distinct SKU, article or status rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The default EdmEntityName matches the PRD_SKU_CODIGO_BARRA set queried below.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() {EdmEntityName = "PRD_SKU_CODIGO_BARRA"};
            entitySearch.EntityName = "LookUpPrdSkuCodigoBarra";
            // A value is read only when both the name and the serialized value are non-empty.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if(!propertyValue.IsNullOrEmpty()) {
                if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with "%" is matched with Like; any other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            var whereClause = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var lstFiltro = new List<EntitySearch>() { entitySearch };
                // Translation uses LookUpPrdSkuCodigoBarra as the lookup type.
                var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstFiltro, typeof(LookUpPrdSkuCodigoBarra), false);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, parameters);
            }
            // An empty filter becomes "true", so every barcode row is kept.
            if(whereClause.IsNullOrEmpty()) whereClause = "true";
            // The nullable casts keep a SKU without an origin, purpose, classification or unit
            // from breaking the projection; those fields come back null instead.
            var result = DbContext.PRD_SKU_CODIGO_BARRA.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpPrdSkuCodigoBarra {
                    CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                    IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                    CodigoBarra = entity.CODIGO_BARRA,
                    IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                    InativoArtigo = (bool?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                    Inativo = (bool?)entity.PRD_SKU_PRODUTO.INATIVO,
                    IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                    LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
                    IdUnidadeMedida = (int?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    NomeUnidade = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                    IdOrigemMercadoria = (int?)entity.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdFinalidade = (int?)entity.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE,
                    CodClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL,
                    IdClassifFiscal = (int?)entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL,
                    PesoBruto = entity.PRD_SKU_PRODUTO.PESO_BRUTO,
                    PesoLiquido = entity.PRD_SKU_PRODUTO.PESO_LIQUIDO,
                    IndicaNumeroSerie = (bool?)entity.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE
                });
            // For SKU-level properties only CodigoBarra is blanked, so Distinct keeps one row per
            // SKU. A SKU with three barcodes gives one row.
            if(new String[] {"CodSku","DescSku","IdSku","Inativo","PesoBruto","PesoLiquido","IndicaNumeroSerie"}.InList(propertyName)) {
                result = result.Select(r => new LookUpPrdSkuCodigoBarra() {
                        CodSku = r.CodSku,
                        DescSku = r.DescSku,
                        IdSku = r.IdSku,
                        CodigoBarra = "",
                        IdArtigo = r.IdArtigo,
                        InativoArtigo = r.InativoArtigo,
                        Inativo = r.Inativo,
                        IdStatus = r.IdStatus,
                        LxStatus = r.LxStatus,
                        IdUnidadeMedida = r.IdUnidadeMedida,
                        NomeUnidade = r.NomeUnidade,
                        IdOrigemMercadoria = r.IdOrigemMercadoria,
                        IdFinalidade = r.IdFinalidade,
                        CodClassifFiscal = r.CodClassifFiscal,
                        DescClassifFiscal = r.DescClassifFiscal,
                        IdClassifFiscal = r.IdClassifFiscal,
                        PesoBruto = r.PesoBruto,
                        PesoLiquido = r.PesoLiquido,
                        IndicaNumeroSerie = r.IndicaNumeroSerie
                    })
                    .Distinct();
            }
            else if(new String[] {"IdArtigo","InativoArtigo"}.InList(propertyName)) {
                // For article properties all SKU columns are constants and the article, status and
                // unit columns are kept, so every SKU of one article collapses into a single row.
                result = result.Select(r => new LookUpPrdSkuCodigoBarra() {
                        CodSku = "",
                        DescSku = "",
                        IdSku = 0,
                        CodigoBarra = "",
                        IdArtigo = r.IdArtigo,
                        InativoArtigo = r.InativoArtigo,
                        Inativo = false,
                        IdStatus = r.IdStatus,
                        LxStatus = r.LxStatus,
                        IdUnidadeMedida = r.IdUnidadeMedida,
                        NomeUnidade = r.NomeUnidade,
                        IdOrigemMercadoria = null,
                        IdFinalidade = null,
                        CodClassifFiscal = "",
                        DescClassifFiscal = "",
                        IdClassifFiscal = null,
                        PesoBruto = null,
                        PesoLiquido = null,
                        IndicaNumeroSerie = false
                    })
                    .Distinct();
            }
            else if(new String[] {"IdStatus","LxStatus"}.InList(propertyName)) {
                // For status properties only IdStatus and LxStatus survive, giving one row per
                // distinct status pair. The branches are exclusive, and any other property name
                // leaves one row per barcode.
                result = result.Select(r => new LookUpPrdSkuCodigoBarra() {
                        CodSku = "",
                        DescSku = "",
                        IdSku = 0,
                        CodigoBarra = "",
                        IdArtigo = 0,
                        InativoArtigo = false,
                        Inativo = false,
                        IdStatus = r.IdStatus,
                        LxStatus = r.LxStatus,
                        IdUnidadeMedida = null,
                        NomeUnidade = "",
                        IdOrigemMercadoria = null,
                        IdFinalidade = null,
                        CodClassifFiscal = "",
                        DescClassifFiscal = "",
                        IdClassifFiscal = null,
                        PesoBruto = null,
                        PesoLiquido = null,
                        IndicaNumeroSerie = false
                    })
                    .Distinct();
            }
            // The hook gets whichever shape the chosen branch produced and may replace it through
            // ref.
            StkRomaneio.OnLookingUpLookUpPrdSkuCodigoBarra(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Unfiltered entry point for romaneio-item lookups; it passes empty strings to the
        /// three-argument form.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem() {
            return GetLookUpStkRomaneioItem(String.Empty, String.Empty, String.Empty);
        }
        
        /// <summary>
        /// Passes an empty value, so only the deserialized search and propertyName reach the
        /// three-argument form.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpStkRomaneioItem(propertyName, String.Empty, serializedEntitySearch);
        }
    }
}
