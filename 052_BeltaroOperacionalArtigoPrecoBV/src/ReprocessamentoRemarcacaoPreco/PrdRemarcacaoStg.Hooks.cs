/*
 * Supplies the query and save side of the PrdRemarcacaoStg view over PRD_REMARCACAO_STG:
 * OnSearchingReplacement filters the store and Project builds view objects from the rows. The view
 * also holds its PrdSkuRemarcacaoStgList children. Given the change set, AdjustHierarchyForSaving
 * attaches unlinked child entries whose IdRemarcacaoStg matches this row to it. The lookup and
 * save hooks have empty bodies.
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

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    // Query, hierarchy and save hooks of the PrdRemarcacaoStg view, called by ReprocessamentoRemarcacaoPrecoDomainService.
    public partial class PrdRemarcacaoStg
    {
        /// <summary>Projects PRD_REMARCACAO_STG rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdRemarcacaoStg> Project(IQueryable<PRD_REMARCACAO_STG> source)
        {
            // Copies each column of the row into the same-named property. PrdSkuRemarcacaoStgList
            // is left unset and reads as an empty list.
            return source.Select(e => new PrdRemarcacaoStg
            {
                IdGpecon = e.ID_GPECON,
                IdLote = e.ID_LOTE,
                IdRemarcacaoStg = e.ID_REMARCACAO_STG,
                IdTabPreco = e.ID_TAB_PRECO,
                IdBandeiraRede = e.ID_BANDEIRA_REDE,
                IdRemarcacao = e.ID_REMARCACAO,
                IdRemarcacaoStgOrigem = e.ID_REMARCACAO_STG_ORIGEM,
                DescRemarcacao = e.DESC_REMARCACAO,
                DataFimVigencia = e.DATA_FIM_VIGENCIA,
                DataCriacao = e.DATA_CRIACAO,
                Obs = e.OBS,
                Usuario = e.USUARIO,
                LxTipoPreco = e.LX_TIPO_PRECO,
                NomeFilial = e.NOME_FILIAL,
                StatusProcessamento = e.STATUS_PROCESSAMENTO,
                LogErro = e.LOG_ERRO
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdRemarcacaoStg> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_REMARCACAO_STG> source = context.PRD_REMARCACAO_STG;
            // As in PrdSkuRemarcacao, an empty clause or "true" means no filter, and a null
            // parameter list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }

        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpPrdRemarcacao(ref IQueryable<LookUpPrdRemarcacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public virtual void OnSavingChanges(ReprocessamentoRemarcacaoPrecoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnSavedChanges(ReprocessamentoRemarcacaoPrecoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnTransactedChanges(ReprocessamentoRemarcacaoPrecoDomainService context, ChangeOperation operation)
        {
        }

        private IEnumerable<PrdSkuRemarcacaoStg> _PrdSkuRemarcacaoStgList;
        [DataMember]
        [XmlIgnore]
        public IEnumerable<PrdSkuRemarcacaoStg> PrdSkuRemarcacaoStgList
        {
            // The getter never returns null. Even after null is assigned, a null field is replaced
            // by a new empty List on the next read.
            get { return _PrdSkuRemarcacaoStgList ?? (_PrdSkuRemarcacaoStgList = new List<PrdSkuRemarcacaoStg>()); }
            set { _PrdSkuRemarcacaoStgList = value; }
        }

        /// <summary>
        /// Links the child entries of the change set that point to this row (same key, no parent yet and no association
        /// data) under it, so the save runs parent first.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool haveChanges = false;
            // ToList fixes the set of matches before the loop sets PrdRemarcacaoStg, a property
            // the filter itself tests.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuRemarcacaoStg && ((PrdSkuRemarcacaoStg)e.Entity).PrdRemarcacaoStg == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuRemarcacaoStg)e.Entity).IdRemarcacaoStg == this.IdRemarcacaoStg).ToList())
            {
                var child = (PrdSkuRemarcacaoStg)e.Entity;
                child.PrdRemarcacaoStg = this;
                // A List already in place is reused and added to. Any other sequence, such as an
                // array set through the setter, is first copied into a new List. Contains keeps a
                // child from being added twice if the method runs again.
                var list = PrdSkuRemarcacaoStgList as List<PrdSkuRemarcacaoStg> ?? new List<PrdSkuRemarcacaoStg>(PrdSkuRemarcacaoStgList);
                if (!list.Contains(child)) list.Add(child);
                PrdSkuRemarcacaoStgList = list;
                // Set for every matched entry, even one already in the list. Two matching children
                // for parent id 7 give true; no match gives false.
                haveChanges = true;
            }
            return haveChanges;
        }

    }
}
