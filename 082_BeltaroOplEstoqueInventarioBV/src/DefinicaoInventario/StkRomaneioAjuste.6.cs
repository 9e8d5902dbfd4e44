/*
 * Adds seven persisted fields to the partial StkRomaneioAjuste entity. Each is a property over a
 * private backing field and carries serialization, display and framework metadata attributes.
 * Every setter follows one pattern: an equal value returns with no side effects, while a different
 * value goes through ValidateProperty, RaiseDataMemberChanging, the field assignment and
 * RaiseDataMemberChanged, in that order. The string passed to those three calls is the property's
 * own name, so renaming a property means changing its three literals too. Getters return the
 * backing field directly, with no validation or notification.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    public partial class StkRomaneioAjuste : Entity
    {
        /// <summary>
        /// DataMember with IsRequired = true makes data contract deserialization fail when the
        /// LxMetodoRecontagem member is absent, and EmitDefaultValue = true writes the value even
        /// when it is zero. XmlAttribute makes XmlSerializer write it as an attribute rather than a
        /// child element. The FunctionalPoint text is a semicolon-separated list of Key[value]
        /// entries; here it names domain LX_TIPO_AJUSTE, default 1, a ComboBox and the
        /// LookUpStkRomaneioAjuste lookup with its display and visible columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxMetodoRecontagem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Método de Recontagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Método de Recontagem)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxMetodoRecontagem#false##60#LX_TIPO_AJUSTE#Lx Metodo Recontagem#4#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM")]
        public short LxMetodoRecontagem
        {
            get { return _LxMetodoRecontagem; }
            set
            {
                // The comparison is on short values, so assigning the current value, such as 1
                // over 1, skips validation and both notifications entirely; only a real change
                // reaches the steps below.
                if (_LxMetodoRecontagem != value)
                {
                    // Validation runs before anything else, so if ValidateProperty throws, the
                    // exception leaves the field unchanged and neither change notification is
                    // raised.
                    ValidateProperty("LxMetodoRecontagem", value);
                    // The changing notification fires while the backing field still holds the old
                    // value, so a handler reading LxMetodoRecontagem at this point sees the
                    // previous number.
                    RaiseDataMemberChanging("LxMetodoRecontagem");
                    // The backing field is written only here, after the changing notification;
                    // writing the field directly anywhere else would skip validation and both
                    // notifications.
                    _LxMetodoRecontagem = value;
                    // The changed notification comes after the assignment, so handlers reading the
                    // property now see the new value.
                    RaiseDataMemberChanged("LxMetodoRecontagem");
                }
            }
        }

        /// <summary>
        /// The serialized name LxStatusInventarioDefinicao differs from the column named in EdmKey
        /// and FilterDataKey, LX_STATUS_INVENTARIO, and the lookup column lists in this file call
        /// it LxStatusInventario, so the property name and the column key are not interchangeable.
        /// LookUpInfo is empty, so unlike LxMetodoRecontagem no lookup descriptor is attached.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusInventarioDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_INVENTARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
        public short LxStatusInventarioDefinicao
        {
            get { return _LxStatusInventarioDefinicao; }
            set
            {
                // Same short comparison and step order as LxMetodoRecontagem: an unchanged value
                // means no validation and no events.
                if (_LxStatusInventarioDefinicao != value)
                {
                    ValidateProperty("LxStatusInventarioDefinicao", value);
                    RaiseDataMemberChanging("LxStatusInventarioDefinicao");
                    _LxStatusInventarioDefinicao = value;
                    RaiseDataMemberChanged("LxStatusInventarioDefinicao");
                }
            }
        }

        /// <summary>
        /// EdmKey and FilterDataKey have three dotted segments,
        /// STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO, naming a column reached through
        /// STK_ROMANEIO rather than one of STK_ROMANEIO_AJUSTE itself. The property is an int, and
        /// FunctionalPoint gives Precision[12:0] with a NumericTextBox instead of a ComboBox.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Romaneio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            // Returns the stored value as is; the getter does not read through the dotted key or
            // recompute anything.
            get { return _LxStatusRomaneio; }
            set
            {
                // An int comparison: moving from 1 to 2 validates and raises both notifications,
                // while writing 1 over 1 does nothing.
                if (_LxStatusRomaneio != value)
                {
                    ValidateProperty("LxStatusRomaneio", value);
                    RaiseDataMemberChanging("LxStatusRomaneio");
                    _LxStatusRomaneio = value;
                    RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        /// <summary>
        /// LxTipoAjuste uses the same LX_TIPO_AJUSTE domain as LxMetodoRecontagem, but it is an int
        /// with default 2 instead of a short with default 1. The LookUpInfo string starts with
        /// Int32, matching the CLR type here, just as Int16 matches LxMetodoRecontagem; if the
        /// property type changes, that leading token still names the old type.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoAjuste", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Tipo de Ajuste)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxTipoAjuste#false##12:0#LX_TIPO_AJUSTE#Lx Tipo Ajuste#6#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE")]
        public int LxTipoAjuste
        {
            get { return _LxTipoAjuste; }
            set
            {
                if (_LxTipoAjuste != value)
                {
                    // Validation is handed the proposed value before assignment, so it judges the
                    // new number, not the stored one.
                    ValidateProperty("LxTipoAjuste", value);
                    RaiseDataMemberChanging("LxTipoAjuste");
                    _LxTipoAjuste = value;
                    RaiseDataMemberChanged("LxTipoAjuste");
                }
            }
        }

        /// <summary>
        /// The only byte property here, so values are limited to 0 through 255, and the LookUpInfo
        /// string starts with Byte to match. Its keys run through two relations, STK_ROMANEIO and
        /// LCF_OPERACAO_FINALIDADE. Its lookup is LookUpOperacaoFinalidade, with columns such as
        /// DescOperacao and DescFinalidade instead of the romaneio columns the other lookups show.
        /// DefaultValue is empty.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operacão Finalidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Operacão Finalidade)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operacão#6#true##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                // Byte comparison: assigning 3 when 3 is stored raises nothing, while assigning 4
                // runs validation and both notifications.
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }

        /// <summary>
        /// DataMember omits IsRequired, which defaults to false, so a payload without
        /// NomeResponsavel still deserializes. BeltaroStringLength(60) and Precision[60:0] both
        /// state sixty characters, and FunctionalPoint marks IsNull[true], so null is an expected
        /// value here.
        /// </summary>
        [DataMember(Name = "NomeResponsavel", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome do Responsável", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Nome do Responsável)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeResponsavel#false##600##Nome do Responsável#7#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL")]
        public string NomeResponsavel
        {
            get { return _NomeResponsavel; }
            set
            {
                // String != compares contents, not references, so an equal string from another
                // source is a no-op. Null and the empty string differ, though: going from null to
                // "" validates and raises both notifications.
                if (_NomeResponsavel != value)
                {
                    // Null is passed to validation unchanged; the setter itself does no trimming
                    // and no length check.
                    ValidateProperty("NomeResponsavel", value);
                    RaiseDataMemberChanging("NomeResponsavel");
                    _NomeResponsavel = value;
                    RaiseDataMemberChanged("NomeResponsavel");
                }
            }
        }

        /// <summary>
        /// The only Nullable&lt;T&gt; property in this file: short? lets the value be absent,
        /// matching IsNull[true] and the System.Nullable&lt;System.Int16&gt; type token in
        /// LookUpInfo. DataMember omits IsRequired, so the member may be missing from a payload.
        /// FunctionalPoint records DefaultValue[1] and the TIPO_CONTAGEM domain.
        /// </summary>
        [DataMember(Name = "NumeroContagens", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Contagem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TIPO_CONTAGEM];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Tipo de Contagem)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int16>#NumeroContagens#false##60##Número de Contagens#8#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS")]
        public short? NumeroContagens
        {
            get { return _NumeroContagens; }
            set
            {
                // Lifted != on short? works like this: null against null is equal and does
                // nothing, null against 0 differs, and 2 against 2 is equal. So clearing a set
                // value to null, or setting 0 on a null field, runs validation and both
                // notifications.
                if (_NumeroContagens != value)
                {
                    // Unlike the non-nullable numeric properties above, validation may receive
                    // null here.
                    ValidateProperty("NumeroContagens", value);
                    RaiseDataMemberChanging("NumeroContagens");
                    // The assignment sits between the two notifications, so handlers of the
                    // changing event see the old value, possibly null, and handlers of the changed
                    // event see the new one.
                    _NumeroContagens = value;
                    RaiseDataMemberChanged("NumeroContagens");
                }
            }
        }
    }
}
