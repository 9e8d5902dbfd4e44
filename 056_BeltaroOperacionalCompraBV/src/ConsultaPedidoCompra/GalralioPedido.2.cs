/*
 * Defines part of the GalralioPedido entity: seven integer-valued properties, two of them
 * nullable, each carrying serialization, display, lookup and filtering metadata in attributes.
 * Every setter follows the same sequence. It does nothing when the incoming value equals the
 * stored one. Otherwise it calls ValidateProperty with the candidate value, raises
 * RaiseDataMemberChanging, stores the value, and then raises RaiseDataMemberChanged. Each call
 * receives the property name as a string literal, so renaming a property means updating those
 * literals as well, or notifications will carry the old name. The getters only return the stored
 * field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra {
    /// <summary>
    /// Pedido de Compra.
    /// </summary>
    /// Classe entidade para Pedido de Compra..
    /// Tabela relacionada ao Banco de Dados: GALRALIO_PEDIDO.
    public partial class GalralioPedido : Entity {

        /// <summary>
        /// IdGpecon is required in data contracts. Because EmitDefaultValue is true, a value of 0
        /// is still written out rather than omitted. XmlAttribute makes XmlSerializer write it as
        /// an attribute of the element, not as a child element. Display Order 3 with
        /// AutoGenerateField true lets generated forms show it. FunctionalPoint binds it to the
        /// LookUpTbcGrupoEconomico lookup, and both EdmKey and FilterDataKey use the same path
        /// through TBC_GRUPO_ECONOMICO.
        /// </summary>
        [DataMember( // Attribute
            Name="IdGpecon",
            IsRequired = true,
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#true#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false",       
            EdmKey="GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint( // Attribute
            IsEditable=false,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=false,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            LookUpName="LookUpTbcGrupoEconomico",
            LookUpTitle="Seleção de (Código do Grupo Econômico)",
            LookUpQuery="executeLookUpTbcGrupoEconomico",
            LookUpFinalize="finalizeLookUpTbcGrupoEconomico",
            LookUpDisplayColumns="{\"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\"}",
            LookUpColumns="{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}",
            FilterDataKey="GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Código do Grupo Econômico
        [Display( // Attribute
            Name = "Código do Grupo Econômico",
            Description = "",
            Order = 3,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int IdGpecon {
            // Reading applies no validation or conversion; it returns exactly what the last
            // successful set stored.
            get {
                return _IdGpecon;
            }
            set {
                // The guard makes repeated assignments free: setting IdGpecon to 7 when it already
                // holds 7 skips validation and raises neither notification, so listeners only hear
                // about real changes.
                if(_IdGpecon != value) {
                    // Validation receives the candidate value while the property still reads the
                    // old one, and before any listener has been told a change is coming.
                    ValidateProperty("IdGpecon", value);
                    // Changing is raised before the assignment, so a handler that reads IdGpecon
                    // here still sees the previous value.
                    RaiseDataMemberChanging("IdGpecon");

                    // The field is written only after validation and the Changing notification
                    // have both returned, so an exception thrown by either leaves the stored value
                    // as it was.
                    _IdGpecon = value;
                    // Changed is raised last, once the new value is in place, so handlers reading
                    // the property get the updated value.
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        

        /// <summary>
        /// IdGpeconFilial differs from IdGpecon in three ways. Its DataMember is not marked
        /// required. Display hides it from generated forms (AutoGenerateField false, Order 0).
        /// ExcludedAsFilter is true, so it is kept out of filter lists. It is bound to the
        /// LookUpTbcFilialPedido lookup, whose display map captions all five columns, while
        /// LookUpColumns flags only CodigoFilial and NomeFilial as true.
        /// </summary>
        [DataMember( // Attribute
            Name="IdGpeconFilial",
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="Int32#IdGpeconFilial#true##12:0##Id Gpecon#3#false##::LookUpTbcFilialPedido##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescGrupoEconomicoFilial,IdGpeconFilial[DescGrupoEconomicoFilial,IdGpeconFilial]#CodigoFilial[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];IdFilialPfj[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];NomeFilial[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial]#true#false",       
            EdmKey="0")]
        [FunctionalPoint( // Attribute
            IsEditable=false,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=true,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=true,
            LookUpName="LookUpTbcFilialPedido",
            LookUpTitle="Seleção de (Id Gpecon Filial)",
            LookUpQuery="executeLookUpTbcFilialPedido",
            LookUpFinalize="finalizeLookUpTbcFilialPedido",
            LookUpDisplayColumns="{\"CodigoFilial\" : \"Código da Filial\", \"DescGrupoEconomicoFilial\" : \"Grupo Econômico\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdGpeconFilial\" : \"Id Gpecon\", \"NomeFilial\" : \"Filial\"}",
            LookUpColumns="{\"CodigoFilial\" : true, \"DescGrupoEconomicoFilial\" : false, \"IdFilialPfj\" : false, \"IdGpeconFilial\" : false, \"NomeFilial\" : true}",
            FilterDataKey="0",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Id Gpecon Filial
        [Display( // Attribute
            Name = "Id Gpecon Filial",
            Description = "",
            Order = 0,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int IdGpeconFilial {
            get {
                return _IdGpeconFilial;
            }
            set {
                if(_IdGpeconFilial != value) {
                    // The literal "IdGpeconFilial" must match the property name exactly, since it
                    // is the only thing linking these calls to this property.
                    ValidateProperty("IdGpeconFilial", value);
                    RaiseDataMemberChanging("IdGpeconFilial");

                    _IdGpeconFilial = value;
                    RaiseDataMemberChanged("IdGpeconFilial");
                }
            }
        }
        

        /// <summary>
        /// IdGalralioPedido is the entity key, marked with DataAnnotations [Key], and is required
        /// in data contracts. FunctionalPoint presents it as a NumericTextBox with
        /// IsAutomaticSequency true and no lookup. Its EdmKey and FilterDataKey both name the
        /// table's own ID column rather than a path through a related table.
        /// </summary>
        [DataMember( // Attribute
            Name="IdGalralioPedido",
            IsRequired = true,
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="",       
            EdmKey="GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        [FunctionalPoint( // Attribute
            IsEditable=true,
            CustomMediaTable="",
            IsAutomaticSequency=true,
            IsNull=false,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.NumericTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            FilterDataKey="GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        [Key] // Attribute
        // Id Galralio Pedido
        [Display( // Attribute
            Name = "Id Galralio Pedido",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int IdGalralioPedido {
            get {
                return _IdGalralioPedido;
            }
            set {
                // Although this is the key, the setter does nothing key-specific. Changing it runs
                // the same guard, validation and notification steps as any other property here.
                if(_IdGalralioPedido != value) {
                    ValidateProperty("IdGalralioPedido", value);
                    RaiseDataMemberChanging("IdGalralioPedido");

                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        

        /// <summary>
        /// IdLjvCanalVenda is nullable and its DataMember has no IsRequired. Its EdmKey path runs
        /// through LJV_LOJA to LJV_CANAL_VENDA. It names the same LookUpLjvLojaPedido lookup, query
        /// and finalize functions, and the same column maps, as IdLoja. Display hides it from
        /// generated forms, and FunctionalPoint marks it not editable.
        /// </summary>
        [DataMember( // Attribute
            Name="IdLjvCanalVenda",
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="System.Nullable<Int32>#IdLjvCanalVenda#false##12:0##Id Ljv Canal Venda#12#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja]#true#false",       
            EdmKey="GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        [FunctionalPoint( // Attribute
            IsEditable=false,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=true,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            LookUpName="LookUpLjvLojaPedido",
            LookUpTitle="Seleção de (Id Ljv Canal Venda)",
            LookUpQuery="executeLookUpLjvLojaPedido",
            LookUpFinalize="finalizeLookUpLjvLojaPedido",
            LookUpDisplayColumns="{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"CodTabelaPrecoLoja\" : \"Código da Tabela de Preço\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Desc Deposito\", \"DescLoja\" : \"Descrição da Loja\", \"DescTabelaPrecoLoja\" : \"Desc Tabela Preco\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"IdTabPrecoLoja\" : \"Id Tab Preco\", \"Inativo\" : \"Inativo\"}",
            LookUpColumns="{\"CodDeposito\" : false, \"CodLoja\" : true, \"CodTabelaPrecoLoja\" : false, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"DescLoja\" : true, \"DescTabelaPrecoLoja\" : false, \"IdBandeiraRede\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"IdTabPrecoLoja\" : false, \"Inativo\" : false}",
            FilterDataKey="GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Id Ljv Canal Venda
        [Display( // Attribute
            Name = "Id Ljv Canal Venda",
            Description = "",
            Order = 3,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int? IdLjvCanalVenda {
            get {
                return _IdLjvCanalVenda;
            }
            set {
                // For int? the != operator is lifted. Null against null counts as equal and skips
                // the body. Null against 5, or 5 against null, counts as unequal and proceeds. 5
                // against 5 counts as equal. So clearing the value raises notifications only when
                // a value was actually set.
                if(_IdLjvCanalVenda != value) {
                    ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");

                    // Null is stored as given; the setter never substitutes a default for it.
                    _IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        

        /// <summary>
        /// IdLoja is nullable and not required, like IdLjvCanalVenda. Unlike it, IdLoja is editable
        /// in FunctionalPoint and shown in generated forms, at Display Order 24. Its EdmKey and
        /// FilterDataKey stop at the LJV_LOJA ID column, one step shorter than the IdLjvCanalVenda
        /// path through the same table.
        /// </summary>
        [DataMember( // Attribute
            Name="IdLoja",
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#13#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja]#true#false",       
            EdmKey="GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
        [FunctionalPoint( // Attribute
            IsEditable=true,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=true,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            LookUpName="LookUpLjvLojaPedido",
            LookUpTitle="Seleção de (Id Loja)",
            LookUpQuery="executeLookUpLjvLojaPedido",
            LookUpFinalize="finalizeLookUpLjvLojaPedido",
            LookUpDisplayColumns="{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"CodTabelaPrecoLoja\" : \"Código da Tabela de Preço\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Desc Deposito\", \"DescLoja\" : \"Descrição da Loja\", \"DescTabelaPrecoLoja\" : \"Desc Tabela Preco\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"IdTabPrecoLoja\" : \"Id Tab Preco\", \"Inativo\" : \"Inativo\"}",
            LookUpColumns="{\"CodDeposito\" : false, \"CodLoja\" : true, \"CodTabelaPrecoLoja\" : false, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"DescLoja\" : true, \"DescTabelaPrecoLoja\" : false, \"IdBandeiraRede\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"IdTabPrecoLoja\" : false, \"Inativo\" : false}",
            FilterDataKey="GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Id Loja
        [Display( // Attribute
            Name = "Id Loja",
            Description = "",
            Order = 24,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int? IdLoja {
            get {
                return _IdLoja;
            }
            set {
                // This uses the same lifted comparison as IdLjvCanalVenda, so setting IdLoja from
                // null to null does nothing, while moving from 10 to null validates and notifies.
                if(_IdLoja != value) {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");

                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        

        /// <summary>
        /// IdOperacaoFinalidade is required, editable and bound to LookUpLcfOperacaoFinalidade. In
        /// that lookup's column map, DescOperacaoFinalidade and LxTipoOperacao are flagged true,
        /// while the ID itself has a caption but is flagged false. Its FunctionalPoint DefaultValue
        /// is a bracketed token, not a numeric literal.
        /// </summary>
        [DataMember( // Attribute
            Name="IdOperacaoFinalidade",
            IsRequired = true,
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#1#false##::LookUpLcfOperacaoFinalidade##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false",       
            EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [FunctionalPoint( // Attribute
            IsEditable=true,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=false,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="[COMPRAS_ID_OPERACAO_FINALIDADE]",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            LookUpName="LookUpLcfOperacaoFinalidade",
            LookUpTitle="Seleção de (Id Operacao Finalidade)",
            LookUpQuery="executeLookUpLcfOperacaoFinalidade",
            LookUpFinalize="finalizeLookUpLcfOperacaoFinalidade",
            LookUpDisplayColumns="{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\"}",
            LookUpColumns="{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}",
            FilterDataKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Id Operacao Finalidade
        [Display( // Attribute
            Name = "Id Operacao Finalidade",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int IdOperacaoFinalidade {
            get {
                return _IdOperacaoFinalidade;
            }
            set {
                // The setter never applies that DefaultValue. The property changes only through
                // assignments that pass this equality guard.
                if(_IdOperacaoFinalidade != value) {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");

                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        

        /// <summary>
        /// IdPedidoStatus follows the IdOperacaoFinalidade pattern: required, editable and
        /// non-nullable, with a bracketed-token DefaultValue. It uses the
        /// LookUpGalralioPedidoStatus lookup, where DescStatus and LxStatusGalralioPedido are
        /// flagged true and the ID false. IdGalralioPedido and IdOperacaoFinalidade share its
        /// Display Order of 2, so Order alone does not fix the relative position of those three
        /// fields.
        /// </summary>
        [DataMember( // Attribute
            Name="IdPedidoStatus",
            IsRequired = true,
            EmitDefaultValue=true)]
        [BeltaroPublicationField( // Attribute
            IsSuggestion=false,
            LookUpInfo="Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false",       
            EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        [FunctionalPoint( // Attribute
            IsEditable=true,
            CustomMediaTable="",
            IsAutomaticSequency=false,
            IsNull=false,
            DomainName="",
            KpiName="",
            KpiRelatedAttribute="",
            DefaultValue="[COMPRAS_STATUS_PADRAO_PEDIDO]",
            Precision="12:0",
            DataFormatString="",
            OrderByOrientation=OrderByOrientation.Ascending,
            OrderBySequence="-1",
            AggregationFunction=AggregationFunctions.None,
            ObjectClass=ObjectClass.LookUpTextBox,
            ConnectedField="",
            Mask="",
            MaskType=MaskType.None,
            ExcludedAsFilter=false,
            LookUpName="LookUpGalralioPedidoStatus",
            LookUpTitle="Seleção de (Id Pedido Status)",
            LookUpQuery="executeLookUpGalralioPedidoStatus",
            LookUpFinalize="finalizeLookUpGalralioPedidoStatus",
            LookUpDisplayColumns="{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}",
            LookUpColumns="{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}",
            FilterDataKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS",
            IsMeasure=false)] // Attribute
        [XmlAttribute] // Attribute
        [Editable( // Attribute
            true)] // Attribute
        // Id Pedido Status
        [Display( // Attribute
            Name = "Id Pedido Status",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)] // Attribute
        [PropertyPage( // Attribute
            DisplayGroupField = "")] // Attribute
        public int IdPedidoStatus {
            get {
                return _IdPedidoStatus;
            }
            set {
                // The setter checks no transition from one status value to another; moving from
                // any status to any other differing value passes this guard. Anything beyond the
                // equality test is left to ValidateProperty or to the notification handlers.
                if(_IdPedidoStatus != value) {
                    ValidateProperty("IdPedidoStatus", value);
                    RaiseDataMemberChanging("IdPedidoStatus");

                    _IdPedidoStatus = value;
                    // As elsewhere, Changed fires only after the new status is stored, so a
                    // handler sees the status it was notified about.
                    RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }
        
    } // class
} // namespace
