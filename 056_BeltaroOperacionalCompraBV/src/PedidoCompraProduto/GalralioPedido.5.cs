/*
 * Defines eight data properties of the GalralioPedido entity. Each getter returns a backing field,
 * and each setter runs the same sequence: skip equal values, pass the new value to
 * ValidateProperty, raise RaiseDataMemberChanging, store the value, then raise
 * RaiseDataMemberChanged. Handlers of the changing notification therefore still see the old value,
 * and handlers of the changed notification see the new one. The attributes export each property
 * under its own name to data-contract and XML serializers, and attach display order plus lookup
 * metadata strings. Three lookups are each named by two properties: IdOperacaoFinalidade and
 * LxTipoOperacao, IdPedidoStatus and LxStatusGalralioPedido, and IdStkDeposito and Inativo.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    #region Using...
    
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    using Beltaro.Tools;
    
    #endregion
    
    /// <summary>
    /// There are no comments for GalralioPedido in the schema.
    /// </summary>
    public partial class GalralioPedido : Beltaro.Data.Entity
    {
        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject incoming data that has no
        /// IdOperacaoFinalidade element. EmitDefaultValue=true writes the value even when it is 0,
        /// so an entity that was never assigned still serializes this field. The EdmKey path and
        /// the FunctionalPoint string both point this property at the LookUpLcfOperacaoFinalidade
        /// lookup, which LxTipoOperacao also names.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#1#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#true#LCF_OPERACA" +
            "O_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_ID_OPERACAO_FINALIDADE]];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de" +
            " (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinaliz" +
            "e[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{" +
            "\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao" +
            " Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{" +
            "\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao" +
            "\" : true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE" +
            "];IsMeasure[false]")]
        [DisplayAttribute(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public int IdOperacaoFinalidade
        {
            get
            {
                // Reading goes straight to the field with no validation or notification, so a
                // getter call never raises change events.
                return _IdOperacaoFinalidade;
            }
            set
            {
                // The inequality test turns an assignment of the current value into a no-op.
                // Setting 5 when the field already holds 5 skips validation and raises neither
                // notification, so listeners hear only about real changes.
                if ((_IdOperacaoFinalidade != value))
                {
                    // Validation runs before either notification and before the field is written.
                    // Whatever ValidateProperty does with the candidate value happens while the
                    // entity still holds the old one.
                    ValidateProperty("IdOperacaoFinalidade", value);
                    // The changing notification is raised while the old value is still stored, and
                    // the changed notification only after the assignment. Moving the assignment
                    // above this line would let changing handlers observe the new value.
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Like IdOperacaoFinalidade, this id must be present when deserializing and is always
        /// written out. Its metadata ties it to the LookUpGalralioPedidoStatus lookup, which
        /// LxStatusGalralioPedido shares, and lists DescStatus, IdPedidoStatus and
        /// LxStatusGalralioPedido as that lookup's display columns.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStat" +
            "us##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.Pedi" +
            "doCompraProduto#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_STATUS_PADRAO_PEDIDO]];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Id Pedido Stat" +
            "us)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];" +
            "LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Stat" +
            "us\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : tru" +
            "e, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDID" +
            "O.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [DisplayAttribute(Name="Id Pedido Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public int IdPedidoStatus
        {
            get
            {
                return _IdPedidoStatus;
            }
            set
            {
                // The field is a plain int, so an entity never assigned holds 0. Assigning 0 to it
                // then triggers no validation or notifications, because the values compare equal.
                if ((_IdPedidoStatus != value))
                {
                    ValidateProperty("IdPedidoStatus", value);
                    RaiseDataMemberChanging("IdPedidoStatus");
                    _IdPedidoStatus = value;
                    RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        
        /// <summary>
        /// The nullable type together with no IsRequired flag lets incoming data omit this element.
        /// With EmitDefaultValue=true, a null is still written out explicitly rather than dropped.
        /// AutoGenerateField=false tells UI generators that honour DisplayAttribute not to build a
        /// field for it. The EdmKey walks GALRALIO_PEDIDO, then LJV_LOJA, then STK_DEPOSITO, and
        /// its lookup string maps CodLoja, DescLoja, IdLoja and Inativo onto sets of columns that
        /// include IdStkDeposito.
        /// </summary>
        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#14#false##::LookU" +
            "pLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCom" +
            "praProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDepo" +
            "sito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,Des" +
            "cBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,Des" +
            "cGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialP" +
            "fj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito" +
            "=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=De" +
            "scDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraR" +
            "ede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDepo" +
            "sito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBande" +
            "iraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEcono" +
            "mico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVen" +
            "da=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,C" +
            "odigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeF" +
            "ilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj" +
            "=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false", EdmKey="GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTe" +
            "xtBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPed" +
            "ido];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLojaPedido];" +
            "LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{" +
            "\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"" +
            "Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"Des" +
            "cDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econôm" +
            "ico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalV" +
            "enda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito" +
            "\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{" +
            "\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"Des" +
            "cBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomic" +
            "o\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"Id" +
            "Loja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LO" +
            "JA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [DisplayAttribute(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public Nullable<int> IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null versus a
                // number as different. Going from null to null does nothing, while null to 7 or 7
                // to null runs the full validate-and-notify sequence.
                if ((_IdStkDeposito != value))
                {
                    // ValidateProperty receives null when the deposit is cleared, so any rule
                    // registered for this property has to handle a null value itself.
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        
        /// <summary>
        /// The value is nullable and optional for serialization, like IdStkDeposito. Its lookup is
        /// LookUpPrdTabelaPreco over PRD_TABELA_PRECO, and its LookUpInfo names IdBandeiraRede next
        /// to that table. Unlike IdStkDeposito, AutoGenerateField is true here, so generated forms
        /// include it at order 10.
        /// </summary>
        [DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#3#false##::LookUpPrdTabelaPreco##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        [DisplayAttribute(Name="Id Tab Preco", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextB" +
            "ox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco" +
            "];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinaliz" +
            "e[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código" +
            " da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab P" +
            "reco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPre" +
            "co\" : false}];FilterDataKey[GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[fal" +
            "se]")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                return _IdTabPreco;
            }
            set
            {
                // Same nullable comparison as IdStkDeposito: only a real change between null and a
                // number, or between two different numbers, reaches validation and the
                // notifications.
                if ((_IdTabPreco != value))
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        
        /// <summary>
        /// A three-state flag: null, false and true are all distinct stored values. The EdmKey ends
        /// at LJV_LOJA.INATIVO and it uses the same LookUpLjvLojaPedido mappings as IdStkDeposito,
        /// so its value is tied to the store row rather than to a column of GALRALIO_PEDIDO itself.
        /// FunctionalPoint renders it as a CheckBox.
        /// </summary>
        [DataMember(Name="Inativo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Boolean#Inativo#false##0##Inativo#15#false##::LookUpLjvLojaPedido##false#false#" +
            "LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDep" +
            "osito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[" +
            "CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=" +
            "DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede" +
            "=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];" +
            "DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito" +
            "=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede" +
            ",IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLo" +
            "ja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial" +
            "=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=" +
            "IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede" +
            "=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEc" +
            "onomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito" +
            "=IdStkDeposito]#true#false", EdmKey="GALRALIO_PEDIDO.LJV_LOJA.INATIVO")]
        [DisplayAttribute(Name="Inativo", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox" +
            "];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido" +
            "];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize" +
            "[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósit" +
            "o\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da F" +
            "ilial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial" +
            "\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira R" +
            "ede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLo" +
            "ja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUp" +
            "Columns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true," +
            " \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomi" +
            "co\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdL" +
            "oja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA" +
            ".INATIVO];IsMeasure[false]")]
        public Nullable<bool> Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // For Nullable<bool>, null and false compare as different. Moving from null to
                // false therefore validates and notifies, and from false to false does not.
                if ((_Inativo != value))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// LookUpInfo is empty, so this property has no lookup. Its values come from the
        /// LX_MODALIDADE_FRETE domain shown in a ComboBox. DataMember has no IsRequired flag, so
        /// data without this element leaves the property at whatever the entity already held.
        /// EmitDefaultValue=true still writes 0 on output.
        /// </summary>
        [DataMember(Name="LxModalidadeFrete", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.LX_MODALIDADE_FRETE")]
        [DisplayAttribute(Name="Tipo de Frete", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_MODALIDA" +
            "DE_FRETE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Agg" +
            "regationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[GALRALIO_PEDIDO.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        public byte LxModalidadeFrete
        {
            get
            {
                return _LxModalidadeFrete;
            }
            set
            {
                // The byte type bounds the value to 0–255, so a caller holding a wider number must
                // convert it before it reaches this comparison. Precision[3:0] in the metadata
                // allows three digits, but nothing above 255 can be stored.
                if ((_LxModalidadeFrete != value))
                {
                    ValidateProperty("LxModalidadeFrete", value);
                    RaiseDataMemberChanging("LxModalidadeFrete");
                    _LxModalidadeFrete = value;
                    RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
        
        /// <summary>
        /// Required for deserialization and stored as int, unlike the byte-typed LxTipoOperacao.
        /// FunctionalPoint sets ConnectedField[DescStatus], linking this combo to the DescStatus
        /// column of the LookUpGalralioPedidoStatus lookup it shares with IdPedidoStatus. It also
        /// marks the property IsEditable[false] in that string.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired=true, Name="LxStatusGalralioPedido", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true#" +
            "#::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Oper" +
            "acional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        [DisplayAttribute(Name="Tipo de Status", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName" +
            "[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];Lo" +
            "okUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{" +
            "\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido" +
            "\" : \"Tipo de Status\"}];LookUpColumns[{" +
            "\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDa" +
            "taKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        public int LxStatusGalralioPedido
        {
            get
            {
                return _LxStatusGalralioPedido;
            }
            set
            {
                // Every assignment of a different int, including negatives, goes through
                // ValidateProperty. Any restriction to the LX_STATUS_GALRALIO_PEDIDO domain
                // therefore rests on that validation, not on the type.
                if ((_LxStatusGalralioPedido != value))
                {
                    ValidateProperty("LxStatusGalralioPedido", value);
                    RaiseDataMemberChanging("LxStatusGalralioPedido");
                    _LxStatusGalralioPedido = value;
                    RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// Required on deserialization and always emitted. The EdmKey reads it from
        /// LCF_OPERACAO_FINALIDADE, the same table IdOperacaoFinalidade points at, and both name
        /// the LookUpLcfOperacaoFinalidade lookup. The lookup labels this column "Tipo de
        /// Operação", while DisplayAttribute shows "Lx Tipo Operacao" at order 14.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#3#true##::LookUpLc" +
            "fOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#tr" +
            "ue#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.Pedi" +
            "doCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        [DisplayAttribute(Name="Lx Tipo Operacao", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName" +
            "[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperaca" +
            "oFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{" +
            "\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operac" +
            "ao Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{" +
            "\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : " +
            "true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[fal" +
            "se]")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                // Like LxModalidadeFrete, this byte setter skips equal values. Storing 3 over 3
                // raises nothing, and 3 to 4 validates, then raises the changing notification,
                // assigns, and raises the changed notification in that order.
                if ((_LxTipoOperacao != value))
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
    }
}
