using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    /// <summary>The LjvOperacaoVendaCondPgto rows as the screens read them from the parent side (same columns and keys as LjvOperacaoVendaCondPgto).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaCondPgtoParentComposition")]
    public class LjvOperacaoVendaCondPgtoParentComposition : LjvOperacaoVendaCondPgto
    {
    }

    /// <summary>The LjvOperacaoVendaLoja rows as the screens read them from the parent side (same columns and keys as LjvOperacaoVendaLoja).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaLojaParentComposition")]
    public class LjvOperacaoVendaLojaParentComposition : LjvOperacaoVendaLoja
    {
    }

    /// <summary>The LjvOperacaoVendaTipoCliente rows as the screens read them from the parent side (same columns and keys as LjvOperacaoVendaTipoCliente).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaTipoClienteParentComposition")]
    public class LjvOperacaoVendaTipoClienteParentComposition : LjvOperacaoVendaTipoCliente
    {
    }

    public partial class OperacaoVendaDomainService
    {
        /// <summary>The LjvOperacaoVendaCondPgto search (made on LjvOperacaoVendaCondPgtoParentComposition) read as LjvOperacaoVendaCondPgtoParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvOperacaoVendaCondPgto"), ParentCompositionView.ToChild(jEntitySearch, "LjvOperacaoVendaCondPgto")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvOperacaoVendaCondPgtoParentComposition())).AsQueryable();
        }

        /// <summary>The LjvOperacaoVendaLoja search (made on LjvOperacaoVendaLojaParentComposition) read as LjvOperacaoVendaLojaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLojaParentComposition> GetLjvOperacaoVendaLojaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvOperacaoVendaLoja"), ParentCompositionView.ToChild(jEntitySearch, "LjvOperacaoVendaLoja")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvOperacaoVendaLojaParentComposition())).AsQueryable();
        }

        /// <summary>The LjvOperacaoVendaTipoCliente search (made on LjvOperacaoVendaTipoClienteParentComposition) read as LjvOperacaoVendaTipoClienteParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoClienteParentComposition> GetLjvOperacaoVendaTipoClienteParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvOperacaoVendaTipoCliente"), ParentCompositionView.ToChild(jEntitySearch, "LjvOperacaoVendaTipoCliente")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvOperacaoVendaTipoClienteParentComposition())).AsQueryable();
        }
    }
}
