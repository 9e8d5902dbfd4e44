/*
 * Turns PRD_REMARCACAO rows into PrdRemarcacao view objects and supplies the hooks the domain
 * service calls around search, lookups and saving. OnSearchingReplacement narrows the store set
 * with a dynamic clause and hands the result to Project, which builds the view fields in one
 * deferred query. The lookup and save hooks have empty bodies, so they leave queries and saves
 * unchanged. AdjustHierarchyForSaving attaches unparented child entries of a change set to this
 * row and fills the two child lists, whose getters create an empty list on first read.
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
    // Query, hierarchy and save hooks of the PrdRemarcacao view, called by CadastroRemarcacaoPrecoeGestaoDomainService.
    public partial class PrdRemarcacao
    {
        /// <summary>Projects PRD_REMARCACAO rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdRemarcacao> Project(IQueryable<PRD_REMARCACAO> source)
        {
            // Builds one view object per row inside the query, so it stays an IQueryable and runs
            // in the database; the nullable casts on the navigation columns let a missing
            // PRD_TABELA_PRECO or group come back as null rather than fail. QtdeItens is the
            // number of PRD_SKU_REMARCACAO_LISTA rows, for example 3 linked SKU rows give 3.
            // IdGpecon is read from ID_GPECON_RESPONSAVEL of the table's group. The two Aux
            // percentages are always null and IdRemarcacaoCopiada is always 0 here.
            return source.Select(e => new PrdRemarcacao
            {
                IdRemarcacao = e.ID_REMARCACAO,
                IdTabPreco = e.ID_TAB_PRECO,
                DescRemarcacao = e.DESC_REMARCACAO,
                DataCriacao = e.DATA_CRIACAO,
                DataIniVigencia = e.DATA_INI_VIGENCIA,
                DataFimVigencia = e.DATA_FIM_VIGENCIA,
                FatorRemarcacao = e.FATOR_REMARCACAO,
                Obs = e.OBS,
                IdPromocao = e.ID_PROMOCAO,
                Usuario = e.USUARIO,
                IndicaIntegracao = e.INDICA_INTEGRACAO,
                LxStatusProcesso = e.LX_STATUS_PROCESSO,
                ObsProcesso = e.OBS_PROCESSO,
                Inativo = e.INATIVO,
                IdPais = e.ID_PAIS,
                IdUf = e.ID_UF,
                IdMunicipio = e.ID_MUNICIPIO,
                IdRegiaoComercial = e.ID_REGIAO_COMERCIAL,
                IdGeoRegiao = e.ID_GEO_REGIAO,
                IdLjvCanalVenda = e.ID_LJV_CANAL_VENDA,
                IdRegimeTributario = e.ID_REGIME_TRIBUTARIO,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdLoja = e.ID_LOJA,
                LxTipoRemarcacao = e.LX_TIPO_REMARCACAO,
                LxTipoPreco = (byte?)e.PRD_TABELA_PRECO.LX_TIPO_PRECO,
                IdGpecon = (int?)e.PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.ID_GPECON_RESPONSAVEL,
                QtdeItens = (int?)e.PRD_SKU_REMARCACAO_LISTA.Count(),
                AuxPercAcrescimo = (decimal?)null,
                AuxPercDesconto = (decimal?)null,
                IdRemarcacaoCopiada = 0
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdRemarcacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the whole PRD_REMARCACAO set; nothing runs until the result is
            // enumerated.
            IQueryable<PRD_REMARCACAO> source = context.PRD_REMARCACAO;
            // An empty clause or the literal "true" means no filter, so the Where call is skipped.
            // A null parameter list becomes an empty array, so a clause without placeholders still
            // runs.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Every search result goes through the same projection, so its fields match Project
            // exactly.
            return Project(source);
        }

        /// <summary>
        /// Left empty, so the lookup query passes through unchanged; since it is passed by ref, a
        /// body may replace or narrow it, for example by propertyName or entitySearch. The lookup
        /// hooks below follow the same pattern for their own types.
        /// </summary>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Receives the query over LookUpTbcFilial; the empty body leaves it as it is.
        /// </summary>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Hook for the second branch lookup, kept apart from the first, so the two can be narrowed
        /// differently.
        /// </summary>
        public static void OnLookingUpLookUpTbcFilial2(ref IQueryable<LookUpTbcFilial2> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLjvLoja2(ref IQueryable<LookUpLjvLoja2> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpGeoPais(ref IQueryable<LookUpGeoPais> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpGeoUnidadeFederacao(ref IQueryable<LookUpGeoUnidadeFederacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpGeoMunicipio(ref IQueryable<LookUpGeoMunicipio> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpGeoRegiao(ref IQueryable<LookUpGeoRegiao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTbcRegiaoComercial(ref IQueryable<LookUpTbcRegiaoComercial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLjvCanalVenda(ref IQueryable<LookUpLjvCanalVenda> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLcfRegimeTributario(ref IQueryable<LookUpLcfRegimeTributario> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Virtual, so a subclass can act before the save; this body does nothing.
        /// </summary>
        public virtual void OnSavingChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Virtual and empty; a subclass can override it to act after the change is saved.
        /// </summary>
        public virtual void OnSavedChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Virtual and empty; a subclass can override it to act on the transacted change.
        /// </summary>
        public virtual void OnTransactedChanges(CadastroRemarcacaoPrecoeGestaoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Backing store for the branch children; null until first read or until set to null.
        /// </summary>
        private IEnumerable<PrdRemarcacaoFilial> _PrdRemarcacaoFilialList;
        [DataMember]
        [XmlIgnore]
        public IEnumerable<PrdRemarcacaoFilial> PrdRemarcacaoFilialList
        {
            // Never returns null: the first read, or a read after a null was set, stores and
            // returns a new empty List.
            get { return _PrdRemarcacaoFilialList ?? (_PrdRemarcacaoFilialList = new List<PrdRemarcacaoFilial>()); }
            set { _PrdRemarcacaoFilialList = value; }
        }

        /// <summary>
        /// Backing store for the SKU children; it follows the same lazy rule as the branch list.
        /// </summary>
        private IEnumerable<PrdSkuRemarcacao> _PrdSkuRemarcacaoList;
        [DataMember]
        [XmlIgnore]
        public IEnumerable<PrdSkuRemarcacao> PrdSkuRemarcacaoList
        {
            // Reading it creates an empty List once, so callers can enumerate it without a null
            // check.
            get { return _PrdSkuRemarcacaoList ?? (_PrdSkuRemarcacaoList = new List<PrdSkuRemarcacao>()); }
            set { _PrdSkuRemarcacaoList = value; }
        }

        /// <summary>
        /// Links the child entries of the change set that point to this row (same key, no parent yet and no association
        /// data) under it, so the save runs parent first.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true as soon as one child is linked, even if that child was already in the
            // list.
            bool haveChanges = false;
            // A branch entry matches only when it has no parent yet, no association data in either
            // direction, and the same IdRemarcacao as this row. ToList takes a snapshot before the
            // loop changes the children. For example, with this row at key 5, branch entries for 5
            // are linked and an entry for 6 is skipped; new rows that both still have key 0 also
            // match each other.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacaoFilial && ((PrdRemarcacaoFilial)e.Entity).PrdRemarcacao == null && e.Associations == null && e.OriginalAssociations == null && ((PrdRemarcacaoFilial)e.Entity).IdRemarcacao == this.IdRemarcacao).ToList())
            {
                var child = (PrdRemarcacaoFilial)e.Entity;
                child.PrdRemarcacao = this;
                // Reuses the current list when it is a List, otherwise copies the sequence, for
                // example an array given to the setter, into a new List that can take additions.
                var list = PrdRemarcacaoFilialList as List<PrdRemarcacaoFilial> ?? new List<PrdRemarcacaoFilial>(PrdRemarcacaoFilialList);
                // The Contains check keeps a child from being added twice when this method runs
                // again on the same change set; it uses the child type's own equality.
                if (!list.Contains(child)) list.Add(child);
                // Writing the list back makes the new copy the stored one when the sequence was
                // not a List.
                PrdRemarcacaoFilialList = list;
                haveChanges = true;
            }
            // Same matching rule as for the branch entries, applied to SKU entries.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuRemarcacao && ((PrdSkuRemarcacao)e.Entity).PrdRemarcacao == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuRemarcacao)e.Entity).IdRemarcacao == this.IdRemarcacao).ToList())
            {
                var child = (PrdSkuRemarcacao)e.Entity;
                child.PrdRemarcacao = this;
                // The same reuse or copy step as for the branch list, so SKU children can be
                // appended.
                var list = PrdSkuRemarcacaoList as List<PrdSkuRemarcacao> ?? new List<PrdSkuRemarcacao>(PrdSkuRemarcacaoList);
                if (!list.Contains(child)) list.Add(child);
                PrdSkuRemarcacaoList = list;
                haveChanges = true;
            }
            // True when at least one branch or SKU entry was linked under this row; false when no
            // entry matched.
            return haveChanges;
        }

    }
}
