/*
 * Declares five identifier properties of the StkRomaneioAjuste entity, which derives from
 * Beltaro.Data.Entity. Each property keeps its value in a backing field and carries serialization,
 * display and lookup metadata in its attributes. Every setter runs the same sequence: compare with
 * the current value, call ValidateProperty with the proposed value, call RaiseDataMemberChanging,
 * write the field, then call RaiseDataMemberChanged. Because the comparison comes first, assigning
 * an unchanged value makes none of the three inherited calls. Three properties name the same
 * LookUpLjvLoja lookup, while IdGpecon and IdFinalidade each name their own, and in every property
 * the EdmKey repeats the FilterDataKey path.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Spatial;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class StkRomaneioAjuste : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable int, so a new instance holds null until something assigns it, and its metadata
        /// marks IsNull[true] to match. With DataMember and EmitDefaultValue = true,
        /// DataContractSerializer writes the member even when it is null. AutoGenerateField = false
        /// asks UI generators that honor DisplayAttribute not to build a field for it. Its
        /// FilterDataKey and EdmKey run from STK_ROMANEIO_AJUSTE through STK_ROMANEIO and LJV_LOJA
        /// to TBC_FILIAL.ID_FILIAL_PFJ.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdFilialPfjLoja", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdFilialPfjLoja#false##12:0##Id Filial Pfj Loja#6#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public Nullable<int> IdFilialPfjLoja
        {
            // Reads the backing field directly; only the setter goes through validation and
            // notification.
            get { return _IdFilialPfjLoja; }
            set
            {
                // This is the lifted != on Nullable<int>. Null to null compares equal and skips
                // the block, but null to 5 or 5 to null counts as a change, so clearing a value
                // still runs validation and both notifications.
                if (_IdFilialPfjLoja != value)
                {
                    // Validation receives the proposed value before anything changes. If
                    // ValidateProperty throws, the setter exits before either notification and
                    // before the write, so the old value stays in place.
                    ValidateProperty("IdFilialPfjLoja", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // the property here sees the value about to be replaced.
                    RaiseDataMemberChanging("IdFilialPfjLoja");
                    // The only write to the backing field on this path. It sits between the two
                    // notifications, so observers see exactly one transition.
                    _IdFilialPfjLoja = value;
                    // Raised after the write, so handlers read the new value; placing it above the
                    // assignment would hand them the stale one.
                    RaiseDataMemberChanged("IdFilialPfjLoja");
                }
            }
        }

        /// <summary>
        /// Non-nullable short, so a new instance starts at 0, and the metadata marks IsNull[false]
        /// and lists the type as Int16. DataMember has IsRequired = true, so DataContractSerializer
        /// rejects input that lacks this member when deserializing. Its Order = 2 is shared with
        /// IdFilialPfjLoja. The lookup is LookUpOperacaoFinalidade, whose LookUpColumns show
        /// DescOperacaoFinalidade, DescOperacao, DescFinalidade and LxTipoOperacao and hide the
        /// ids.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Id Finalidade)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdFinalidade#false##6:0##Id Finalidade#4#false##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
        public short IdFinalidade
        {
            // Returns the stored short unchanged.
            get { return _IdFinalidade; }
            set
            {
                // A plain short comparison with no null case. On a fresh instance, assigning 0
                // matches the starting value and raises nothing.
                if (_IdFinalidade != value)
                {
                    // The name passed here must match the property name exactly, as it does in
                    // every setter, because it is the only link between the call and this
                    // property.
                    ValidateProperty("IdFinalidade", value);
                    RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        /// <summary>
        /// Non-nullable int with IsNull[false]. Its FilterDataKey goes from STK_ROMANEIO directly
        /// to TBC_GRUPO_ECONOMICO.ID_GPECON, unlike IdGpeconLoja, whose path passes through
        /// LJV_LOJA first. The two values can therefore differ on the same record. Its lookup,
        /// LookUpTbcGrupoEconomico, has two display columns, and both are marked visible in
        /// LookUpColumns.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Id / Descrição do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // Returns the stored int unchanged.
            get { return _IdGpecon; }
            set
            {
                // Worked case: with the field at 0, assigning 12 passes this test and runs all
                // four steps below; assigning 12 again fails the test and does nothing.
                if (_IdGpecon != value)
                {
                    // Any rule tied to the name IdGpecon sees the new int here, before
                    // RaiseDataMemberChanging fires.
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Nullable int that uses the same LookUpLjvLoja lookup, with the same display and visible
        /// columns, as IdFilialPfjLoja and IdLjvCanalVenda. In that lookup only CodLoja and
        /// DescLoja are marked visible, and IdGpeconLoja is hidden. Its Order = 3 is shared with
        /// IdGpecon and IdLjvCanalVenda, and AutoGenerateField = true, unlike the other two
        /// LookUpLjvLoja properties.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdGpeconLoja", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpeconLoja#true##12:0##Id Gpecon#4#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Nullable<int> IdGpeconLoja
        {
            // Returns the stored value, which may be null.
            get { return _IdGpeconLoja; }
            set
            {
                // Worked case: field null, assign 7, so null != 7 is true and the four steps run.
                // Assign 7 again and 7 != 7 is false, so nothing runs. Assign null and the four
                // steps run again.
                if (_IdGpeconLoja != value)
                {
                    // Validation is called even when the proposed value is null, because the null
                    // check happens only in the comparison above.
                    ValidateProperty("IdGpeconLoja", value);
                    RaiseDataMemberChanging("IdGpeconLoja");
                    _IdGpeconLoja = value;
                    // Fires only after the nullable field holds the new value, including when that
                    // value is null.
                    RaiseDataMemberChanged("IdGpeconLoja");
                }
            }
        }

        /// <summary>
        /// Nullable int whose FilterDataKey runs through LJV_LOJA to
        /// LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA. It shares AutoGenerateField = false with
        /// IdFilialPfjLoja, so generated UIs that honor the flag show neither. Inside the
        /// LookUpLjvLoja lookup, the IdLjvCanalVenda column is marked hidden.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#11#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public Nullable<int> IdLjvCanalVenda
        {
            // Returns the stored value, which may be null.
            get { return _IdLjvCanalVenda; }
            set
            {
                // Same lifted comparison as the other nullable setters, so a null to null
                // assignment makes no inherited call.
                if (_IdLjvCanalVenda != value)
                {
                    // If this call throws, the channel field and its observers are left as they
                    // were.
                    ValidateProperty("IdLjvCanalVenda", value);
                    // Fired before the write, so a listener can still read the outgoing value.
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    // Fired last, once the new value is readable through the getter.
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        #endregion
    }
}
