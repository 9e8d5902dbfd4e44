// Views of the ConferenciaCaixa screen missing from the first commit: the service, its authorizations, business
// filters and the parent views (Filtros, ConferenciaFiliais, ConferenciaCaixas) name them. Their fields are the ones
// the service's excluded filters, the parents' key searches and the exports' sorts name; the service fills no rows of the detail views
// (their queries return empty lists), the model views LjvCtrl and LjvAtendimentoPgto read LJV_CTRL and
// LJV_ATENDIMENTO_PGTO.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>Detail row of the conference values of a store (child of Filtros).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ConferenciaValores")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ConferenciaValores];CompositionHierarchy[];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];EdmEntityName[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class ConferenciaValores : Entity
    {
        [Key, DataMember]
        public int IdLoja { get; set; }

        /// <summary>The Filtros row (Id) the values belong to.</summary>
        [DataMember]
        public int Id { get; set; }

        [Include, Association("FK_Filtros_ConferenciaValores", "Id", "Id", IsForeignKey = true)]
        public Filtros Filtros { get; set; }

        /// <summary>Loads the parent Filtros row (by Id), as ConferenciaFiliais.LoadParent does.</summary>
        public void LoadParent(ConferenciaCaixaDomainService context)
        {
            EntitySearch esItem = new EntitySearch("Filtros");
            esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
            esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualTo, "=="));
            esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyDynamicValue, Id));
            this.Filtros = context.GetFiltrosByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { esItem }), "").Select(r => r).FirstOrDefault();
        }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>Payment line of a store's day in the conference (child of ConferenciaFiliais, keyed like its parent plus the payment).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ConferenciaFiliaisAtendimento")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ConferenciaFiliaisAtendimento];CompositionHierarchy[];TemporaryKeyName[IdAtendimentoPgto];ReadOnly[false];Entities[:IdAtendimentoPgto];EdmEntityName[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class ConferenciaFiliaisAtendimento : Entity
    {
        [Key, DataMember]
        public long IdAtendimentoPgto { get; set; }
        [DataMember]
        public int IdLoja { get; set; }
        [DataMember]
        public string ChaveData { get; set; }
        [DataMember]
        public byte LxIdTipoPgto { get; set; }
        [DataMember]
        public string Agencia { get; set; }
        [DataMember]
        public string Banco { get; set; }
        [DataMember]
        public string ChequeDigito { get; set; }
        [DataMember]
        public string CodAdmCartao { get; set; }
        [DataMember]
        public string ContaCorrente { get; set; }
        [DataMember]
        public string DescAdmCartao { get; set; }
        [DataMember]
        public string NsuTef { get; set; }
        [DataMember]
        public string NumeroTitulo { get; set; }
        [DataMember]
        public short ParcelasCartao { get; set; }
        /// <summary>The sale's day (LJV_ATENDIMENTO.DATA_ATENDIMENTO), which the screen's export sorts by.</summary>
        [DataMember]
        public DateTime DataAtendimento { get; set; }

        [Include, Association("FK_ConferenciaFiliais_ConferenciaFiliaisAtendimento", "ChaveData,IdLoja,LxIdTipoPgto", "ChaveData,IdLoja,LxIdTipoPgto", IsForeignKey = true)]
        public ConferenciaFiliais ConferenciaFiliais { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>Cash entry of a till in the conference (child of ConferenciaCaixas, keyed by ChaveData and IdLoja).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ConferenciaCaixaLancamento")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ConferenciaCaixaLancamento];CompositionHierarchy[];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];EdmEntityName[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class ConferenciaCaixaLancamento : Entity
    {
        [Key, DataMember]
        public int IdLoja { get; set; }
        [Key, DataMember]
        public string ChaveData { get; set; }
        /// <summary>The cash entry's time (LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO), which the screen's export sorts by.</summary>
        [DataMember]
        public DateTime DataLancamento { get; set; }

        [Include, Association("FK_ConferenciaCaixas_ConferenciaCaixaLancamento", "ChaveData,IdLoja", "ChaveData,IdLoja", IsForeignKey = true)]
        public ConferenciaCaixas ConferenciaCaixas { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>The day control (LJV_CTRL) as the conference reads it.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCtrl")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CTRL.ID_CONTROLE", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvCtrl];CompositionHierarchy[];TemporaryKeyName[IdControle];ReadOnly[false];Entities[LJV_CTRL:IdControle];EdmEntityName[LJV_CTRL];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvCtrl : Entity
    {
        [Key, DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_CONTROLE")]
        public long IdControle { get; set; }
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
        public DateTime DataCtrl { get; set; }
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO")]
        public byte LxStatusOperacao { get; set; }
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro { get; set; }
    }

    /// <summary>A payment line (LJV_ATENDIMENTO_PGTO) as the conference reads it.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvAtendimentoPgto")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvAtendimentoPgto];CompositionHierarchy[];TemporaryKeyName[IdAtendimentoPgto];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];EdmEntityName[LJV_ATENDIMENTO_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvAtendimentoPgto : Entity
    {
        [Key, DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
        public long IdAtendimentoPgto { get; set; }
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR")]
        public decimal? Valor { get; set; }
    }
}
