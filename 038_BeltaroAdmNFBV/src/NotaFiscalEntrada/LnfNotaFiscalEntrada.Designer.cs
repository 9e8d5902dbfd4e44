using Beltaro.Framework.BV;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Classe do tipo BeltaroPublication para geração da LnfNotaFiscalEntrada
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// Obtém ou define o valor do membro para IdPfjEmiss
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ", IsSuggestion = false, LookUpInfo = "int#IdPfjEmiss#true##10:0##ID#0#false##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [DataMember(Name = "IdPfjEmiss", EmitDefaultValue = true), Editable(true), Display(Name="Emissor", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null), System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> IdPfjEmiss
        {
            get
            {
                return this._IdPfjEmiss;
            }
            set
            {
                System.Nullable<int> defaultValue = this._IdPfjEmiss;
                if ((defaultValue.GetValueOrDefault() != value.GetValueOrDefault() || (defaultValue.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    this._IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor do membro para IdRegimeTributarioDestinatario
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdRegimeTributarioDestinatario#true##60##Id Regime Tributario#7#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Regime Tributario1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [DataMember(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true), Editable(true), Display(Name="Id Regime Tributario1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<short> IdRegimeTributarioDestinatario
        {
            get
            {
                return this._IdRegimeTributarioDestinatario;
            }
            set
            {
                System.Nullable<int> defaultValue = this._IdRegimeTributarioDestinatario;
                if ((defaultValue.GetValueOrDefault() != value.GetValueOrDefault() || (defaultValue.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    this._IdRegimeTributarioDestinatario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor do membro para IdRegimeTributarioEmissor
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdRegimeTributarioEmissor#true##60##Id Regime Tributario#7#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Regime Tributario)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [DataMember(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true), Editable(true), Display(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<short> IdRegimeTributarioEmissor
        {
            get
            {
                return this._IdRegimeTributarioEmissor;
            }
            set
            {
                System.Nullable<int> defaultValue = this._IdRegimeTributarioEmissor;
                if ((defaultValue.GetValueOrDefault() != value.GetValueOrDefault() || (defaultValue.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    this._IdRegimeTributarioEmissor = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
    }
}
