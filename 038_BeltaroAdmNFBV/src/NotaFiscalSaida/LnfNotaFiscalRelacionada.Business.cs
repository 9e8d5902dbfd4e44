namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The related invoices of an outbound invoice and their item links, as the screen's service and the invoice's
    // pieces call them: LNF_NOTA_FISCAL_RELACIONADA rows, the invoice they belong to read through their item links
    // (LNF_NOTA_FISCAL_ITEM_RELACIONADA, which hold the outbound item), and the links of each related invoice.
    public partial class LnfNotaFiscalRelacionada
    {
        /// <summary>The related invoices, filtered by the Entity SQL condition (alias "it") when one is given.</summary>
        public static IQueryable<LnfNotaFiscalRelacionada> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            IQueryable<LNF_NOTA_FISCAL_RELACIONADA> rows = context.LNF_NOTA_FISCAL_RELACIONADA;
            if (!dynQuery.IsNullOrEmpty())
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The invoice of each related invoice, joined (the SQLite stand-in writes no APPLY join, which a first row read inside the projection makes).
            var saidas = from i in context.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                         where i.ID_NOTA_FISCAL_ITEM_SAIDA != null
                         group i.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA by i.ID_NOTA_FISCAL_RELACIONADA into g
                         select new { IdNotaFiscalRelacionada = g.Key, IdNotaFiscalSaida = g.Min() };
            return from e in rows
                   join s in saidas on (int?)e.ID_NOTA_FISCAL_RELACIONADA equals s.IdNotaFiscalRelacionada into js
                   from s in js.DefaultIfEmpty()
                   select new LnfNotaFiscalRelacionada
                   {
                       IdNotaFiscalRelacionada = e.ID_NOTA_FISCAL_RELACIONADA,
                       ChaveAcessoNf = e.CHAVE_ACESSO_NF,
                       CnpjEmitenteNf = e.CNPJ_EMITENTE_NF,
                       DataEmissaoNf = e.DATA_EMISSAO_NF,
                       NumeroNf = e.NUMERO_NF,
                       SerieNf = e.SERIE_NF,
                       IdNotaFiscalSaida = (long?)s.IdNotaFiscalSaida ?? 0
                   };
        }

        /// <summary>Loads the item links of this related invoice once (a filled list is kept; ResetDetails clears it).</summary>
        public virtual void FillDetails(NotaFiscalSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalRelacionadaItens"))
            {
                if (this.LnfNotaFiscalRelacionadaItensList == null || this.LnfNotaFiscalRelacionadaItensList.Count() == 0)
                {
                    var id = this.IdNotaFiscalRelacionada;
                    var items = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(context.GetEDM()).Where(i => i.IdNotaFiscalRelacionada == id);
                    this.LnfNotaFiscalRelacionadaItensList = (take > 0 ? items.OrderBy(i => i.IdNotaFiscalRelacionadaItens).Take(take) : items).ToArray();
                }
            }
        }

        /// <summary>Ties the item links of a save to this related invoice, as the invoice ties its own children.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var children = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRelacionadaItens
                && ((LnfNotaFiscalRelacionadaItens)e.Entity).LnfNotaFiscalRelacionada == null
                && e.Associations == null && e.OriginalAssociations == null
                && ((LnfNotaFiscalRelacionadaItens)e.Entity).IdNotaFiscalRelacionada == this.IdNotaFiscalRelacionada).ToList();
            if (children.Count == 0)
                return false;
            this.LnfNotaFiscalRelacionadaItensList = children.Select(e => (LnfNotaFiscalRelacionadaItens)e.Entity).ToList();
            var indexes = new List<int>();
            int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (var child in children)
            {
                indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                ((LnfNotaFiscalRelacionadaItens)child.Entity).LnfNotaFiscalRelacionada = this;
                child.Associations = new Dictionary<string, int[]>();
                child.Associations.Add("LnfNotaFiscalRelacionada", new int[] { thisIndex });
            }
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("LnfNotaFiscalRelacionadaItensList", indexes.ToArray());
            return true;
        }
    }

    public partial class LnfNotaFiscalRelacionadaItens
    {
        /// <summary>The item links that belong to a related invoice, filtered by the Entity SQL condition (alias "it") when one is given.</summary>
        public static IQueryable<LnfNotaFiscalRelacionadaItens> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            IQueryable<LNF_NOTA_FISCAL_ITEM_RELACIONADA> rows = context.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Where(e => e.ID_NOTA_FISCAL_RELACIONADA != null);
            if (!dynQuery.IsNullOrEmpty())
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return rows.Select(e => new LnfNotaFiscalRelacionadaItens
            {
                IdNotaFiscalRelacionadaItens = e.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                IdNotaFiscalItemRelacionada = e.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                IdNotaFiscalRelacionada = (long)e.ID_NOTA_FISCAL_RELACIONADA
            });
        }
    }

    // The invoice's taxes summed per tax and tax situation (the screen's grouped tax grid).
    public partial class LnfNotaFiscalItemSaidaImpostoAgrupado
    {
        private short _IdImposto;
        private string _CodSituacaoTributaria;

        [System.Runtime.Serialization.DataMember]
        public short IdImposto
        {
            get { return this._IdImposto; }
            set { if (this._IdImposto != value) { this.ValidateProperty("IdImposto", value); this.RaiseDataMemberChanging("IdImposto"); this._IdImposto = value; this.RaiseDataMemberChanged("IdImposto"); } }
        }

        [System.Runtime.Serialization.DataMember]
        public string CodSituacaoTributaria
        {
            get { return this._CodSituacaoTributaria; }
            set { if (this._CodSituacaoTributaria != value) { this.ValidateProperty("CodSituacaoTributaria", value); this.RaiseDataMemberChanging("CodSituacaoTributaria"); this._CodSituacaoTributaria = value; this.RaiseDataMemberChanged("CodSituacaoTributaria"); } }
        }

        /// <summary>The item taxes (filtered by the Entity SQL condition, alias "it", when one is given) summed per invoice, tax and situation.</summary>
        public static IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetBusinessView(NotaFiscalSaidaDomainService context, string where = "", params ObjectParameter[] parameters)
        {
            IQueryable<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> rows = context.GetEDM().LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO;
            if (!where.IsNullOrEmpty())
                rows = rows.Where(where, parameters ?? new ObjectParameter[0]);
            return rows.GroupBy(e => new { e.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA, e.ID_IMPOSTO, e.COD_SITUACAO_TRIBUTARIA, e.ALIQUOTA_IMPOSTO, e.INDICA_IMPOSTO_AGREGADO })
                .Select(g => new LnfNotaFiscalItemSaidaImpostoAgrupado
                {
                    IdNotaFiscalItemSaidaImposto = g.Min(e => e.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO),
                    IdNotaFiscalSaida = g.Key.ID_NOTA_FISCAL_SAIDA,
                    IdImposto = g.Key.ID_IMPOSTO,
                    CodSituacaoTributaria = g.Key.COD_SITUACAO_TRIBUTARIA,
                    CodSituacaoTributariaNF = g.Key.COD_SITUACAO_TRIBUTARIA,
                    AliquotaImposto = g.Key.ALIQUOTA_IMPOSTO,
                    IndicaImpostoAgregado = g.Key.INDICA_IMPOSTO_AGREGADO,
                    ValorBaseImposto = g.Sum(e => e.VALOR_BASE_IMPOSTO),
                    ValorImposto = g.Sum(e => e.VALOR_IMPOSTO)
                });
        }
    }
}
