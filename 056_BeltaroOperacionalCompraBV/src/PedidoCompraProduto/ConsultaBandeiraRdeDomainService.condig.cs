/*
 * Builds filtered Entity Framework queries for several lookup lists of a domain service, each
 * turning a database table into a lightweight lookup type. Every full lookup method follows the
 * same path. It restores or creates an EntitySearch, optionally appends one field comparison built
 * from a property name and a serialized value, converts the search into a string filter with
 * ObjectParameter values, applies it with Where, and projects each row into the lookup type. The
 * GetAll and ByEntitySearch variants only forward to a full method, passing empty strings for the
 * arguments they lack. The returned IQueryable is not executed here, so callers can keep composing
 * it before it reaches the database.
 */
#pragma warning disable 1591

using System.Linq;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto {
    
    
    public partial class PedidoCompraProdutoDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
        
        #region Consultas de LookUp
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpLcfOperacaoFinalidade
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The search object collects the expression list that later becomes the Where filter.
            // It either comes from the caller or is created fresh below.
            global::Beltaro.Tools.EntitySearch search;
            // When a serialized EntitySearch is supplied, its expressions, including any the
            // caller already built, are kept, and any new field comparison is appended after them.
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    // A deserialized search keeps whatever EdmEntityName the caller put in it;
                    // only the fresh branch sets the table name.
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    // With no serialized search the expression list starts empty. Unless a
                    // property value is given below, no filter is built and every row is returned.
                    search = new global::Beltaro.Tools.EntitySearch();
                    // The EDM entity name set here matches the DbContext set that the query below
                    // reads.
                    search.EdmEntityName = "LCF_OPERACAO_FINALIDADE";
            }
            // EntityName is overwritten in both branches, so a serialized search always ends up
            // naming this lookup type, whatever it carried before.
            search.EntityName = "LookUpLcfOperacaoFinalidade";
            // The value is only deserialized when both a property name and a serialized value are
            // present. If either is null or empty, searchValue is null and no field comparison is
            // added. For example, propertyName "DescOperacao" with an empty value gives null,
            // while the same name with a serialized "COMPRA%" gives that string.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    // A Condition "&&" is inserted only when earlier expressions exist, so the new
                    // comparison is ANDed to the caller's conditions. On an empty list no leading
                    // connector is written.
                    if ((search.Expressions.Count > 0))
                    {
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    // The comparison is written as Field, Operator and Value expressions, in that
                    // order, after any connector.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    // A string containing "%" is compared with Like, and anything else with ==.
                    // For example, "ABC%" yields Like, "ABC" yields ==, and a number such as 12
                    // also yields ==.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    // The deserialized object itself is stored as the value, so its runtime type
                    // is what reaches the filter builder.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            // filter stays empty unless the builder below writes into it through the ref argument.
            string filter = string.Empty;
            // The builder fills this list with ObjectParameter values, which Where receives
            // together with the filter text.
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            // The conversion runs only when the search holds at least one expression. An empty
            // search skips straight to the catch-all filter.
            if ((search.Expressions.Count > 0))
            {
                    // The builder works on a list of searches, so the single search is wrapped in
                    // a one-element list.
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // ReplaceFieldToFilterDataKey is given the lookup type and the flag true. Its
                    // returned list, not the original one, is what the builder consumes.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpLcfOperacaoFinalidade), true);
                    // The filter string comes back through ref and its parameters are appended to
                    // parametersFilter. The empty prefix, the alias "it" and the starting index 0
                    // are passed as they stand.
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            // The filter is still blank here when there were no expressions or when the builder
            // produced no text.
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // The literal "true" makes Where keep every row, which is what the GetAll
                    // variants rely on.
                    filter = "true";
            }
            // Each row is projected into the lookup type. DescOperacao and DescFinalidade are read
            // through the LCF_OPERACAO and LCF_FINALIDADE navigation properties, so the projection
            // reaches into those related entities within the same query.
            global::System.Linq.IQueryable<LookUpLcfOperacaoFinalidade> query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE, LookUpLcfOperacaoFinalidade>(entity => new LookUpLcfOperacaoFinalidade() {
                                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, 
                                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, 
                                Inativo = entity.INATIVO, 
                                LxTipoOperacao = entity.LX_TIPO_OPERACAO, 
                                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO, 
                                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE, 
						});
            // When the lookup is queried by DescOperacao, the result is narrowed to the distinct
            // values of that property.
            if (global::Beltaro.Tools.StringExtension.InList(propertyName, new string[] {
                        "DescOperacao"}))
            {
                    // Every other property is set to a fixed blank, so Distinct compares rows by
                    // DescOperacao alone. For example, rows with DescOperacao "A", "A" and "B"
                    // collapse to two. The filter built above is still applied before this step.
                    query = query.Select(r => new LookUpLcfOperacaoFinalidade {DescOperacaoFinalidade = "", IdOperacaoFinalidade = 0, Inativo = false, LxTipoOperacao = 0, DescOperacao = r.DescOperacao, DescFinalidade = ""}).Distinct();
            }
            // The query is returned unexecuted; filtering, projection and Distinct all run when
            // the caller enumerates it.
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpMvdDocumentoTipo
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo() {
            // Passing three empty strings means no serialized search and no property value. The
            // full method therefore builds no expressions, falls back to the "true" filter and
            // projects every MVD_DOCUMENTO_TIPO row.
            return this.GetLookUpMvdDocumentoTipo(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpMvdDocumentoTipo
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The property value is forced empty, so no field comparison is appended and only the
            // expressions carried by the serialized search filter the rows. This lookup has no
            // Distinct branch, so propertyName has no further effect.
            return this.GetLookUpMvdDocumentoTipo(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpMvdDocumentoTipo
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            global::Beltaro.Tools.EntitySearch search;
            // This is the same restore-or-create step as the other lookups; the default search
            // targets MVD_DOCUMENTO_TIPO.
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    search = new global::Beltaro.Tools.EntitySearch();
                    search.EdmEntityName = "MVD_DOCUMENTO_TIPO";
            }
            // The lookup name is written after either branch, so it replaces any name held by a
            // serialized search.
            search.EntityName = "LookUpMvdDocumentoTipo";
            // Both propertyName and serializedPropertyValue must be non-empty for a value to be
            // deserialized.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    if ((search.Expressions.Count > 0))
                    {
                            // The "&&" connector joins the new comparison to any expressions the
                            // caller sent.
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    // Like is chosen only for string values containing "%"; other strings and all
                    // non-string values use ==.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((search.Expressions.Count > 0))
            {
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // The search is rewritten against LookUpMvdDocumentoTipo before the filter
                    // text is generated.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpMvdDocumentoTipo), true);
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // With no usable filter, "true" returns the whole table.
                    filter = "true";
            }
            // Four columns map directly onto the lookup, with no navigation properties and no
            // Distinct step, so each matching row yields one lookup item.
            global::System.Linq.IQueryable<LookUpMvdDocumentoTipo> query = this.DbContext.MVD_DOCUMENTO_TIPO.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.MVD_DOCUMENTO_TIPO, LookUpMvdDocumentoTipo>(entity => new LookUpMvdDocumentoTipo() {
                                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO, 
                                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO, 
                                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO, 
                                Inativo = entity.INATIVO, 
						});
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpPrdTabelaPreco
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco() {
            // All three arguments are empty, so every PRD_TABELA_PRECO row comes back through the
            // "true" filter.
            return this.GetLookUpPrdTabelaPreco(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpPrdTabelaPreco
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // With an empty value no comparison is added, but propertyName still reaches the full
            // method. There, "IdBandeiraRede" switches the result to distinct IdBandeiraRede
            // values.
            return this.GetLookUpPrdTabelaPreco(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpPrdTabelaPreco
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            global::Beltaro.Tools.EntitySearch search;
            // A non-empty serialized search is restored with its own expression list; otherwise a
            // blank search for PRD_TABELA_PRECO is created.
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    search = new global::Beltaro.Tools.EntitySearch();
                    search.EdmEntityName = "PRD_TABELA_PRECO";
            }
            search.EntityName = "LookUpPrdTabelaPreco";
            // searchValue is null when either the property name or the serialized value is
            // missing, which skips the comparison block below.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    if ((search.Expressions.Count > 0))
                    {
                            // The connector is added only after existing expressions, so the list
                            // stays as Field, Operator, Value groups joined by "&&".
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    // For example, a serialized "%PROMO%" gives Like, while a serialized integer
                    // gives ==.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((search.Expressions.Count > 0))
            {
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // Field names are rewritten for LookUpPrdTabelaPreco before the builder
                    // produces the filter text and its ObjectParameter list.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpPrdTabelaPreco), true);
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // This catch-all filter is used when no expression produced any text.
                    filter = "true";
            }
            // IdBandeiraRede is read through the TBC_BANDEIRA_REDE navigation property rather than
            // from a column on PRD_TABELA_PRECO itself.
            global::System.Linq.IQueryable<LookUpPrdTabelaPreco> query = this.DbContext.PRD_TABELA_PRECO.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.PRD_TABELA_PRECO, LookUpPrdTabelaPreco>(entity => new LookUpPrdTabelaPreco() {
                                CodTabelaPreco = entity.COD_TABELA_PRECO, 
                                DescTabelaPreco = entity.DESC_TABELA_PRECO, 
                                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                                IdTabPreco = entity.ID_TAB_PRECO, 
                                Inativo = entity.INATIVO, 
                                LxTipoPreco = entity.LX_TIPO_PRECO, 
						});
            // Only the property name "IdBandeiraRede" triggers the distinct projection for this
            // lookup.
            if (global::Beltaro.Tools.StringExtension.InList(propertyName, new string[] {
                        "IdBandeiraRede"}))
            {
                    // Every other property is fixed, with IdTabPreco set to null, so Distinct
                    // yields one row per IdBandeiraRede. For example, rows with IdBandeiraRede 1,
                    // 1 and 2 give two rows.
                    query = query.Select(r => new LookUpPrdTabelaPreco {CodTabelaPreco = "", DescTabelaPreco = "", IdBandeiraRede = r.IdBandeiraRede, IdTabPreco = null, Inativo = false, LxTipoPreco = 0}).Distinct();
            }
            // The query still reaches the database only when it is enumerated.
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFornecedor
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor() {
            // Forwards three empty strings, so the TBC_FORNECEDOR lookup is unfiltered.
            return this.GetLookUpTbcFornecedor(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The value is forced empty, so only the serialized search's own expressions narrow
            // the rows.
            return this.GetLookUpTbcFornecedor(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            global::Beltaro.Tools.EntitySearch search;
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    // The caller's search is used as it is, apart from EntityName, which is set
                    // below.
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    search = new global::Beltaro.Tools.EntitySearch();
                    // The default search points at TBC_FORNECEDOR with an empty expression list.
                    search.EdmEntityName = "TBC_FORNECEDOR";
            }
            search.EntityName = "LookUpTbcFornecedor";
            // Deserialization happens only when both inputs are present; otherwise the comparison
            // block is skipped.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    if ((search.Expressions.Count > 0))
                    {
                            // The "&&" connector is needed only when the restored search already
                            // holds expressions.
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    // The same Like-or-== rule as the other lookups applies: a "%" inside a string
                    // value selects Like.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((search.Expressions.Count > 0))
            {
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // The rewritten search list, not the original, is turned into filter text and
                    // parameters.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpTbcFornecedor), true);
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // An empty filter becomes "true", so every row passes.
                    filter = "true";
            }
            // This is a plain column mapping with no Distinct branch, so propertyName matters only
            // for building the comparison.
            global::System.Linq.IQueryable<LookUpTbcFornecedor> query = this.DbContext.TBC_FORNECEDOR.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.TBC_FORNECEDOR, LookUpTbcFornecedor>(entity => new LookUpTbcFornecedor() {
                                CodigoFornecedor = entity.CODIGO_FORNECEDOR, 
                                IdFornecedor = entity.ID_FORNECEDOR, 
                                Inativo = entity.INATIVO, 
                                NomeFornecedor = entity.NOME_FORNECEDOR, 
						});
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpGalralioPedidoStatus
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus() {
            // All arguments are empty, so every GALRALIO_PEDIDO_STATUS row is projected.
            return this.GetLookUpGalralioPedidoStatus(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpGalralioPedidoStatus
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Only the serialized search's expressions filter the rows, because the property value
            // is passed as empty.
            return this.GetLookUpGalralioPedidoStatus(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpGalralioPedidoStatus
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            global::Beltaro.Tools.EntitySearch search;
            // A supplied search is deserialized; otherwise a fresh one is created for
            // GALRALIO_PEDIDO_STATUS.
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    search = new global::Beltaro.Tools.EntitySearch();
                    search.EdmEntityName = "GALRALIO_PEDIDO_STATUS";
            }
            search.EntityName = "LookUpGalralioPedidoStatus";
            // searchValue is null unless both the property name and its serialized value are
            // non-empty.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    if ((search.Expressions.Count > 0))
                    {
                            // The connector keeps the appended comparison ANDed with any restored
                            // expressions.
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    // The value is added last, completing the Field, Operator, Value group.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((search.Expressions.Count > 0))
            {
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // The search is rewritten for LookUpGalralioPedidoStatus before filter
                    // generation.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpGalralioPedidoStatus), true);
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // Falling back to "true" keeps Where valid when no filter text exists.
                    filter = "true";
            }
            // Six columns are copied straight into the lookup, and no distinct projection follows.
            global::System.Linq.IQueryable<LookUpGalralioPedidoStatus> query = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.GALRALIO_PEDIDO_STATUS, LookUpGalralioPedidoStatus>(entity => new LookUpGalralioPedidoStatus() {
                                DescStatus = entity.DESC_STATUS, 
                                IdPedidoStatus = entity.ID_PEDIDO_STATUS, 
                                Inativo = entity.INATIVO, 
                                IndicaStatusItem = entity.INDICA_STATUS_ITEM, 
                                IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO, 
                                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO, 
						});
            // The query is returned deferred, like the other lookups.
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpLjvLojaPedido
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido() {
            // Forwards three empty strings to GetLookUpLjvLojaPedido, so no serialized search and
            // no property value reach it.
            return this.GetLookUpLjvLojaPedido(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpLjvLojaPedido
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes propertyName and the serialized search on, with the property value forced
            // empty so no single-field value is sent.
            return this.GetLookUpLjvLojaPedido(propertyName ,string.Empty, serializedEntitySearch);
        }
         

        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFilialPedido
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido() {
            // All arguments are empty, so the TBC_FILIAL lookup falls back to the "true" filter.
            return this.GetLookUpTbcFilialPedido(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFilialPedido
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The property value is forced empty, so the serialized search alone decides the
            // filter.
            return this.GetLookUpTbcFilialPedido(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpTbcFilialPedido
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            global::Beltaro.Tools.EntitySearch search;
            // The restore-or-create step is the same as in the other lookups.
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)))
            {
                    search = global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                    search = new global::Beltaro.Tools.EntitySearch();
                    // The default EDM name TBC_FILIAL is the table, while the lookup name set next
                    // is LookUpTbcFilialPedido, so the search carries both.
                    search.EdmEntityName = "TBC_FILIAL";
            }
            // EntityName is replaced here even for a serialized search.
            search.EntityName = "LookUpTbcFilialPedido";
            // Both inputs must be non-empty before the value is deserialized.
            object searchValue = ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) || global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchValue)))
            {
                    if ((search.Expressions.Count > 0))
                    {
                            search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                    }
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                    // A "%" in a string value selects Like; everything else uses ==.
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", ((((searchValue != default(object))
                                    && ((searchValue is string)
                                    && ((string)(searchValue)).Contains("%")))) ? "Like" : "==")));
                    search.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", searchValue));
            }
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parametersFilter = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((search.Expressions.Count > 0))
            {
                    var searchParameters = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
					searchParameters.Add(search);
                    // The rewritten list for LookUpTbcFilialPedido feeds the filter builder.
                    global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> newSearchParameters = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpTbcFilialPedido), true);
                    global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newSearchParameters, ref filter, parametersFilter, "", "it", 0);
            }
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                    // Catch-all filter returning every row.
                    filter = "true";
            }
            // Only CodigoFilial, IdFilialPfj and NomeFilial are projected, with no Distinct step.
            global::System.Linq.IQueryable<LookUpTbcFilialPedido> query = this.DbContext.TBC_FILIAL.Where(filter, parametersFilter.ToArray()).Select<Beltaro.Operacional.BM.TBC_FILIAL, LookUpTbcFilialPedido>(entity => new LookUpTbcFilialPedido() {
                                CodigoFilial = entity.CODIGO_FILIAL, 
                                IdFilialPfj = entity.ID_FILIAL_PFJ, 
                                NomeFilial = entity.NOME_FILIAL, 
						});
            // The query is returned unexecuted.
            return query;
        }


        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpLnfCondicaoPagamento
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento() {
            // Forwards three empty strings to GetLookUpLnfCondicaoPagamento, so no serialized
            // search and no property value reach it.
            return this.GetLookUpLnfCondicaoPagamento(string.Empty ,string.Empty ,string.Empty);
        }
        
        /// <summary>
        /// Obtém a consulta que representa os dados de LookUpLnfCondicaoPagamento
        /// </summary>
        /// <param name="propertyName">Propriedade de pesquisa</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Sends propertyName and the serialized search with an empty property value, so no
            // single-field value is sent.
            return this.GetLookUpLnfCondicaoPagamento(propertyName ,string.Empty, serializedEntitySearch);
        }
         
        #endregion
    }
}

#pragma warning restore 1591
