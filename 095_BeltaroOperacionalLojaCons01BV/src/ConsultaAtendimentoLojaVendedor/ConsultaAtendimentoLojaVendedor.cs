/*
 * Holds one row of a per-attendance sales summary for a store and salesperson. Its attributes map
 * it to the V_RESUMO_VENDAS entity, with ID_ATENDIMENTO as the primary key, and mark it as not
 * updatable. The class is partial, serializable and a data contract, and this part declares only
 * private fields. Disabling warning 1591 silences missing-XML-comment warnings up to the matching
 * restore.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using Beltaro.Tools;
    using Beltaro.Operacional.Loja.Cons01.BV;
    using System.ComponentModel.Composition;

    [FunctionalPoint("ClassDescription[ ];DisplayName[Atendimentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[false]")]
    [DataContract(Name = "ConsultaAtendimentoLojaVendedor", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys="V_RESUMO_VENDAS.ID_ATENDIMENTO", EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [Serializable] public partial class ConsultaAtendimentoLojaVendedor : Beltaro.Data.Entity
    {
        #region Variáveis

        private string _CodLoja;

        private string _CodVendedor;

        private global::System.DateTime _DataAtendimento;

        private string _DescLoja;

        /// <summary>
        /// This is a non-nullable long, matching the ID_ATENDIMENTO primary key named in the view
        /// attribute, so every row carries a value.
        /// </summary>
        private long _IdAtendimento;

        /// <summary>
        /// The store id is non-nullable, so a row always has one, while the salesperson id below
        /// may be null.
        /// </summary>
        private int _IdLoja;

        private global::System.Nullable<int> _IdVendedor;

        private string _NomeVendedor;

        /// <summary>
        /// From here on every quantity and value field is a nullable decimal, so a missing figure
        /// stays null instead of reading as zero.
        /// </summary>
        private global::System.Nullable<decimal> _PecasPorAtendimento;

        private global::System.Nullable<decimal> _PrecoMedio;

        private global::System.Nullable<decimal> _QtdeCupomDevolucao;

        private global::System.Nullable<decimal> _QtdeCupomVenda;

        private global::System.Nullable<decimal> _QtdeItemCartaoPresente;

        private global::System.Nullable<decimal> _QtdeItemDevolucao;

        private global::System.Nullable<decimal> _QtdeItemDevolucaoVolume;

        private global::System.Nullable<decimal> _QtdeItemVenda;

        private global::System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;

        private global::System.Nullable<decimal> _QtdeItemVendaVolume;

        private global::System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;

        private global::System.Nullable<decimal> _QtdeShowrooming;

        private global::System.Nullable<decimal> _TicketMedio;

        private global::System.Nullable<decimal> _ValorBrutoVenda;

        private global::System.Nullable<decimal> _ValorCartaoPresente;

        private global::System.Nullable<decimal> _ValorDevolucao;

        private global::System.Nullable<decimal> _ValorLiquidoVenda;

        private global::System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;

        private global::System.Nullable<decimal> _ValorShowrooming;

        /// <summary>
        /// Holds an instance of the matching filter type, the only field that is not a column
        /// value.
        /// </summary>
        private ConsultaAtendimentoLojaVendedorFiltro _ConsultaAtendimentoLojaVendedorFiltro;

        #endregion
    }
}
#pragma warning restore 1591
