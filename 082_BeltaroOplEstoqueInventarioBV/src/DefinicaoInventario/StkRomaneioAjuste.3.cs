#pragma warning disable 1591
#region Used namespaces
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

#endregion

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    public partial class StkRomaneioAjuste : Entity
    {
        // Property DescDocumentoTipo
        [DataMember(Name = "DescDocumentoTipo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Romaneio de Ajuste de Inventário\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Descrição do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Tipo de Documento\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="System.String#DescDocumentoTipo#false##400##Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false")]
        public string DescDocumentoTipo
        {
            // Returns the stored field as is, with no trimming, defaulting or validation, so
            // reading never triggers a change notification.
            get { return _DescDocumentoTipo; }
            // Only an actual change passes through validation and the two notifications, always in
            // the order below.
            set
            {
                // C# string != compares contents ordinally and handles null. Assigning "ABC" over
                // "ABC" skips everything below, while "" over null or "abc" over "ABC" counts as a
                // change.
                if (_DescDocumentoTipo != value)
                {
                    // Runs before the changing notification and before the store, so if
                    // ValidateProperty throws, no changing event is raised and the old value stays
                    // in place.
                    ValidateProperty("DescDocumentoTipo", value);
                    // Raised while the field still holds the old value, so a handler reading
                    // DescDocumentoTipo here gets the previous text.
                    RaiseDataMemberChanging("DescDocumentoTipo");
                    // The only statement that changes the field; placing it before the changing
                    // call would let changing handlers see the new value.
                    _DescDocumentoTipo = value;
                    // Raised after the store, so handlers see the new value. The name is a literal
                    // string rather than nameof, so it must match the property name exactly.
                    RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        // Property DescFinalidade
        [DataMember(Name = "DescFinalidade", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Desc Finalidade)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE", IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##40:0##Finalidade#3#true##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false")]
        public string DescFinalidade
        {
            // Returns only the stored field; nothing here recomputes it from DescOperacao or
            // IdFinalidade, although the publication info maps those from the lookup.
            get { return _DescFinalidade; }
            // The DataMember sets IsRequired, so DataContractSerializer rejects a payload that
            // lacks this member, and the setter is never reached for it.
            set
            {
                // Null and empty differ here: assigning "" to a field holding null passes the
                // check and goes through validation and both notifications.
                if (_DescFinalidade != value)
                {
                    // Receives the candidate value; the field still holds the old one at this
                    // point.
                    ValidateProperty("DescFinalidade", value);
                    // Comes before the store, so handlers can still compare against the old
                    // DescFinalidade.
                    RaiseDataMemberChanging("DescFinalidade");
                    // Assignment is unconditional once validation returns. The setter itself does
                    // no trimming or truncation, even though the attribute declares a length of
                    // 40.
                    _DescFinalidade = value;
                    // Uses the same literal as the changing call; if the property is renamed, all
                    // three name strings in this setter must change with it.
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        // Property DescGrupoEconomico
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Desc Grupo Economico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##60:0##Descrição do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false")]
        public string DescGrupoEconomico
        {
            // Reading does not call into Entity, so it has no side effects and can be used safely
            // from the notification handlers.
            get { return _DescGrupoEconomico; }
            // The DataMember here has no IsRequired, so a payload without DescGrupoEconomico still
            // deserializes and this setter is simply not called.
            set
            {
                // With the field at "Grupo 1", setting "Grupo 1" returns at once; setting "Grupo
                // 2" runs the four steps below in order.
                if (_DescGrupoEconomico != value)
                {
                    // Unlike DescDocumentoTipo, DescFinalidade, DescInventario and DescLoja, this
                    // property declares no BeltaroStringLength attribute.
                    ValidateProperty("DescGrupoEconomico", value);
                    // The changing event fires only after ValidateProperty has returned normally.
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    // Strings are immutable, so storing the reference means later work by the
                    // caller cannot alter the held value.
                    _DescGrupoEconomico = value;
                    // Listeners notified here already see DescGrupoEconomico updated.
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        // Property DescGrupoEconomicoLoja
        [DataMember(Name = "DescGrupoEconomicoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Desc Grupo Economico)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomicoLoja#false##600##Grupo Econômico#3#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false")]
        public string DescGrupoEconomicoLoja
        {
            // The Display attribute reuses the caption of DescGrupoEconomico, but this getter
            // reads its own separate field, so the two properties can hold different values.
            get { return _DescGrupoEconomicoLoja; }
            // The descriptor and publication info name the LookUpLjvLoja lookup, which DescLoja
            // also names. The two attribute strings are written out separately, so editing one
            // does not update the other.
            set
            {
                // The comparison is case-sensitive: "Norte" replacing "NORTE" is treated as a
                // change and notified.
                if (_DescGrupoEconomicoLoja != value)
                {
                    // The property name is passed as a plain string literal, so the compiler would
                    // not catch a typo in it.
                    ValidateProperty("DescGrupoEconomicoLoja", value);
                    // Because of the equality check, a changing event here is always followed by
                    // the store and the changed event, unless validation or a handler throws.
                    RaiseDataMemberChanging("DescGrupoEconomicoLoja");
                    // The != check above makes a later null-to-null assignment a no-op, so a
                    // stored null produces no repeated events.
                    _DescGrupoEconomicoLoja = value;
                    // Closes the changing/changed pair opened above for DescGrupoEconomicoLoja.
                    RaiseDataMemberChanged("DescGrupoEconomicoLoja");
                }
            }
        }
        
        // Property DescInventario
        [DataMember(Name = "DescInventario", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroRomaneio];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Descrição do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.DESC_INVENTARIO", IsSuggestion=false, LookUpInfo="System.String#DescInventario#false##600##Descrição do Inventário#1#true##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false")]
        public string DescInventario
        {
            // DescInventario is the only property in this file whose descriptor sets
            // IsEditable[true]; the getter treats it the same as the others.
            get { return _DescInventario; }
            // The publication info links this field to NumeroRomaneio through
            // LookUpStkRomaneioAjuste, but this setter does not update NumeroRomaneio or any other
            // linked field.
            set
            {
                // Setting the same inventory description twice, for example through a repeated
                // bind, produces no validation and no events the second time.
                if (_DescInventario != value)
                {
                    // The candidate is validated under the name DescInventario before it is
                    // announced or stored.
                    ValidateProperty("DescInventario", value);
                    // Handlers attached to the changing event can still read the old description
                    // through the property.
                    RaiseDataMemberChanging("DescInventario");
                    // The store sits between the two notifications, so each handler sees a
                    // consistent before-state or after-state.
                    _DescInventario = value;
                    // Fired last, when the field already holds the new description.
                    RaiseDataMemberChanged("DescInventario");
                }
            }
        }
        
        // Property DescLoja
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA", IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false")]
        public string DescLoja
        {
            // DescLoja is the only property here with display Order 14; the other five use Order
            // 1.
            get { return _DescLoja; }
            // The descriptor connects this field to CodLoja through LookUpLjvLoja. Assigning
            // DescLoja changes only this field and does not set CodLoja or IdLoja.
            set
            {
                // Example: a value of "Loja Centro" over null passes the check, while "Loja
                // Centro" over "Loja Centro" returns with no effect.
                if (_DescLoja != value)
                {
                    // If validation throws, DescLoja keeps its previous value because the store
                    // comes later.
                    ValidateProperty("DescLoja", value);
                    // Notifies listeners before the store; they still read the old store
                    // description here.
                    RaiseDataMemberChanging("DescLoja");
                    // The field is written here only after both validation and the changing
                    // notification have finished.
                    _DescLoja = value;
                    // Ends the sequence that every setter in this part of the class follows; a new
                    // property added here should repeat the same steps in the same order.
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
    }
}
