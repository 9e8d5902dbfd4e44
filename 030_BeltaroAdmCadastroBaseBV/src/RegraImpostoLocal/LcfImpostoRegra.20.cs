/*
 * Defines part of the LcfImpostoRegra entity: nine properties whose attributes drive data-contract
 * and XML serialization, display order, lookup wiring and mapping keys for a tax-rule record.
 * Every setter runs the same sequence: compare with the backing field, stop if equal, validate the
 * incoming value, raise the changing notification, store, then raise the changed notification. Any
 * change made through a setter therefore passes through ValidateProperty and both Raise calls in
 * that order. Writing to a backing field directly skips validation and both notifications.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject a payload that lacks LxIncidencia.
		/// The property is a non-nullable Int16, so an instance that was never assigned still
		/// carries 0, and EmitDefaultValue=true writes that 0 out. XmlAttribute makes XmlSerializer
		/// write the value as an XML attribute rather than as a child element.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="LxIncidencia", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Incidência", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[7];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INCIDENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Incidência)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id\", \"LxIncidencia\" : \"Lx Incidencia\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false, \"LxIncidencia\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INCIDENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Byte>#LxIncidencia#false##30##Lx Incidencia#3#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LX_INCIDENCIA")]
		public System.Int16  LxIncidencia
		{
			get
			{
				return this._LxIncidencia;
			}
			set
			{
				// The inequality check makes assigning the current value a no-op. For example,
				// setting LxIncidencia to 3 when it already holds 3 skips validation and raises no
				// notifications, so listeners hear only about real changes.
				if ((this._LxIncidencia != value))
				{
					// Validation runs before anything else changes. If it throws, the field keeps
					// its old value and neither notification has been raised.
					this.ValidateProperty("LxIncidencia", value);
					// The changing notification fires while the field still holds the old value,
					// so handlers can read the previous state before it is overwritten.
					this.RaiseDataMemberChanging("LxIncidencia");
					this._LxIncidencia = value;
					// Changed is raised only after the assignment, so a handler that reads
					// LxIncidencia here already sees the new value.
					this.RaiseDataMemberChanged("LxIncidencia");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Int16 without IsRequired. Deserializing a payload that omits it
		/// leaves the value null instead of failing.
		/// </summary>
		[DataMemberAttribute(Name="LxIndicadorPresenca", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Indicador Presenca", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA")]
		public System.Nullable<global::System.Int16> LxIndicadorPresenca
		{
			get
			{
				return this._LxIndicadorPresenca;
			}
			set
			{
				// For Nullable<Int16>, the lifted != treats two nulls as equal and treats null
				// versus any number as different. Assigning null over null does nothing, while
				// going from null to 5, or from 5 to null, runs the full validate-and-notify
				// sequence.
				if ((this._LxIndicadorPresenca != value))
				{
					this.ValidateProperty("LxIndicadorPresenca", value);
					this.RaiseDataMemberChanging("LxIndicadorPresenca");
					this._LxIndicadorPresenca = value;
					this.RaiseDataMemberChanged("LxIndicadorPresenca");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField=false keeps this property out of automatically generated forms and
		/// grids, even though it is marked editable and has Order=4. DataMember still includes it
		/// in serialization. Its non-nullable Int16 type means an unassigned instance holds 0.
		/// </summary>
		[DataMemberAttribute(Name="LxModalidadeBase", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Modalidade Base", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Lx Modalidade Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código da Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#LxModalidadeBase#false##60#LX_MODALIDADE_BASE#Modalidade Base#4#false##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroModalidadeBase[IdImpostoFiltroModalidadeBase]##true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")]
		public System.Int16  LxModalidadeBase
		{
			get
			{
				return this._LxModalidadeBase;
			}
			set
			{
				if ((this._LxModalidadeBase != value))
				{
					this.ValidateProperty("LxModalidadeBase", value);
					this.RaiseDataMemberChanging("LxModalidadeBase");
					this._LxModalidadeBase = value;
					this.RaiseDataMemberChanged("LxModalidadeBase");
				}
			}
		}
		
		[DataMemberAttribute(Name="LxSituacaoRegra", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Situação da Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_SITUACAO_REGRA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
		public System.Nullable<global::System.Int16> LxSituacaoRegra
		{
			get
			{
				return this._LxSituacaoRegra;
			}
			set
			{
				if ((this._LxSituacaoRegra != value))
				{
					this.ValidateProperty("LxSituacaoRegra", value);
					this.RaiseDataMemberChanging("LxSituacaoRegra");
					this._LxSituacaoRegra = value;
					this.RaiseDataMemberChanged("LxSituacaoRegra");
				}
			}
		}
		
		/// <summary>
		/// LxTipoOperacao is a required, non-nullable Byte, so its values range from 0 to 255 and
		/// an instance never assigned here carries 0. IsRequired=true makes deserialization fail
		/// when the member is missing from the payload.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Operação da Regra de Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação da Regra de Imposto)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"LxTipoOperacao\" : \"Tipo da Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Byte#LxTipoOperacao#false##30#LX_TIPO_OPERACAO#Tipo da Operação#3#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO")]
		public System.Byte LxTipoOperacao
		{
			get
			{
				return this._LxTipoOperacao;
			}
			set
			{
				if ((this._LxTipoOperacao != value))
				{
					// The Byte reaches validation only after the inequality check, so assigning
					// the same byte twice validates it once.
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		/// <summary>
		/// NivelCfop is a nullable Byte. Null stands for no level set; otherwise values range from
		/// 0 to 255. Its lookup strings point at LCF_CODIGO_FISCAL_OPERACAO.
		/// </summary>
		[DataMemberAttribute(Name="NivelCfop", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nivel Cfop", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Nivel Cfop)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código do CFOP Interno\", \"DescCfop\" : \"CFOP Interno\", \"IdCfop\" : \"Id \", \"NivelCfop\" : \"Nível\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false, \"NivelCfop\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Byte#NivelCfop#false##30##Nível#3#false##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP")]
		public System.Nullable<global::System.Byte> NivelCfop
		{
			get
			{
				return this._NivelCfop;
			}
			set
			{
				// The lifted comparison applies here too: a change from 2 to null counts as a
				// change and raises both notifications, while null to null is ignored.
				if ((this._NivelCfop != value))
				{
					this.ValidateProperty("NivelCfop", value);
					this.RaiseDataMemberChanging("NivelCfop");
					this._NivelCfop = value;
					this.RaiseDataMemberChanged("NivelCfop");
				}
			}
		}
		
		/// <summary>
		/// BeltaroStringLength(60) limits this name to 60 characters. That limit only applies
		/// through the setter's validation, not to a value assigned directly to the backing field.
		/// </summary>
		[DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Nome Fantasia Apelido)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Terceiro\", \"NomeFantasiaApelido\" : \"Terceiro\", \"IdPfj\" : \"Id\"}];LookUpColumns[{\"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false##600##Terceiro#1#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public System.String NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
				// String != compares content, not references. Assigning a different string
				// instance with the same characters is ignored, while null versus any text counts
				// as a change and goes through validation.
				if ((this._NomeFantasiaApelido != value))
				{
					this.ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		
		/// <summary>
		/// Like NomeFantasiaApelido, this string is declared with BeltaroStringLength(60). Its
		/// lookup and filter keys lead through LCF_IMPOSTO_REGRA_LOCAL_LISTA to
		/// TBC_FILIAL.NOME_FILIAL.
		/// </summary>
		[DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nome Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFilial#false##600##Filial#1#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.NOME_FILIAL")]
		public System.String NomeFilial
		{
			get
			{
				return this._NomeFilial;
			}
			set
			{
				// Content comparison again: re-assigning equal text does not validate or notify,
				// so the length limit is only checked when the text actually differs.
				if ((this._NomeFilial != value))
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		
		/// <summary>
		/// Pontuacao is a nullable Int32, the only 32-bit numeric property here, so it can hold
		/// values up to 2,147,483,647. Its FunctionalPoint marks it editable with no lookup and a
		/// direct key on LCF_IMPOSTO_REGRA.PONTUACAO.
		/// </summary>
		[DataMemberAttribute(Name="Pontuacao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pontuacao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PONTUACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.PONTUACAO")]
		public System.Nullable<global::System.Int32> Pontuacao
		{
			get
			{
				return this._Pontuacao;
			}
			set
			{
				// Null and a number compare as different, so clearing a score to null or setting
				// one from null both run validation and notify.
				if ((this._Pontuacao != value))
				{
					this.ValidateProperty("Pontuacao", value);
					this.RaiseDataMemberChanging("Pontuacao");
					// The store sits between the two notifications. If a changing handler throws,
					// the assignment never happens and the old score stays in place.
					this._Pontuacao = value;
					this.RaiseDataMemberChanged("Pontuacao");
				}
			}
		}
	}
}
