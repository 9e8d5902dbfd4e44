/*
 * Declares four optional foreign-key identifiers on the tax-rule entity: tax regime, integration
 * system, benefit state and destination state. Each property carries serialization, display and
 * lookup metadata and stores into its own backing field. Every setter follows the same sequence:
 * it compares the values, validates the new one, raises a changing notification, assigns the field
 * and then raises a changed notification. The property name passed to each call must match the
 * property exactly, so renaming a property means updating all four string literals in its setter.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Linq.Expressions;

	public partial class LcfImpostoRegra : Entity
	{
		
		/// <summary>
		/// Tax regime of the third party, filled from a regime lookup whose code, description and
		/// id columns are shown. EmitDefaultValue=true keeps a null id in the serialized contract
		/// rather than omitting it, and the EdmKey names the LCF_IMPOSTO_REGRA to
		/// LCF_REGIME_TRIBUTARIO relation this id follows.
		/// </summary>
		[DataMember(IsRequired=false, Name="IdRegimeTributarioPfj", EmitDefaultValue=true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Regime Tributário Terceiro", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdRegimeTributarioPfj#true##6:0##Id #2#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{""CodRegimeTributacaoPfj"" : ""Código"", ""DescRegimeTributacaoPfj"" : ""Descrição"", ""IdRegimeTributarioPfj"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacaoPfj"" : true, ""DescRegimeTributacaoPfj"" : true, ""IdRegimeTributarioPfj"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		public Nullable<short> IdRegimeTributarioPfj
		{
			// Returns the stored value as is, null included; the getter does no lookup or
			// defaulting.
			get
			{
				return _IdRegimeTributarioPfj;
			}
			// The setter is the single path through which validation and change notifications
			// fire, so code that writes the backing field directly skips both.
			set
			{
				// The lifted nullable comparison treats two nulls as equal, so clearing an
				// already-empty value does nothing. A change from null to 2, or from 2 to null,
				// counts as different and runs the full sequence.
				if (_IdRegimeTributarioPfj != value)
				{
					// Validation receives the candidate value while the field still holds the old
					// one, so it runs before any listener hears of the change.
					ValidateProperty("IdRegimeTributarioPfj", value);
					// Raised before assignment, so handlers of the changing notification still
					// read the previous value through the getter.
					RaiseDataMemberChanging("IdRegimeTributarioPfj");
					_IdRegimeTributarioPfj = value;
					// Raised only after the field is updated, so handlers here read the new value.
					RaiseDataMemberChanged("IdRegimeTributarioPfj");
				}
			}
		}
		
		/// <summary>
		/// Integration-system id, typed as a nullable int with ten-digit precision rather than the
		/// short used by the other three ids. AutoGenerateField=false keeps it out of automatically
		/// generated forms. Its EdmKey is the literal text "null" and it is excluded as a filter,
		/// so it is not tied to a mapped relation key here.
		/// </summary>
		[DataMember(IsRequired=false, Name="IdSistemaIntegracao", EmitDefaultValue=true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Sistema Integracao", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdSistemaIntegracao#true##0###0#true##::LookUpTcsSistemaIntegracao#Beltaro.Adm.CadastroBase.BV.SPA/LookUpSistemaIntegracao#false#false###Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="null")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTcsSistemaIntegracao];LookUpTitle[Seleção de (Id Sistema Integracao)];LookUpQuery[executeLookUpTcsSistemaIntegracao];LookUpFinalize[finalizeLookUpTcsSistemaIntegracao];LookUpDisplayColumns[{""IdSistemaIntegracao"" : """", ""DescSistemaIntegracao"" : """"}];LookUpColumns[{""IdSistemaIntegracao"" : true, ""DescSistemaIntegracao"" : true}];FilterDataKey[null];IsMeasure[false]")]
		public Nullable<int> IdSistemaIntegracao
		{
			get
			{
				// Hands back the raw nullable int and never substitutes a default for null.
				return _IdSistemaIntegracao;
			}
			set
			{
				// Same equality guard as the regime id. For example, assigning 10 twice runs
				// validation and both notifications only on the first assignment.
				if (_IdSistemaIntegracao != value)
				{
					// The value is boxed into an object for validation, so null reaches the
					// validator as a null reference.
					ValidateProperty("IdSistemaIntegracao", value);
					RaiseDataMemberChanging("IdSistemaIntegracao");
					// Assignment sits between the two notifications, which fixes the old-then-new
					// view that listeners see.
					_IdSistemaIntegracao = value;
					RaiseDataMemberChanged("IdSistemaIntegracao");
				}
			}
		}
		
		/// <summary>
		/// State of the fiscal benefit, with an empty display name. The lookup lists benefit code,
		/// description and start and end dates, hides its own state and id columns, and links
		/// through LCF_CODIGO_BENEFICIO_FISCAL.ID_UF.
		/// </summary>
		[DataMember(IsRequired=false, Name="IdUfBeneficio", EmitDefaultValue=true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int16>#IdUfBeneficio#false##0##Id UF#5#false##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#UFBeneficio[UFBeneficio]##true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_UF")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{""CodBeneficioFiscal"" : ""Código"", ""DescBeneficioFiscal"" : ""Descrição"", ""DataInicioBeneficio"" : ""Data Inicial"", ""DataFinalBeneficio"" : ""Data Final"", ""IdUfBeneficio"" : ""Id UF"", ""IdCodigoBeneficioFiscal"" : """"}];LookUpColumns[{""CodBeneficioFiscal"" : true, ""DescBeneficioFiscal"" : true, ""DataInicioBeneficio"" : true, ""DataFinalBeneficio"" : true, ""IdUfBeneficio"" : false, ""IdCodigoBeneficioFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_UF];IsMeasure[false]")]
		public Nullable<short> IdUfBeneficio
		{
			get
			{
				// Returns the stored state id, which may be null when no benefit state is set.
				return _IdUfBeneficio;
			}
			set
			{
				// Skips the whole sequence when the incoming value equals the stored one, which
				// avoids redundant validation and notifications during repeated binding writes.
				if (_IdUfBeneficio != value)
				{
					ValidateProperty("IdUfBeneficio", value);
					// Listeners get this before the field changes, so they can still compare
					// against the old benefit state.
					RaiseDataMemberChanging("IdUfBeneficio");
					_IdUfBeneficio = value;
					// Fires after the state id is stored, once per actual change.
					RaiseDataMemberChanged("IdUfBeneficio");
				}
			}
		}
		
		/// <summary>
		/// Destination state id, picked through an address lookup. Its LookUpInfo maps the lookup's
		/// IdUf column onto IdUfDestino and spreads the chosen address's municipality, state and
		/// country into the matching Destino fields. The EdmKey ties it to
		/// LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF.
		/// </summary>
		[DataMember(IsRequired=false, Name="IdUfDestino", EmitDefaultValue=true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int16>#IdUf#false##60##Id Uf#13#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Id)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
		public Nullable<short> IdUfDestino
		{
			get
			{
				// Returns only the id; the description and abbreviation fields that the lookup
				// fills are separate properties.
				return _IdUfDestino;
			}
			set
			{
				// Null to 35 is a change and fires both events, while 35 to 35 is skipped, so
				// re-selecting the same state through the lookup leaves listeners untouched.
				if (_IdUfDestino != value)
				{
					// Validation sees the new destination id before notification or storage.
					ValidateProperty("IdUfDestino", value);
					RaiseDataMemberChanging("IdUfDestino");
					// The stored value changes only here, between the changing and changed
					// notifications for IdUfDestino.
					_IdUfDestino = value;
					RaiseDataMemberChanged("IdUfDestino");
				}
			}
		}
	}
}
#pragma warning restore 1591
