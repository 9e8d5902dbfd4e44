/*
 * Builds the lookup queries of the inventory definition screen over nine tables, one region per
 * lookup type, each with the same three entry points. GetAll... passes three empty strings and
 * GetLookUp...ByEntitySearch passes the caller's serialized search with an empty value; both land
 * in the three-argument GetLookUp..., which deserializes or creates an EntitySearch and may append
 * a single-field clause. It then turns the search into a predicate string plus an ObjectParameter
 * list, filters the matching DbContext set with it and projects each row into the lookup type.
 * DbContext is the only state the methods share, and each returned IQueryable is deferred, so the
 * database runs nothing until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    // Lookups of the inventory definition screen (GetAllLookUp.../GetLookUp...ByEntitySearch called by its controller),
    // in the shape of InventarioAjusteDomainService's; each projects the columns its lookup's FilterDataKey names.
    public partial class DefinicaoInventarioDomainService
    {
        #region ENTIDADE: LookUpLjvLoja

        /// <summary>
        /// Obtém todas os entity de LookUpLjvLoja
        /// </summary>
        /// <returns>Lista de entity LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // With all three arguments empty, GetLookUpLjvLoja builds a fresh search tied to
            // LJV_LOJA and adds no field clause. If that fresh search holds no expressions, the
            // predicate falls back to "true" and the query covers every store row.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpLjvLoja pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty second argument means no value is ever deserialized on this path.
            // propertyName is passed on but adds no clause, so only the conditions inside
            // serializedEntitySearch filter the stores.
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpLjvLoja
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpLjvLoja desejadas</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // A caller's serialized search is used as sent, including whatever EdmEntityName it
            // carries. Only when none arrives is a new search created and tied to the LJV_LOJA
            // table.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "LJV_LOJA" };

            // EntityName is overwritten in both branches, so whatever name a deserialized search
            // carried, every later step sees LookUpLjvLoja.
            searchDefinition.EntityName = "LookUpLjvLoja";

            // The value is deserialized only when IsNullOrEmpty reports neither propertyName nor
            // serializedPropertyValue as empty; otherwise propertyValue stays null and the clause
            // below is skipped. It is kept as object so that the operator choice can test its
            // runtime type.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // When a value exists, Field, Operator and Value entries naming propertyName are
            // appended, so a search by one field is added on top of whatever the search already
            // held.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The Condition entry goes in only when earlier expressions exist, so the new
                // clause is joined with && rather than opening the list. For example, a search
                // holding Field Inativo, Operator ==, Value false, plus CodLoja with "01%", ends
                // with seven entries: the three old ones, then Condition &&, Field CodLoja,
                // Operator Like, Value "01%".
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                // Like is chosen only for a string that holds a percent sign. "01%" gives Like and
                // "01" gives ==. A non-string such as the number 7 always gives == because the
                // type test fails first.
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            // The predicate string and the parameter list both start empty.
            // GetEntityQueryExpression fills the string through ref and adds to the list, so the
            // values reach Where as ObjectParameter entries passed alongside the text.
            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            // The conversion runs only when the search has at least one expression. Otherwise the
            // string stays empty and the "true" fallback below takes over.
            if (searchDefinition.Expressions.Count > 0)
            {
                // The single search is wrapped in a list because ReplaceFieldToFilterDataKey takes
                // a list. That call is given typeof(LookUpLjvLoja) and true, and its result, not
                // this list, is what becomes the predicate.
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpLjvLoja), true);
                
                // Only the list returned by ReplaceFieldToFilterDataKey is turned into the
                // expression; searchDefinitionList is not read again after that call.
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // This fallback means Where always receives a predicate. An empty one becomes "true",
            // which keeps every row of LJV_LOJA.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Related columns come through navigations. A store without an economic group yields
            // null for DescGrupoEconomicoLoja, while IdGpeconLoja is cast to int? and then
            // coalesced, so it reads 0 instead of null. IdBandeiraRede, IdFilialPfjLoja and
            // IdStkDepositoLoja stay nullable, and DescDeposito and DescDepositoLoja both carry
            // the same STK_DEPOSITO.DESC_DEPOSITO.
            IQueryable<LookUpLjvLoja> returnValue = DbContext.LJV_LOJA
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpLjvLoja 
                                        { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = (int?)entity.ID_LOJA, DescGrupoEconomicoLoja = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdGpeconLoja = ((int?)entity.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdBandeiraRede = (int?)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdFilialPfjLoja = (int?)entity.TBC_FILIAL.ID_FILIAL_PFJ, CodDepositoLoja = entity.STK_DEPOSITO.COD_DEPOSITO, IdStkDepositoLoja = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, DescDepositoLoja = entity.STK_DEPOSITO.DESC_DEPOSITO, IdLjvCanalVenda = (int?)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA, Inativo = (bool?)entity.INATIVO }
                                        );



            // The query is returned unexecuted. Deserialization and predicate building run during
            // this call, but database errors appear only when the caller enumerates the result.
            return returnValue;
        }

        #endregion ENTIDADE: LookUpLjvLoja

        #region ENTIDADE: LookUpMvdDocumentoTipo

        /// <summary>
        /// Obtém todas os entity de LookUpMvdDocumentoTipo
        /// </summary>
        /// <returns>Lista de entity LookUpMvdDocumentoTipo</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // This is the same empty-argument path as the store lookup, here seeding the search
            // with MVD_DOCUMENTO_TIPO.
            return GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpMvdDocumentoTipo pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpMvdDocumentoTipo</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Document types are filtered here only by the serialized search. propertyName reaches
            // the core method but, with an empty value, adds nothing.
            return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpMvdDocumentoTipo
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpMvdDocumentoTipo desejadas</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Whatever EdmEntityName a deserialized search carries, the set queried below is
            // always DbContext.MVD_DOCUMENTO_TIPO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" };

            searchDefinition.EntityName = "LookUpMvdDocumentoTipo";

            // For example, propertyName "SiglaDocumentoTipo" with a serialized value yields an
            // object, while an empty propertyName with any value yields null. A value without a
            // field name therefore never filters.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                // A numeric id such as IdDocumentoTipo 3 always compares with ==; only text like
                // "N%" switches to Like.
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            // Each call builds its own string and parameter list, so nothing carries over between
            // lookups made on the same service instance.
            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpMvdDocumentoTipo), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // This fallback applies whenever the search had no expressions or the conversion
            // returned an empty string.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // No navigation is followed, so each result row maps to one filtered
            // MVD_DOCUMENTO_TIPO row. IdDocumentoTipo is cast to short in the projection.
            IQueryable<LookUpMvdDocumentoTipo> returnValue = DbContext.MVD_DOCUMENTO_TIPO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpMvdDocumentoTipo 
                                        { DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = (short)entity.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpMvdDocumentoTipo

        #region ENTIDADE: LookUpOperacaoFinalidade

        /// <summary>
        /// Obtém todas os entity de LookUpOperacaoFinalidade
        /// </summary>
        /// <returns>Lista de entity LookUpOperacaoFinalidade</returns>
        [Ignore]
        public IQueryable<LookUpOperacaoFinalidade> GetAllLookUpOperacaoFinalidade()
        {
            // This path returns every operation purpose when the fresh LCF_OPERACAO_FINALIDADE
            // search carries no expressions.
            return GetLookUpOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpOperacaoFinalidade pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpOperacaoFinalidade</returns>
        [Ignore]
        public IQueryable<LookUpOperacaoFinalidade> GetLookUpOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the conditions already inside serializedEntitySearch apply here; the empty
            // value string keeps the field clause out.
            return GetLookUpOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpOperacaoFinalidade
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpOperacaoFinalidade desejadas</returns>
        [Ignore]
        public IQueryable<LookUpOperacaoFinalidade> GetLookUpOperacaoFinalidade(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // When no search arrives, the search is seeded with LCF_OPERACAO_FINALIDADE. A
            // deserialized search keeps its own EdmEntityName.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };

            searchDefinition.EntityName = "LookUpOperacaoFinalidade";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                // A percent sign anywhere in the text selects Like, not only at the end: "%venda"
                // and "a%b" both give Like, while "venda" gives ==.
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            // When this test fails, objectQueryParameters stays empty and Where receives an empty
            // array.
            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpOperacaoFinalidade), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // IdFinalidade and IdOperacao follow LCF_FINALIDADE and LCF_OPERACAO, are cast to
            // short? and then coalesced. A purpose with no related operation therefore reports
            // IdOperacao 0 while DescOperacao is null. LxTipoOperacao, Inativo and both
            // LxFatorStkMov columns are cast straight to byte, bool and short from the row itself.
            IQueryable<LookUpOperacaoFinalidade> returnValue = DbContext.LCF_OPERACAO_FINALIDADE
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpOperacaoFinalidade 
                                        { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, IdOperacaoFinalidade = (int)entity.ID_OPERACAO_FINALIDADE, DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO, DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE, IdFinalidade = ((short?)entity.LCF_FINALIDADE.ID_FINALIDADE) ?? default(short), IdOperacao = ((short?)entity.LCF_OPERACAO.ID_OPERACAO) ?? default(short), LxTipoOperacao = (byte)entity.LX_TIPO_OPERACAO, Inativo = (bool)entity.INATIVO, LxFatorStkMovQtde = (short)entity.LX_FATOR_STK_MOV_QTDE, LxFatorStkMovValor = (short)entity.LX_FATOR_STK_MOV_VALOR }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpOperacaoFinalidade

        #region ENTIDADE: LookUpPrdSkuProduto

        /// <summary>
        /// Obtém todas os entity de LookUpPrdSkuProduto
        /// </summary>
        /// <returns>Lista de entity LookUpPrdSkuProduto</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // With no search and no value, this path reaches every SKU row whenever the fresh
            // PRD_SKU_PRODUTO search holds no expressions.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdSkuProduto pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpPrdSkuProduto</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The SKU lookup by search alone ignores propertyName for filtering, because the value
            // string passed down is empty.
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdSkuProduto
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpPrdSkuProduto desejadas</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // A caller's search keeps its own EdmEntityName; a new search is tied to
            // PRD_SKU_PRODUTO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };

            searchDefinition.EntityName = "LookUpPrdSkuProduto";

            // Because the value is deserialized as object, the Value entry carries whatever type
            // the serialized text held. A boolean for Inativo, for example, stays a bool and
            // compares with ==.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // When the caller's search already filters, say, on IndicaSkuCompra, a CodSku
                // clause is appended after Condition && so both must hold. An empty search gets
                // the three-entry clause alone.
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpPrdSkuProduto), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // With nothing to convert, the predicate "true" lets the projection run over the whole
            // PRD_SKU_PRODUTO set.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // IdArtigo falls back to 0 and InativoArtigo to false when the SKU has no PRD_ARTIGO.
            // IdPrdGrupoMercadologico walks PRD_ARTIGO, PRD_MERCADOLOGICO and
            // PRD_MERCADOLOGICO_GRUPO and is cast to int?, so it stays nullable instead of
            // defaulting. Consumers thus see 0 for one missing link and null for the other.
            IQueryable<LookUpPrdSkuProduto> returnValue = DbContext.PRD_SKU_PRODUTO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpPrdSkuProduto 
                                        { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = (int)entity.ID_SKU, IndicaSkuCompra = (bool)entity.INDICA_SKU_COMPRA, IdArtigo = ((int?)entity.PRD_ARTIGO.ID_ARTIGO) ?? default(int), InativoArtigo = ((bool?)entity.PRD_ARTIGO.INATIVO) ?? default(bool), Inativo = (bool)entity.INATIVO, IdPrdGrupoMercadologico = (int?)entity.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpPrdSkuProduto

        #region ENTIDADE: LookUpPrdTabelaPreco

        /// <summary>
        /// Obtém todas os entity de LookUpPrdTabelaPreco
        /// </summary>
        /// <returns>Lista de entity LookUpPrdTabelaPreco</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // This passes three empty strings, so no value and no serialized search reach
            // GetLookUpPrdTabelaPreco.
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdTabelaPreco pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpPrdTabelaPreco</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Price tables are filtered here only by the caller's serialized conditions.
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdTabelaPreco
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpPrdTabelaPreco desejadas</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // When no search arrives, a new one is tied to PRD_TABELA_PRECO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };

            searchDefinition.EntityName = "LookUpPrdTabelaPreco";

            // With an empty serializedPropertyValue, as the two shorter entry points always pass,
            // propertyValue is null and the next block is skipped.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpPrdTabelaPreco), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // An empty predicate becomes "true", so every price table row is kept.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Three columns come straight from PRD_TABELA_PRECO, with IdTabPreco cast to int; no
            // navigation is followed.
            IQueryable<LookUpPrdTabelaPreco> returnValue = DbContext.PRD_TABELA_PRECO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpPrdTabelaPreco 
                                        { CodTabelaPreco = entity.COD_TABELA_PRECO, DescTabelaPreco = entity.DESC_TABELA_PRECO, IdTabPreco = (int)entity.ID_TAB_PRECO }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpPrdTabelaPreco

        #region ENTIDADE: LookUpStkDeposito

        /// <summary>
        /// Obtém todas os entity de LookUpStkDeposito
        /// </summary>
        /// <returns>Lista de entity LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // With all arguments empty, every warehouse row is reachable when the fresh
            // STK_DEPOSITO search holds no expressions.
            return GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpStkDeposito pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The warehouse lookup by search alone gets no field clause, because the value string
            // is empty.
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpStkDeposito
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpStkDeposito desejadas</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "STK_DEPOSITO" };

            // Setting EntityName after the search is chosen means a deserialized search named for
            // another entity is still processed as LookUpStkDeposito.
            searchDefinition.EntityName = "LookUpStkDeposito";

            // Example: propertyName "CodDeposito" with a serialized "10%" gives a string value
            // that later selects Like; the same field with a serialized 10 gives a number compared
            // with ==.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpStkDeposito), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // An empty predicate becomes "true", so the whole STK_DEPOSITO set is projected.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // IdStkDeposito, CodDeposito and DescDeposito come from the warehouse row itself, with
            // the id cast to int.
            IQueryable<LookUpStkDeposito> returnValue = DbContext.STK_DEPOSITO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpStkDeposito 
                                        { IdStkDeposito = (int)entity.ID_STK_DEPOSITO, CodDeposito = entity.COD_DEPOSITO, DescDeposito = entity.DESC_DEPOSITO }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpStkDeposito

        #region ENTIDADE: LookUpStkRomaneioAjuste

        /// <summary>
        /// Obtém todas os entity de LookUpStkRomaneioAjuste
        /// </summary>
        /// <returns>Lista de entity LookUpStkRomaneioAjuste</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste()
        {
            // This path lists every inventory adjustment whenever the fresh STK_ROMANEIO_AJUSTE
            // search has no expressions.
            return GetLookUpStkRomaneioAjuste(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpStkRomaneioAjuste pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpStkRomaneioAjuste</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Adjustments are filtered here only by the caller's serialized search.
            return GetLookUpStkRomaneioAjuste(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpStkRomaneioAjuste
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpStkRomaneioAjuste desejadas</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjuste(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // A new search is tied to STK_ROMANEIO_AJUSTE; a deserialized one keeps its own
            // EdmEntityName.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "STK_ROMANEIO_AJUSTE" };

            searchDefinition.EntityName = "LookUpStkRomaneioAjuste";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The clause is added only for a non-empty value, so a lookup by, say,
            // LxStatusInventario with a serialized number appends Field, Operator == and Value.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpStkRomaneioAjuste), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // Without any expression, "true" keeps every adjustment row.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // NumeroRomaneio comes from the parent STK_ROMANEIO and reads 0 when there is none.
            // IdLoja goes two steps, through STK_ROMANEIO and then LJV_LOJA, and stays nullable.
            // NumeroContagens is also nullable, while IdStkRomaneio, IndicaAjustado and the Lx
            // columns are cast straight from the adjustment row.
            IQueryable<LookUpStkRomaneioAjuste> returnValue = DbContext.STK_ROMANEIO_AJUSTE
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpStkRomaneioAjuste 
                                        { NumeroRomaneio = ((int?)entity.STK_ROMANEIO.NUMERO_ROMANEIO) ?? default(int), DescInventario = entity.DESC_INVENTARIO, IdStkRomaneio = (long)entity.ID_STK_ROMANEIO, IndicaAjustado = (bool)entity.INDICA_AJUSTADO, LxMetodoRecontagem = (short)entity.LX_METODO_RECONTAGEM, LxStatusInventario = (short)entity.LX_STATUS_INVENTARIO, LxTipoAjuste = (int)entity.LX_TIPO_AJUSTE, NomeResponsavel = entity.NOME_RESPONSAVEL, NumeroContagens = (short?)entity.NUMERO_CONTAGENS, ObsInventario = entity.OBS_INVENTARIO, IdLoja = (int?)entity.STK_ROMANEIO.LJV_LOJA.ID_LOJA }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpStkRomaneioAjuste

        #region ENTIDADE: LookUpTbcFilial

        /// <summary>
        /// Obtém todas os entity de LookUpTbcFilial
        /// </summary>
        /// <returns>Lista de entity LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // With all arguments empty, every branch id is reachable when the fresh TBC_FILIAL
            // search holds no expressions.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcFilial pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Branches are filtered here only by the serialized search; propertyName adds no
            // clause.
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcFilial
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpTbcFilial desejadas</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // When no search arrives, a new one is tied to TBC_FILIAL.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "TBC_FILIAL" };

            searchDefinition.EntityName = "LookUpTbcFilial";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A value given for a field is joined with && to the caller's conditions, as in the
            // other lookups.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpTbcFilial), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Only IdFilialPfj is projected, cast to int, so each result row holds a single id per
            // matching branch.
            IQueryable<LookUpTbcFilial> returnValue = DbContext.TBC_FILIAL
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpTbcFilial 
                                        { IdFilialPfj = (int)entity.ID_FILIAL_PFJ }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpTbcFilial

        #region ENTIDADE: LookUpTbcGrupoEconomico

        /// <summary>
        /// Obtém todas os entity de LookUpTbcGrupoEconomico
        /// </summary>
        /// <returns>Lista de entity LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // This passes three empty strings, reaching every economic group when the fresh
            // TBC_GRUPO_ECONOMICO search has no expressions.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcGrupoEconomico pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Economic groups are filtered here only by the caller's serialized conditions.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcGrupoEconomico
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpTbcGrupoEconomico desejadas</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // When no search arrives, a new one is tied to TBC_GRUPO_ECONOMICO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            searchDefinition.EntityName = "LookUpTbcGrupoEconomico";

            // propertyValue is null unless both propertyName and serializedPropertyValue are
            // non-empty, so this lookup adds a clause only when called with all three arguments.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpTbcGrupoEconomico), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Only IdGpecon is projected, cast to int, so each result row holds just the group's
            // id.
            IQueryable<LookUpTbcGrupoEconomico> returnValue = DbContext.TBC_GRUPO_ECONOMICO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpTbcGrupoEconomico 
                                        { IdGpecon = (int)entity.ID_GPECON }
                                        );



            // As with the other lookups, nothing runs against TBC_GRUPO_ECONOMICO until the caller
            // enumerates this query.
            return returnValue;
        }

        #endregion ENTIDADE: LookUpTbcGrupoEconomico
    }
}
