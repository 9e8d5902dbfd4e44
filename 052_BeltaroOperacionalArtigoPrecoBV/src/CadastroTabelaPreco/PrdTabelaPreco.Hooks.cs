/*
 * The search entry point applies the Entity SQL clause to PRD_TABELA_PRECO and projects the rows
 * onto the view. The lookup and save hooks leave their inputs as they are.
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

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Query, hierarchy and save hooks of the PrdTabelaPreco view, called by CadastroTabelaPrecoDomainService.
    public partial class PrdTabelaPreco
    {
        /// <summary>Projects PRD_TABELA_PRECO rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdTabelaPreco> Project(IQueryable<PRD_TABELA_PRECO> source)
        {
            // The projection runs inside the store query, so DescGrupoEconomico is read through
            // the group and economic group associations in that same query.
            return source.Select(e => new PrdTabelaPreco
            {
                IdTabPreco = e.ID_TAB_PRECO,
                IdMoedaIndicador = e.ID_MOEDA_INDICADOR,
                IdTabPrecoCusto = e.ID_TAB_PRECO_CUSTO,
                IdTabPrecoBase = e.ID_TAB_PRECO_BASE,
                CodTabelaPreco = e.COD_TABELA_PRECO,
                DescTabelaPreco = e.DESC_TABELA_PRECO,
                LxTipoPreco = e.LX_TIPO_PRECO,
                DataCriacao = e.DATA_CRIACAO,
                Inativo = e.INATIVO,
                MarkupPadrao = e.MARKUP_PADRAO,
                FatorPrecoTabOrigem = e.FATOR_PRECO_TAB_ORIGEM,
                Obs = e.OBS,
                IdGrupoTabPreco = e.ID_GRUPO_TAB_PRECO,
                IdBandeiraRede = e.ID_BANDEIRA_REDE,
                DescGrupoEconomico = e.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdTabelaPreco> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the whole table; the clause names PRD_TABELA_PRECO columns, so it is
            // applied before projection.
            IQueryable<PRD_TABELA_PRECO> source = context.PRD_TABELA_PRECO;
            // Both an empty clause and the literal "true" mean no Where at all; a null parameters
            // list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Projection is the last step, so callers get the view type already filtered.
            return Project(source);
        }

        /// <summary>
        /// The lookup hooks take the query by ref so they could replace it; these bodies leave
        /// searchDefinition unchanged.
        /// </summary>
        public static void OnLookingUpLookUpPrdTabelaPrecoGrupo(ref IQueryable<LookUpPrdTabelaPrecoGrupo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTabPrecoBase(ref IQueryable<LookUpTabPrecoBase> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTabPrecoCusto(ref IQueryable<LookUpTabPrecoCusto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTbcBandeiraRede(ref IQueryable<LookUpTbcBandeiraRede> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTcsMoedaIndicador(ref IQueryable<LookUpTcsMoedaIndicador> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Virtual and empty: saving a PrdTabelaPreco runs no extra logic here unless a derived
        /// class overrides it.
        /// </summary>
        public virtual void OnSavingChanges(CadastroTabelaPrecoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Empty after-save hook, overridable like OnSavingChanges.
        /// </summary>
        public virtual void OnSavedChanges(CadastroTabelaPrecoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Empty transaction hook, overridable like the other two.
        /// </summary>
        public virtual void OnTransactedChanges(CadastroTabelaPrecoDomainService context, ChangeOperation operation)
        {
        }

    }
}
