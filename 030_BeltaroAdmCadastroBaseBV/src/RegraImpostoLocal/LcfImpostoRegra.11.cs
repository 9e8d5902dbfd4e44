/*
 * Holds five nullable-by-default string properties of the LcfImpostoRegra entity: the destination
 * and origin country descriptions, the branch and third-party tax regime descriptions, and an
 * integration system description. Every setter follows one path. It ignores a value equal to the
 * current one, then calls ValidateProperty, then RaiseDataMemberChanging, then stores the value,
 * then calls RaiseDataMemberChanged. Getters only return the stored field, so reading never
 * validates or notifies. The attributes carry metadata for DataContract and XML serialization,
 * data annotation display and editing, and the Beltaro framework strings that describe lookups,
 * column keys and maximum lengths. The setters themselves never touch any property other than
 * their own.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Está entidade é uma versão simplificada da tabela <see cref="LCF_IMPOSTO_REGRA">LCF_IMPOSTO_REGRA</see>. É possível customizar os campos desse BV, sem impactar a sua tabela de origem.
	/// </summary>
		public partial class LcfImpostoRegra: Entity {
			
			///<summary>
			///<para>LookUp do Endereco de Destino que é carregado automaticamente ao mudar o campo.</para>
			///<para>COLUNA DA BASE DE DADOS: <see cref="LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS">LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS</see>.</para>
			///</summary>
			[DataMemberAttribute(Name="DescPaisDestino", EmitDefaultValue=true)]            
			[XmlAttribute()]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Desc Pais1)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescPais#false##600##País#7#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Desc Pais1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			public string DescPaisDestino {
				// Returns the stored string exactly as last accepted by the setter, with no
				// trimming, defaulting or lookup. Reading it has no side effects, so it is cheap
				// to call from change handlers.
				get {
					return _DescPaisDestino;
				}
				// A set is the only code path that writes the field. Writes that bypass the
				// property would skip validation and both notifications.
				set {
					// String inequality compares content ordinally, not references. Assigning
					// "Brasil" over "Brasil" does nothing at all, while "BRASIL" over "Brasil", or
					// "" over null, counts as a change and runs the whole sequence below.
					if (_DescPaisDestino != value)
					{
						// Validation runs before any event or store. If it throws, the field keeps
						// its old value and no change is announced. The 60-character limit from
						// BeltaroStringLength is checked here.
						ValidateProperty("DescPaisDestino", value);
						// Raised while the field still holds the old value, so a handler that
						// reads DescPaisDestino here sees the previous text.
						RaiseDataMemberChanging("DescPaisDestino");
						// Reached only when ValidateProperty returned normally. The assignment
						// itself cannot fail, so the changed notification always follows a store.
						_DescPaisDestino = value;
						// Raised after the store, so handlers reading the getter see the new
						// value. A handler that assigns the same value again hits the equality
						// check and causes no second round of events.
						RaiseDataMemberChanged("DescPaisDestino");
					}
				}
			}
			
			///<summary>
			///<para>LookUp do Endereco de Origem que é carregado automaticamente ao mudar o campo.</para>
			///<para>COLUNA DA BASE DE DADOS: <see cref="LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS">LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS</see>.</para>
			///</summary>
			[DataMemberAttribute(Name="DescPaisOrigem", EmitDefaultValue=true)]            
			[XmlAttribute()]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescPais#false##600##País#7#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Descrição", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			public string DescPaisOrigem {
				// Mirrors DescPaisDestino in storage and setter order. Its LookUpInfo maps the
				// same lookup columns to the Origem properties instead, for example
				// DescPais=DescPaisOrigem and IdUf=IdUfOrigem, so the two addresses fill separate
				// sets of fields. The lookup grid here lists 14 display columns, CEP and street
				// data included, where the destination lookup lists 8.
				get {
					return _DescPaisOrigem;
				}
				// Validation, announcement and storage happen in the same order as for the
				// destination country, so the two address fields behave alike toward listeners.
				set {
					// An unchanged value returns before ValidateProperty. A value that was stored
					// earlier is therefore never re-validated by assigning it again.
					if (_DescPaisOrigem != value)
					{
						// Runs before either notification. An exception here leaves DescPaisOrigem
						// unchanged and no listener is told about the attempted value.
						ValidateProperty("DescPaisOrigem", value);
						RaiseDataMemberChanging("DescPaisOrigem");
						// Length is bounded by the BeltaroStringLength(60) attribute above, which
						// ValidateProperty receives the property name to look up.
						_DescPaisOrigem = value;
						// Announced only after the store, matching the Changing call two lines
						// above. The pair always appears together for one accepted change.
						RaiseDataMemberChanged("DescPaisOrigem");
					}
				}
			}
			
			///<summary>
			///<para>COLUNA DA BASE DE DADOS: <see cref="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO">LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO</see>.</para>
			///</summary>
			[DataMemberAttribute(Name="DescRegimeTributacaoFilial", EmitDefaultValue=true)]            
			[XmlAttribute()]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Descrição Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{""CodRegimeTributacao"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacao"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescRegimeTributacaoFilial#false##60:0##Descrição#1#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Descrição Regime Tributário Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
			public string DescRegimeTributacaoFilial {
				// Returns the branch regime description. ConnectedField[CodRegimeTributacao] in
				// FunctionalPoint links it to a code field only as metadata. Nothing in this
				// getter or setter reads or writes that code.
				get {
					return _DescRegimeTributacaoFilial;
				}
				set {
					// The same ordinal equality rule applies. Setting the description to its
					// current text does not trigger validation or events, even if a related code
					// field changed meanwhile.
					if (_DescRegimeTributacaoFilial != value)
					{
						// The property name is passed as a string literal, so renaming the
						// property without renaming this literal, and the three below, would
						// validate and announce under the old name.
						ValidateProperty("DescRegimeTributacaoFilial", value);
						// Listeners keyed on "DescRegimeTributacaoFilial" receive this. The name
						// must match the DataMember Name above for bound consumers to line up.
						RaiseDataMemberChanging("DescRegimeTributacaoFilial");
						_DescRegimeTributacaoFilial = value;
						RaiseDataMemberChanged("DescRegimeTributacaoFilial");
					}
				}
			}
			
			///<summary>
			///<para>COLUNA DA BASE DE DADOS: <see cref="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO">LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO</see>.</para>
			///</summary>
			[DataMemberAttribute(Name="DescRegimeTributacaoPfj", EmitDefaultValue=true)]            
			[XmlAttribute()]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacaoPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (DescriçãoRegime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{""CodRegimeTributacaoPfj"" : ""Código"", ""DescRegimeTributacaoPfj"" : ""Descrição"", ""IdRegimeTributarioPfj"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacaoPfj"" : true, ""DescRegimeTributacaoPfj"" : true, ""IdRegimeTributarioPfj"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescRegimeTributacaoPfj#false##60:0##Descrição#1#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="DescriçãoRegime Tributário Terceiro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
			public string DescRegimeTributacaoPfj {
				// Returns the third-party regime description. Its EdmKey runs through
				// LCF_REGIME_TRIBUTARIO while the branch one runs through LCF_REGIME_TRIBUTARIO1.
				// Both lookups name the same target table in LookUpInfo, and the differing paths
				// keep the two descriptions bound to separate relations.
				get {
					return _DescRegimeTributacaoPfj;
				}
				set {
					// Null and empty strings are distinct here. Clearing with "" after a null
					// assignment, or the reverse, is treated as a real change.
					if (_DescRegimeTributacaoPfj != value)
					{
						// Shares the 60-character limit and validation placement of the branch
						// regime property. Only the name string and the ConnectedField target
						// differ.
						ValidateProperty("DescRegimeTributacaoPfj", value);
						RaiseDataMemberChanging("DescRegimeTributacaoPfj");
						// Stored only after validation and the changing notification. Any
						// exception from ValidateProperty or a Changing handler leaves the old
						// text in place.
						_DescRegimeTributacaoPfj = value;
						RaiseDataMemberChanged("DescRegimeTributacaoPfj");
					}
				}
			}
			
			/// <summary>
			/// DescSistemaIntegracao has a 30-character limit rather than 60, and FunctionalPoint
			/// marks it ExcludedAsFilter[true]. Unlike the other four properties, its EdmKey and
			/// FilterDataKey name no table column path. Its LookUpInfo points at a lookup under the
			/// BV.SPA namespace, not a table lookup of this module. Display Order 2 sorts it ahead
			/// of the regime pair, 3, and the country pair, 4.
			/// </summary>
			[DataMemberAttribute(Name="DescSistemaIntegracao", EmitDefaultValue=true)]            
			[XmlAttribute()]
			[BeltaroStringLength(30)]
			[FunctionalPoint(@"Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTcsSistemaIntegracao];LookUpTitle[Seleção de (Sistema Integracao)];LookUpQuery[executeLookUpTcsSistemaIntegracao];LookUpFinalize[finalizeLookUpTcsSistemaIntegracao];LookUpDisplayColumns[{""IdSistemaIntegracao"" : """", ""DescSistemaIntegracao"" : """"}];LookUpColumns[{""IdSistemaIntegracao"" : true, ""DescSistemaIntegracao"" : true}];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescSistemaIntegracao#false##0###2#true##::LookUpTcsSistemaIntegracao#Beltaro.Adm.CadastroBase.BV.SPA/LookUpSistemaIntegracao#false#false###Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="\"\"")]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Sistema Integracao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
			public string DescSistemaIntegracao {
				// Returns the stored integration system text unchanged. No lookup runs on read.
				get {
					return _DescSistemaIntegracao;
				}
				set {
					// The ordinal content comparison means a case-only edit such as "erp" to "ERP"
					// counts as a change and is validated and announced.
					if (_DescSistemaIntegracao != value)
					{
						// ValidateProperty receives the new value before it is stored, so the
						// 30-character attribute limit applies to the incoming text rather than
						// the current one.
						ValidateProperty("DescSistemaIntegracao", value);
						RaiseDataMemberChanging("DescSistemaIntegracao");
						_DescSistemaIntegracao = value;
						// Fired last, after the field holds the new value. The Changing and
						// Changed calls bracket exactly one store.
						RaiseDataMemberChanged("DescSistemaIntegracao");
					}
				}
			}
		}
	}
