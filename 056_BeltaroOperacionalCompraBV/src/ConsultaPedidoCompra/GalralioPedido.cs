/*
 * Defines part of an order-query entity made of seven string description properties, each carrying
 * metadata that controls how the value is serialized, shown, length-checked, filtered and chosen
 * through a lookup. All seven setters run the same sequence: compare with the stored value,
 * validate the incoming value, raise the changing notification, write the backing field, then
 * raise the changed notification. None of these properties reads or writes another one. The only
 * shared state is the backing fields and the notification and validation members inherited from
 * the base entity. The lookup metadata links fields to each other: DescDeposito and DescLoja name
 * the same store lookup, and its column maps copy the depot code, description and id back
 * together.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    
    
    public partial class GalralioPedido : Beltaro.Data.Entity {
        
        /// <summary>
        /// Optional depot description: there is no IsRequired and the metadata says IsNull[true].
        /// It is capped at 60 characters, and AutoGenerateField=false keeps it out of generated
        /// layouts even though Order=8 is set. It uses the same LookUpLjvLojaPedido lookup as
        /// DescLoja, but its FilterDataKey reaches the depot description through the store, so
        /// filtering on it goes one join deeper than DescLoja.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescDeposito")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Depósito", GroupName="", Description="", AutoGenerateField=false, Order=8)]
        [BeltaroStringLengthAttribute(60)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""CodTabelaPrecoLoja"" : ""Código da Tabela de Preço"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Desc Deposito"", ""DescLoja"" : ""Descrição da Loja"", ""DescTabelaPrecoLoja"" : ""Desc Tabela Preco"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdTabPrecoLoja"" : ""Id Tab Preco"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""CodTabelaPrecoLoja"" : false, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""DescLoja"" : true, ""DescTabelaPrecoLoja"" : false, ""IdBandeiraRede"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""IdTabPrecoLoja"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO", LookUpInfo="System.String#DescDeposito#false##60:0##Desc Deposito#6#false##::LookUpLjvLojaPedido##fals" +
            "e#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDepo" +
            "sito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=" +
            "CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPre" +
            "coLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBande" +
            "iraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja" +
            "];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDepos" +
            "ito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanal" +
            "Venda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoj" +
            "a=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPre" +
            "coLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=Id" +
            "TabPrecoLoja]#true#false")]
        public string DescDeposito {
            // The getter returns the backing field as stored, with no defaulting or trimming, so
            // callers can receive null.
            get {
                return this._DescDeposito;
            }
            set {
                // String != compares content ordinally. Assigning the text already stored skips
                // validation and both notifications. Null and "" count as different, so changing
                // from one to the other runs the full sequence.
                if ((this._DescDeposito != value)) {
                    // Validation receives the candidate value while the field still holds the old
                    // one. If this call throws, the lines below never run, so no notification
                    // fires and the old value stays in place.
                    this.ValidateProperty("DescDeposito", value);
                    // The changing notification fires before the write, so a listener that reads
                    // DescDeposito at this point still sees the previous depot text.
                    this.RaiseDataMemberChanging("DescDeposito");
                    // The field is written only after validation passes and listeners have been
                    // told a change is coming. Reordering these steps would let listeners or
                    // readers see an unvalidated value.
                    this._DescDeposito = value;
                    // The changed notification comes last, so its listeners read the new value.
                    // The literal must stay equal to the DataMember Name "DescDeposito" for
                    // name-based listeners to match.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescDocumentoTipo")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tipo de Documento", GroupName="", Description="", AutoGenerateField=true, Order=1)]
        [BeltaroStringLengthAttribute(40)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""Pedido de Compra""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""DescDocumentoTipo"" : ""Tipo de Documento"", ""IdDocumentoTipo"" : ""Id Documento Tipo"", ""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento""}];LookUpColumns[{""DescDocumentoTipo"" : true, ""IdDocumentoTipo"" : false, ""SiglaDocumentoTipo"" : true}];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", LookUpInfo="System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#t" +
            "rue#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQuery" +
            "able###true#false")]
        public string DescDocumentoTipo {
            // Returns the stored document type unchanged. The metadata default is not applied
            // here, so an unset value reads as whatever the backing field holds.
            get {
                return this._DescDocumentoTipo;
            }
            set {
                // Example: if the field holds "Pedido de Compra" and the lookup writes "Pedido de
                // Compra" again, the check is false and nothing is raised. Writing "pedido de
                // compra" differs ordinally by case, so validation and both notifications run.
                if ((this._DescDocumentoTipo != value)) {
                    // This is where the 40-character limit from the length attribute can be
                    // enforced against the incoming text, before anything is stored.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    // Reached only for a differing value that passed validation, so every stored
                    // document type has been validated at least once on assignment.
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Required economic-group description, up to 60 characters. The lookup
        /// LookUpTbcGrupoEconomico displays both the description and IdGpecon. Filtering follows
        /// the group table's description column.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescGrupoEconomico")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Grupo Econômico", GroupName="", Description="", AutoGenerateField=true, Order=1)]
        [BeltaroStringLengthAttribute(60)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico""}];LookUpColumns[{""DescGrupoEconomico"" : true, ""IdGpecon"" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo="System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#0#true##::LookUpTbcGrupoEconomic" +
            "o##false#true#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Compra.BV.ConsultaPedido" +
            "Compra#IQueryable###true#false")]
        public string DescGrupoEconomico {
            // Returns the stored group description without any lookup or recomputation.
            get {
                return this._DescGrupoEconomico;
            }
            set {
                // Equal text short-circuits the whole sequence. Reassigning the same group from
                // the lookup therefore raises no change notifications and does not mark the entity
                // as changed through this path.
                if ((this._DescGrupoEconomico != value)) {
                    // Validation runs on the candidate group text, with the 60-character length
                    // attribute applying to it, before any listener is informed.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    // This is the last moment listeners can read the old group before it is
                    // overwritten.
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    // Raised after the write, so dependent displays refresh from the new group
                    // value.
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Branch economic-group description. Unlike the other six properties it has no
        /// string-length attribute, uses Precision[0] and the plain TextBox object class, and is
        /// marked ExcludedAsFilter[true] with no column path in FilterDataKey or EdmKey. It still
        /// names the LookUpTbcFilialPedido lookup, whose column maps copy this description and
        /// IdGpeconFilial together when a branch code, id or name is chosen.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescGrupoEconomicoFilial")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descricao Gpecon Filial", GroupName="", Description="", AutoGenerateField=false, Order=0)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilialPedido];LookUpTitle[Seleção de (Descricao Gpecon Filial)];LookUpQuery[executeLookUpTbcFilialPedido];LookUpFinalize[finalizeLookUpTbcFilialPedido];LookUpDisplayColumns[{""CodigoFilial"" : ""Código da Filial"", ""DescGrupoEconomicoFilial"" : ""Grupo Econômico"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdGpeconFilial"" : ""Id Gpecon"", ""NomeFilial"" : ""Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""DescGrupoEconomicoFilial"" : false, ""IdFilialPfj"" : false, ""IdGpeconFilial"" : false, ""NomeFilial"" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="\"\"", LookUpInfo="System.String#DescGrupoEconomicoFilial#false##600##Grupo Econômico#1#false##::LookUpTbcFil" +
            "ialPedido##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra" +
            "#IQueryable#DescGrupoEconomicoFilial,IdGpeconFilial[DescGrupoEconomicoFilial,IdGpeconFilial]#CodigoFilial[Desc" +
            "GrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];IdFilialPfj[DescGrupoEconomicoFilia" +
            "l=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];NomeFilial[DescGrupoEconomicoFilial=DescGrupoEconomicoFi" +
            "lial,IdGpeconFilial=IdGpeconFilial]#true#false")]
        public string DescGrupoEconomicoFilial {
            // Returns the stored branch group text. Because no length attribute is declared, any
            // length that validation accepts may come back.
            get {
                return this._DescGrupoEconomicoFilial;
            }
            set {
                // A branch pick that supplies the same group description as before stops here, so
                // no notifications are raised for this field.
                if ((this._DescGrupoEconomicoFilial != value)) {
                    // Without a declared length limit, validation here relies only on whatever
                    // other rules the base entity applies to this property name.
                    this.ValidateProperty("DescGrupoEconomicoFilial", value);
                    // Listeners are notified before the overwrite, matching the order used by the
                    // other six setters.
                    this.RaiseDataMemberChanging("DescGrupoEconomicoFilial");
                    // The write happens between the two notifications, so a listener that compares
                    // values across them can observe the old value and then the new one.
                    this._DescGrupoEconomicoFilial = value;
                    // The literal must match the DataMember Name "DescGrupoEconomicoFilial"
                    // exactly, or name-keyed listeners will miss the change.
                    this.RaiseDataMemberChanged("DescGrupoEconomicoFilial");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescLoja")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Loja", GroupName="", Description="", AutoGenerateField=true, Order=14)]
        [BeltaroStringLengthAttribute(60)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""CodTabelaPrecoLoja"" : ""Código da Tabela de Preço"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Desc Deposito"", ""DescLoja"" : ""Descrição da Loja"", ""DescTabelaPrecoLoja"" : ""Desc Tabela Preco"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdTabPrecoLoja"" : ""Id Tab Preco"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""CodTabelaPrecoLoja"" : false, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""DescLoja"" : true, ""DescTabelaPrecoLoja"" : false, ""IdBandeiraRede"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""IdTabPrecoLoja"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA", LookUpInfo="System.String#DescLoja#false##60:0##Descrição da Loja#7#true##::LookUpLjvLojaPedido##false#f" +
            "alse#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposit" +
            "o,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDep" +
            "osito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStk" +
            "Deposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabel" +
            "aPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,Id" +
            "BandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPreco" +
            "Loja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,Desc" +
            "Deposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvC" +
            "analVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrec" +
            "oLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabela" +
            "PrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja" +
            "=IdTabPrecoLoja]#true#false")]
        public string DescLoja {
            // Returns the stored store description. It may be null, since the field is declared
            // nullable in its metadata.
            get {
                return this._DescLoja;
            }
            set {
                // A lookup pick that rewrites the same store name is filtered out here. A pick
                // that changes only the depot leaves DescLoja untouched and raises events only for
                // the fields that actually differ.
                if ((this._DescLoja != value)) {
                    // Validation sees the new store text first, so the 60-character limit can be
                    // checked against it before any listener is told.
                    this.ValidateProperty("DescLoja", value);
                    // Fired while the previous store name is still stored.
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    // Fired after the new store name is in place.
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        /// <summary>
        /// Required operation-purpose description, up to 60 characters. Its lookup shows the
        /// description and LxTipoOperacao and hides IdOperacaoFinalidade, and its column map pairs
        /// it with DescOperacao.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescOperacaoFinalidade")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Operação Finalidade", GroupName="", Description="", AutoGenerateField=true, Order=1)]
        [BeltaroStringLengthAttribute(60)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""LxTipoOperacao"" : ""Tipo de Operação""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : false, ""LxTipoOperacao"" : true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOpe" +
            "racaoFinalidade##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.C" +
            "ompra.BV.ConsultaPedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false")]
        public string DescOperacaoFinalidade {
            // Returns the stored purpose description directly.
            get {
                return this._DescOperacaoFinalidade;
            }
            set {
                // Equal text means no validation and no events. Example: "Revenda" to "Revenda" is
                // skipped, while "Revenda" to "Revenda " (with a trailing space) is not, because
                // the comparison is exact.
                if ((this._DescOperacaoFinalidade != value)) {
                    // The required and length metadata can only be enforced here, on the incoming
                    // value, because the stored value is not checked again later.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // Assigned only after validation and the changing notification, keeping the
                    // same three-step order as every other setter.
                    this._DescOperacaoFinalidade = value;
                    // Listeners reading the property now get the new purpose text.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 40 characters, matching Precision[40:0]. The status lookup lists
        /// DescStatus and LxStatusGalralioPedido, and FilterDataKey ties filtering to the status
        /// description of the order.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="DescStatus")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Status", GroupName="", Description="", AutoGenerateField=true, Order=1)]
        [BeltaroStringLengthAttribute(40)]
        [XmlAttributeAttribute()]
        [FunctionalPointAttribute(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{""DescStatus"" : ""Status"", ""IdPedidoStatus"" : ""Id Pedido Status"", ""LxStatusGalralioPedido"" : ""Tipo de Status""}];LookUpColumns[{""DescStatus"" : true, ""IdPedidoStatus"" : false, ""LxStatusGalralioPedido"" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS", LookUpInfo="System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false")]
        public string DescStatus {
            // Returns the stored status text with no mapping to or from the status type.
            get {
                return this._DescStatus;
            }
            set {
                // Writing the status it already has is a no-op, so refreshing a row with an
                // unchanged status raises nothing.
                if ((this._DescStatus != value)) {
                    // If validation rejects the status, for example for exceeding 40 characters,
                    // the following lines are not reached and the old status remains.
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    // Written after the changing notification, so listeners on that notification
                    // still see the old status.
                    this._DescStatus = value;
                    // Raised last so that change listeners observe the updated status.
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }
    }
}
