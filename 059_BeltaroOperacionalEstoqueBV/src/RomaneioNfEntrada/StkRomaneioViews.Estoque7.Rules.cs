using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    // The incoming invoice slip's child views' parents, lists and row projections (missing from the first commit).

    public partial class StkRomaneioItem
    {
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        private IEnumerable<StkRomaneioItemRelacao> _StkRomaneioItemRelacaoList;

        [Include]
        [Composition]
        [Association("FK_StkRomaneioItem_StkRomaneioItemRelacao", "IdStkRomaneioItem", "IdStkRomaneioItem", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioItemRelacaoList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioItemRelacao> StkRomaneioItemRelacaoList
        {
            get { return _StkRomaneioItemRelacaoList ?? (_StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>()); }
            set { _StkRomaneioItemRelacaoList = value; }
        }

        /// <summary>Loads the row's parent (by IdStkRomaneio) into StkRomaneio.</summary>
        public void LoadParent(RomaneioNfEntradaDomainService context)
        {
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(DetailSearch("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        /// <summary>Loads the item's links (when viewNames is null or names StkRomaneioItemRelacao) into an empty list.</summary>
        public virtual void FillDetails(RomaneioNfEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if ((viewNames == null || viewNames.Contains("StkRomaneioItemRelacao")) && StkRomaneioItemRelacaoList.Count() == 0)
            {
                StkRomaneioItemRelacaoList = context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(DetailSearch("StkRomaneioItemRelacao", "IdStkRomaneioItem", IdStkRomaneioItem), jEntitySearch).ToList();
                foreach (var relacao in StkRomaneioItemRelacaoList)
                    relacao.StkRomaneioItem = this;
            }
        }

        /// <summary>A search of viewName's rows whose field equals value.</summary>
        internal static string DetailSearch(string viewName, string field, object value)
        {
            EntitySearch e = new EntitySearch(viewName);
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
        }

        /// <summary>Takes the item columns of source (the save rule copies an item before splitting its quantity).</summary>
        public void CopyInstanceFrom(StkRomaneioItem source)
        {
            IdStkRomaneioItem = source.IdStkRomaneioItem;
            IdStkRomaneio = source.IdStkRomaneio;
            IdSku = source.IdSku;
            CodSku = source.CodSku;
            DescSku = source.DescSku;
            IdStkDeposito = source.IdStkDeposito;
            QtdeRomaneioItem = source.QtdeRomaneioItem;
            ValorRomaneioItem = source.ValorRomaneioItem;
            PrecoUnitario = source.PrecoUnitario;
            QtdeRomaneioItemRetornado = source.QtdeRomaneioItemRetornado;
            StkRomaneio = source.StkRomaneio;
        }

        /// <summary>Empty hook, so the purchase order item lookup passes through unchanged.</summary>
        public static void OnLookingUpLookUpGalralioPedidoItem(ref IQueryable<LookUpGalralioPedidoItem> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        internal static readonly Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItem>> Projection = entity0 => new StkRomaneioItem
        {
            IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
            IdStkRomaneio = entity0.ID_STK_ROMANEIO,
            IdSku = entity0.ID_SKU,
            CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
            DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
            IdStkDeposito = entity0.ID_STK_DEPOSITO,
            QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
            ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
            PrecoUnitario = entity0.VALOR_ROMANEIO_ITEM / (entity0.QTDE_ROMANEIO_ITEM == 0 ? 1 : entity0.QTDE_ROMANEIO_ITEM),
            QtdeRomaneioItemRetornado = entity0.QTDE_ROMANEIO_ITEM_RETORNADO,
        };
    }

    public partial class StkRomaneioItemCriticas
    {
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItemCriticas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) into StkRomaneio.</summary>
        public void LoadParent(RomaneioNfEntradaDomainService context)
        {
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // The slip's items that no relation links yet, as the slip's save rule lists them.
        internal static readonly Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItemCriticas>> Projection = f => new StkRomaneioItemCriticas
        {
            IdStkRomaneio = f.ID_STK_ROMANEIO,
            IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
            PrecoUnitario = (decimal?)f.VALOR_ROMANEIO_ITEM / (f.QTDE_ROMANEIO_ITEM == 0 ? 1 : f.QTDE_ROMANEIO_ITEM),
            QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
            ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
            CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
            DescSku = f.PRD_SKU_PRODUTO.DESC_SKU,
        };
    }

    public partial class StkRomaneioItemRelacao
    {
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneioItem_StkRomaneioItemRelacao", "IdStkRomaneioItem", "IdStkRomaneioItem", IsForeignKey = true)]
        public StkRomaneioItem StkRomaneioItem { get; set; }

        /// <summary>Loads the link's item (by IdStkRomaneioItem) into StkRomaneioItem.</summary>
        public void LoadParent(RomaneioNfEntradaDomainService context)
        {
            StkRomaneioItem = context.GetStkRomaneioItemByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneioItem", "IdStkRomaneioItem", IdStkRomaneioItem), "").FirstOrDefault();
        }

        internal static readonly Expression<Func<STK_ROMANEIO_ITEM_RELACAO, StkRomaneioItemRelacao>> Projection = r => new StkRomaneioItemRelacao
        {
            IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
            IdStkRomaneioItem = r.ID_STK_ROMANEIO_ITEM,
            IdStkRomaneioItem_RomaneioRelacionado = r.ID_STK_ROMANEIO_ITEM_RELACIONADO,
            IdRomaneioNfRelacionada = r.ID_ROMANEIO_NF_RELACIONADA,
            QtdeRomaneioItem = r.QTDE_ROMANEIO_ITEM,
            PrecoUnitario = r.NTS_ROMANEIO_ITEM_RELACIONADO.VALOR_ROMANEIO_ITEM / (r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM == 0 ? 1 : r.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM),
            TipoRelacaoNf = r.ID_ROMANEIO_NF_RELACIONADA == null ? (short)1 : (short)2,
            NumeroNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : (long?)r.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF,
            SerieNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : r.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF,
            ChaveAcessoNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : r.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF,
            DataEmissaoNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : r.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF,
        };
    }

    public partial class StkRomaneioNotasRelacionadas
    {
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRelacionadas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) into StkRomaneio.</summary>
        public void LoadParent(RomaneioNfEntradaDomainService context)
        {
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // Only the links to an invoice entered by hand.
        internal static IQueryable<StkRomaneioNotasRelacionadas> Rows(IQueryable<STK_ROMANEIO_ITEM_RELACAO> relacoes)
        {
            return relacoes.Where(r => r.ID_ROMANEIO_NF_RELACIONADA != null).Select(r => new StkRomaneioNotasRelacionadas
            {
                IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
                IdStkRomaneio = r.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,
                IdRomaneioNfRelacionada = r.ID_ROMANEIO_NF_RELACIONADA,
                NfNumero = (long?)r.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF,
                NfSerie = r.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF,
                ChaveAcessoNf = r.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF,
                DataEmissaoNf = r.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF,
            });
        }
    }

    public partial class StkRomaneioNotasRetornoDevolucao
    {
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) into StkRomaneio.</summary>
        public void LoadParent(RomaneioNfEntradaDomainService context)
        {
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // Only the links to an outgoing slip's item.
        internal static IQueryable<StkRomaneioNotasRetornoDevolucao> Rows(IQueryable<STK_ROMANEIO_ITEM_RELACAO> relacoes)
        {
            return relacoes.Where(r => r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null).Select(r => new StkRomaneioNotasRetornoDevolucao
            {
                IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
                IdStkRomaneio = r.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,
                IdStkRomaneioItem_RomaneioRelacionado = r.ID_STK_ROMANEIO_ITEM_RELACIONADO,
                NfNumero = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                ChaveAcessoNf = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                DataEmissaoNf = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV,
            });
        }
    }
}
