using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    /// <summary>The LjvCondicaoPagamentoParcela rows as the screens read them from the parent side (same columns and keys as LjvCondicaoPagamentoParcela).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamentoParcelaParentComposition")]
    public class LjvCondicaoPagamentoParcelaParentComposition : LjvCondicaoPagamentoParcela
    {
    }

    /// <summary>The LjvCondicaoPagamentoLimiteLoja rows as the screens read them from the parent side (same columns and keys as LjvCondicaoPagamentoLimiteLoja).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamentoLimiteLojaParentComposition")]
    public class LjvCondicaoPagamentoLimiteLojaParentComposition : LjvCondicaoPagamentoLimiteLoja
    {
    }

    /// <summary>The LjvOperacaoVendaCondPgto rows as the screens read them from the parent side (same columns and keys as LjvOperacaoVendaCondPgto).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaCondPgtoParentComposition")]
    public class LjvOperacaoVendaCondPgtoParentComposition : LjvOperacaoVendaCondPgto
    {
    }

    public partial class CondicaoPagamentoDomainService
    {
        /// <summary>The LjvCondicaoPagamentoParcela search (made on LjvCondicaoPagamentoParcelaParentComposition) read as LjvCondicaoPagamentoParcelaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcelaParentComposition> GetLjvCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvCondicaoPagamentoParcela"), ParentCompositionView.ToChild(jEntitySearch, "LjvCondicaoPagamentoParcela")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvCondicaoPagamentoParcelaParentComposition())).AsQueryable();
        }

        /// <summary>The LjvCondicaoPagamentoLimiteLoja search (made on LjvCondicaoPagamentoLimiteLojaParentComposition) read as LjvCondicaoPagamentoLimiteLojaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLojaParentComposition> GetLjvCondicaoPagamentoLimiteLojaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvCondicaoPagamentoLimiteLoja"), ParentCompositionView.ToChild(jEntitySearch, "LjvCondicaoPagamentoLimiteLoja")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvCondicaoPagamentoLimiteLojaParentComposition())).AsQueryable();
        }

        /// <summary>The LjvOperacaoVendaCondPgto search (made on LjvOperacaoVendaCondPgtoParentComposition) read as LjvOperacaoVendaCondPgtoParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvOperacaoVendaCondPgto"), ParentCompositionView.ToChild(jEntitySearch, "LjvOperacaoVendaCondPgto")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvOperacaoVendaCondPgtoParentComposition())).AsQueryable();
        }
    }
}
