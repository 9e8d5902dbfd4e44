/*
 * Supplies the query side of PrdSkuRemarcacao and empty extension points for lookups and saves. A
 * search goes from OnSearchingReplacement through the optional dynamic filter into Project, which
 * copies thirteen PRD_SKU_REMARCACAO columns onto new view objects; the result stays an unexecuted
 * IQueryable. The lookup and save methods accept their arguments but change nothing, so lookup
 * queries pass through unaltered and saves run no extra logic here.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    // Query, hierarchy and save hooks of the PrdSkuRemarcacao view, called by CadastroRemarcacaoPrecoeGestaoDomainService.
    public partial class PrdSkuRemarcacao
    {
        /// <summary>Projects PRD_SKU_REMARCACAO rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdSkuRemarcacao> Project(IQueryable<PRD_SKU_REMARCACAO> source)
        {
            return source.Select(e => new PrdSkuRemarcacao
            {
                IdPrdSkuRemarcacao = e.ID_PRD_SKU_REMARCACAO,
                IdRemarcacao = e.ID_REMARCACAO,
                IdArtigo = e.ID_ARTIGO,
                IdSku = e.ID_SKU,
                IdSkuMenor = e.ID_SKU_MENOR,
                Preco = e.PRECO,
                PrecoOriginal = e.PRECO_ORIGINAL,
                BloqTabelaPreco = e.BLOQ_TABELA_PRECO,
                FatorPrecoTabela = e.FATOR_PRECO_TABELA,
                Markup = e.MARKUP,
                PrecoAnterior = e.PRECO_ANTERIOR,
                PrecoOriginalAnterior = e.PRECO_ORIGINAL_ANTERIOR,
                LimiteDesconto = e.LIMITE_DESCONTO
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdSkuRemarcacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_SKU_REMARCACAO> source = context.PRD_SKU_REMARCACAO;
            // A missing clause or the literal "true" skips Where entirely, and a null parameter
            // list is replaced by an empty array so the call still gets a valid argument.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }

        /// <summary>
        /// Takes the lookup query by ref so it could be replaced; with an empty body the caller's
        /// query is used as is.
        /// </summary>
        public static void OnLookingUpLookUpPrdArtigo(ref IQueryable<LookUpPrdArtigo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpSkuMenor(ref IQueryable<LookUpSkuMenor> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Virtual, so a subclass may add work around saving; here it does nothing for any
        /// ChangeOperation.
        /// </summary>
        public virtual void OnSavingChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnSavedChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnTransactedChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Backing field for the related PrdRemarcacao. Project never sets it, so projected rows
        /// carry null. It has no DataMember attribute and is XmlIgnore, so neither data-contract
        /// nor XML serialization includes it.
        /// </summary>
        private PrdRemarcacao _PrdRemarcacao;
        [XmlIgnore]
        public PrdRemarcacao PrdRemarcacao
        {
            get { return _PrdRemarcacao; }
            set { _PrdRemarcacao = value; }
        }

    }
}
