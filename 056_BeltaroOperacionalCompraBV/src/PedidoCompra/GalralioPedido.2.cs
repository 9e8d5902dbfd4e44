/*
 * Holds seven data properties of the GalralioPedido entity, which derives from Entity. Each
 * property is backed by a field and carries serialization, display and metadata attributes that
 * describe lookups, precision, defaults and filter keys. Every setter runs the same sequence:
 * compare with the stored value and stop if equal, otherwise call ValidateProperty with the
 * incoming value, raise RaiseDataMemberChanging, store, then raise RaiseDataMemberChanged. Those
 * calls are inherited, so validation and change notification follow the base class rules for every
 * member. Five properties are required non-nullable numbers, while IdLjvCanalVenda and IdLoja are
 * nullable and marked not required.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class GalralioPedido : Entity
    {
        /// <summary>
        /// This is the only property typed as short, which matches the Int16 that opens its
        /// LookUpInfo string; the other ids here use int and Int32. Its FunctionalPoint string
        /// declares a literal DefaultValue and names LookUpMvdDocumentoTipo as its lookup. Per
        /// LookUpColumns, that lookup shows SiglaDocumentoTipo and DescDocumentoTipo and hides
        /// IdDocumentoTipo. Changing the property type means keeping the Int16 prefix and the
        /// precision text in step with it.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdDocumentoTipo")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 2, Name = "Id Documento Tipo", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1003];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion = false
            , LookUpInfo="Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#2#false##::LookUpMvdDocumentoTipo##false#true#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false"
            )]
        public short IdDocumentoTipo
        {
            // Reads return the stored field directly with no validation or notification; only
            // writes go through the inherited calls.
            get
            {
                return _IdDocumentoTipo;
            }
            set
            {
                // Comparing first makes assigning the current value a no-op. No validation runs
                // and neither notification fires, so setting 5 on a property that already holds 5
                // leaves listeners untouched.
                if (_IdDocumentoTipo != value)
                {
                    // Validation gets the incoming value while the field still holds the old one.
                    // If it throws, nothing is stored and neither notification has been raised, so
                    // the entity keeps its previous state.
                    ValidateProperty("IdDocumentoTipo", value);
                    // The Changing notice is raised before the assignment and Changed after it, so
                    // the two bracket the moment the field moves from old to new. Reordering them
                    // would make the Changing notice fire with the new value already stored.
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    // The property name is passed as a string literal in three places per setter.
                    // Renaming the property without updating all three would validate and report
                    // under the old name.
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// IdFilialPfj, IdLjvCanalVenda and IdLoja all name the same lookup, LookUpLjvLojaPedido,
        /// with identical display and visibility column lists. They differ in their title,
        /// FilterDataKey and EdmKey path, which for this property goes through TBC_FILIAL. A change
        /// to the shared lookup columns has to be repeated in all three attribute sets to keep them
        /// consistent.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdFilialPfj")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 2, Name = "Filial da Loja", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Filial da Loja)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion = false
            , LookUpInfo="Int32#IdFilialPfj#true##12:0##Id Filial Pfj#11#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false"
            )]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // A plain int comparison, so an unchanged number such as 0 assigned over 0 is
                // skipped exactly like the short case above.
                if (_IdFilialPfj != value)
                {
                    // Validation is called only for a real change, so a value that was stored
                    // earlier is not re-validated when it is assigned again.
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// Its DefaultValue is a bracketed name rather than a literal number, unlike the 1003 text
        /// declared for IdDocumentoTipo. The lookup for this property shows CodigoFornecedor and
        /// NomeFornecedor and hides IdFornecedor.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdFornecedor")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 2, Name = "Id Fornecedor", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_ID_FORNECEDOR_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR", IsSuggestion = false
            , LookUpInfo="Int32#IdFornecedor#true##12:0##Id Fornecedor#1#false##::LookUpTbcFornecedor##false#true#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false"
            )]
        public int IdFornecedor
        {
            get
            {
                return _IdFornecedor;
            }
            set
            {
                if (_IdFornecedor != value)
                {
                    ValidateProperty("IdFornecedor", value);
                    RaiseDataMemberChanging("IdFornecedor");
                    _IdFornecedor = value;
                    RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        
        /// <summary>
        /// The FunctionalPoint string sets IsEditable[false], names no lookup query, and LookUpInfo
        /// is empty. So, unlike the three properties above, it carries no lookup description even
        /// though its ObjectClass is LookUpTextBox. EditableAttribute is still true, and the setter
        /// validates and notifies like the others.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 3, Name = "Id / Descrição do Grupo Econômico", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false
            , LookUpInfo=""
            )]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // The setter applies no rule of its own to this field; any constraint on the value
                // comes from ValidateProperty.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// This is the only property in this part marked with KeyAttribute. Its metadata sets
        /// IsAutomaticSequency[true] and a NumericTextBox control, and its display name is Item.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdGalralioPedido")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 2, Name = "Item", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsSuggestion = false
            , LookUpInfo=""
            )]
        public int IdGalralioPedido
        {
            get
            {
                return _IdGalralioPedido;
            }
            set
            {
                // The key gets no special guard: changing it follows the same validate-and-notify
                // path as any other field, so callers that change an identifier go through the
                // same inherited calls.
                if (_IdGalralioPedido != value)
                {
                    // Because it passes the key's name and value like any other property,
                    // ValidateProperty is the single place where key changes can be checked.
                    ValidateProperty("IdGalralioPedido", value);
                    RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// This property is nullable and marked not required. Its metadata sets IsNull[true],
        /// IsEditable[false] and ExcludedAsFilter[true], and AutoGenerateField is false, so it is
        /// not generated as a display field. Its FilterDataKey reaches LJV_CANAL_VENDA through
        /// LJV_LOJA, one level deeper than the other lookup keys here.
        /// </summary>
        [DataMemberAttribute(IsRequired = false, EmitDefaultValue = true, Name = "IdLjvCanalVenda")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 3, Name = "Id Ljv Canal Venda", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = false)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion = false
            , LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#12#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false"
            )]
        public Nullable<int> IdLjvCanalVenda
        {
            get
            {
                return _IdLjvCanalVenda;
            }
            set
            {
                // The nullable comparison is lifted. For example, null against null counts as
                // equal and is skipped, null against 4 differs and proceeds, and 4 against 4 is
                // skipped.
                if (_IdLjvCanalVenda != value)
                {
                    // When the property is cleared, validation receives a value with no number.
                    // ValidateProperty therefore has to accept an absent value for this field.
                    ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired = false, EmitDefaultValue = true, Name = "IdLoja")]
        [EditableAttribute(true)]
        [DisplayAttribute(Order = 24, Name = "Id Loja", ResourceType = null, GroupName = "", Description = "", AutoGenerateField = true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA", IsSuggestion = false
            , LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#13#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false"
            )]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Clearing works through the same check: going from 7 to null raises both
                // notifications, while assigning null over null does nothing.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    // Storing the nullable directly keeps null distinct from 0, so a cleared store
                    // id is not read back as zero.
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
    }
}
