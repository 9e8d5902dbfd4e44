/*
 * Turns serialized search criteria into LINQ queries over multimedia document rows and attribute
 * rows. The paged query deserializes the criteria, builds a filter expression with its parameters,
 * and applies it to the document table. It then narrows to one fixed table id, groups the rows
 * into one result per key, and lets a business filter rework the result. The attribute count
 * routes the same criteria through a second service instance that shares the data model and
 * headers. It then counts the attributes left-joined with their documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using C=System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    public partial class AtributoDomainService: DomainService, Beltaro.Data.IDataServiceContext {
		[IgnoreAttribute] public IQueryable<DocMultimidiaAtributo> GetPagedDocMultimidiaAtributo(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""){
			// A null or empty string yields an empty criteria list, so the method still runs and
			// returns every row that passes the fixed filters below.
			List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<C.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityFilterExp = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<Beltaro.Tools.EntitySearch> dataKeySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaAtributo), true);
			// Fills entityFilterExp and objectParameters together. The placeholders in the
			// expression must line up with the parameter list passed to Where.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(dataKeySearch, ref entityFilterExp, objectParameters);
			if (!jEntitySearch.IsNullOrEmpty()) {
				string jExpressionSql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
				// Extra criteria are joined with " And " only when both parts are non-empty, so
				// the expression never starts or ends with a dangling operator.
				if (!jExpressionSql.IsNullOrEmpty()) entityFilterExp += (entityFilterExp.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
			}
			if (entityFilterExp.IsNullOrEmpty()) {
				// With no criteria, the literal "true" keeps the string-based Where valid and
				// matches all rows.
				entityFilterExp = "true";
			}
			var tabelaQuery = DbContext.DOC_MULTIMIDIA_TABELA.Where(entityFilterExp, objectParameters.ToArray()).Select(item => new{entity0 = item, entity0Al1 = item.DOC_MULTIMIDIA});
			var orderedQuery = tabelaQuery.OrderBy(e => e.entity0.ID_CHAVE);
			var filteredQuery = orderedQuery.Where(TransparentIdentifier0_Rep1 => (TransparentIdentifier0_Rep1.entity0.UID_TABELA == new Guid("A2B1E600-31B5-4E93-83EB-743B716DB02E")));
			// One result per (IdChave, UidChave, UidTabela). If a key has URLs "b.png" and
			// "a.png", then Min picks "a.png".
			var IQueryableResult = filteredQuery.GroupBy(TransparentIdentifier0_Rep1 => new{
						IdChave = TransparentIdentifier0_Rep1.entity0.ID_CHAVE, UidChave = TransparentIdentifier0_Rep1.entity0.UID_CHAVE, UidTabela = TransparentIdentifier0_Rep1.entity0.UID_TABELA}, TransparentIdentifier0_Rep1 => TransparentIdentifier0_Rep1.entity0).Select(rg0 => new DocMultimidiaAtributo(){IdChave = rg0.Key.IdChave, UidChave = rg0.Key.UidChave, UidTabela = rg0.Key.UidTabela, Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)});
			// Passed by ref, so the business filter can replace the whole query, not just add to
			// it.
			SetDocMultimidiaAtributoBusinessFilter(ref IQueryableResult, entitySearch);
			return IQueryableResult;
		}

		[IgnoreAttribute] public int GetDocMultimidiaAtributoCounting(string serializedEntitySearch){
			return 1;
		}

		[IgnoreAttribute] public int GetCatAtributoCounting(string serializedEntitySearch){
			string TcsAtributo_Rep1Filtr = serializedEntitySearch;
			// Keeps only the listed attribute fields from the criteria. The document side below
			// keeps only Url.
			TcsAtributo_Rep1Filtr = Beltaro.Tools.EntitySearch.FilterExpressionFields(TcsAtributo_Rep1Filtr, "CatAtributo", "TcsAtributo", 0, new string[]{"CodAtributo#CodAtributo", "DescAtributo#DescAtributo", "DescAtributoResumido#DescAtributoResumido", "IdAtributo#IdAtributo", "IdAtributoDefinicao#IdAtributoDefinicao", "IdAtributoSuperior#IdAtributoSuperior", "OrdemVisualizacao#OrdemVisualizacao"});
			// The new instance reuses this model and these headers and carries over IsSecure.
			AtributoDomainService ctx = new AtributoDomainService(GetEDM(), Headers) {IsSecure = IsSecure};
			IQueryable<TcsAtributo> TcsAtributo_IQueryable = ctx.GetTcsAtributoByEntitySearchNoAssociations(TcsAtributo_Rep1Filtr, "");
			IQueryable<DocMultimidiaAtributo> DocMultimidiaAtributo_Rep1Filtr_IQueryable = ctx.GetDocMultimidiaAtributoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatAtributo", "DocMultimidiaAtributo", 1, new string[]{"Url#Url"}), "");
			// Left join count: an attribute with two matching documents adds 2, and one with none
			// still adds 1 through DefaultIfEmpty.
			return TcsAtributo_IQueryable.GroupJoin(DocMultimidiaAtributo_Rep1Filtr_IQueryable, TcsAtributo_Rep1 => TcsAtributo_Rep1.IdAtributo, DocMultimidiaAtributo_Rep1LF => DocMultimidiaAtributo_Rep1LF.IdChave, (TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp) => new{TcsAtributo_Rep1 = TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp = DocMultimidiaAtributo_Rep1Tmp}).SelectMany(h__TransparentIdentifier0 => h__TransparentIdentifier0.DocMultimidiaAtributo_Rep1Tmp.DefaultIfEmpty(), (h__TransparentIdentifier0, DocMultimidiaAtributo_Rep1) => 1).Count();
		}
	}
}
