/*
 * Declares part of the LcfImpostoRegra entity, a Beltaro.Data.Entity subclass holding five key
 * properties that refer to other tables, plus two plain properties. Each key property's setter
 * runs the same steps: it ignores a value equal to the current one, then validates, raises the
 * changing notification, stores the value and raises the changed notification, in that order.
 * Attributes on each key property set its serialized name, make it an XML attribute, give display
 * hints, and carry framework text describing its precision, nullability and lookup. Each EdmKey
 * ties the property to a TABLE.TABLE.COLUMN path.
 */
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization.Formatters;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{		
		#region Public Properties

		/// <summary>
		/// Plain auto-property with no attributes and no notification: assigning it runs no
		/// validation and raises no changing or changed event. The LookUpInfo text on
		/// IdMunicipioOrigem contains the pair IdUf=IdUfOrigem, which names this property.
		/// </summary>
		public System.Nullable<System.Int16> IdUfOrigem { get; set; }

		/// <summary>
		/// Also a plain auto-property with no validation or events. The LookUpInfo text on IdPais
		/// contains the pair SiglaPais=SiglaPais, which names this property.
		/// </summary>
		public string SiglaPais { get; set; }
		#endregion

		#region Entity Fields

		/// <summary>
		/// Nullable key with Display Order 4. IsNull[true] in the FunctionalPoint text agrees with
		/// the nullable type. In LookUpInfo the lookup column is IdMunicipio, and the bracketed
		/// lists pair lookup columns with entity names such as IdMunicipio=IdMunicipioOrigem, so
		/// the column and property names differ here.
		/// </summary>
		[DataMember(Name = "IdMunicipioOrigem", EmitDefaultValue=true), XmlAttribute, 
		Editable(true), Display(Name="Id", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), 
		Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Id)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]"), 
		BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int32>#IdMunicipio#false##12:0##Id Municipio#11#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO")]
		public System.Nullable<System.Int32> IdMunicipioOrigem
		{
			// Returns the backing field directly, with no lazy loading or conversion.
			get { return _IdMunicipioOrigem; }
			set 
			{ 
				// The static object.Equals compares the boxed values, so null against null counts
				// as equal. Reassigning the current value, for example null again, leaves the
				// field untouched and raises no events.
				if (!Equals(_IdMunicipioOrigem, value))
				{
					// Validation runs before anything changes. If it throws, the field keeps its
					// old value and neither notification is raised.
					this.ValidateProperty("IdMunicipioOrigem", value);
					// Raised while the old value is still stored, so a handler reading the
					// property here still sees the previous value.
					this.RaiseDataMemberChanging("IdMunicipioOrigem");
					_IdMunicipioOrigem = value;
					// Raised only after the assignment, so a handler reading the property gets the
					// new value.
					this.RaiseDataMemberChanged("IdMunicipioOrigem");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable key with Display Order 6 and AutoGenerateField=false, so UI generators that
		/// honor DataAnnotations will not create a field for it on their own. Its LookUpInfo has no
		/// column-mapping lists, unlike the two address lookups.
		/// </summary>
		[DataMember(Name="IdNaturezaReceita", EmitDefaultValue=true), XmlAttribute, 
		Editable(true), Display(Name="Id Natureza Receita", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null), 
		Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Id Natureza Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{""IdNaturezaReceita"" : ""Id Natureza Receita"", ""CodNaturezaReceita"" : ""Código da Natureza de Receita"", ""DescNaturezaReceita"" : ""Natureza Receita""}];LookUpColumns[{""IdNaturezaReceita"" : false, ""CodNaturezaReceita"" : true, ""DescNaturezaReceita"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA];IsMeasure[false]"), 
		BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdNaturezaReceita#true##12:0##Id Natureza Receita#0#false##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA")]
		public System.Nullable<System.Int32> IdNaturezaReceita
		{
			get { return _IdNaturezaReceita; }
			set 
			{ 
				// Same equality guard as the other setters: reassigning an equal value, including
				// null over null, skips validation and both notifications.
				if (!Equals(_IdNaturezaReceita, value))
				{
					this.ValidateProperty("IdNaturezaReceita", value);
					this.RaiseDataMemberChanging("IdNaturezaReceita");
					_IdNaturezaReceita = value;
					this.RaiseDataMemberChanged("IdNaturezaReceita");
				}
			}
		}
		
		
		/// <summary>
		/// Required key. DataMember IsRequired=true, the non-nullable Int16 type and IsNull[false]
		/// all agree. Because the type cannot be null, an unset instance holds 0. With
		/// EmitDefaultValue=true, that 0 is still written when the entity is serialized.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdOperacao", EmitDefaultValue=true), XmlAttribute, 
		Editable(true), Display(Name="Operação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
		Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{""IdOperacao"" : ""Código da Operação"", ""DescOperacao"" : ""Operação"", ""LxTipoOperacao"" : ""Tipo da Operação""}];LookUpColumns[{""IdOperacao"" : true, ""DescOperacao"" : true, ""LxTipoOperacao"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]"), 
		BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdOperacao#true##60##Código da Operação#0#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO")]
		public System.Int16 IdOperacao
		{
			get { return _IdOperacao; }
			set 
			{ 
				// Int16 values are boxed for Equals. Assigning 5 when the field already holds 5
				// compares equal, so nothing is validated or raised.
				if (!Equals(_IdOperacao, value))
				{
					this.ValidateProperty("IdOperacao", value);
					this.RaiseDataMemberChanging("IdOperacao");
					_IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable Byte key with Display Order 3. Precision[3:0] allows three digits, while the
		/// Byte type itself only holds 0 to 255. A value such as 300 therefore cannot reach this
		/// setter at all.
		/// </summary>
		[DataMember(Name="IdOrigemMercadoria", EmitDefaultValue=true), XmlAttribute, 
		Editable(true), Display(Name="Origem Mercadoria", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), 
		Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""CodOrigemMercadoria"" : ""Código"", ""DescOrigemMercadoria"" : ""Descrição"", ""IdOrigemMercadoria"" : ""IdOrigemMercadoria""}];LookUpColumns[{""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""IdOrigemMercadoria"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]"), 
		BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Byte>#IdOrigemMercadoria#true##3:0##IdOrigemMercadoria#2#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		public System.Nullable<System.Byte> IdOrigemMercadoria
		{
			get { return _IdOrigemMercadoria; }
			set 
			{ 
				// Setting a value to null when the field holds, say, 2 compares unequal, so null
				// passes through validation and both notifications like any other value.
				if (!Equals(_IdOrigemMercadoria, value))
				{
					// Receives the new value, which may be null, before the field is changed.
					this.ValidateProperty("IdOrigemMercadoria", value);
					this.RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					this.RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}
		
		
		/// <summary>
		/// Required key, like IdOperacao. It is the only property here whose FunctionalPoint text
		/// has a non-empty DefaultValue entry. Its Display Order 6 is also used by
		/// IdNaturezaReceita. Its lookup shares the W_GEO_ENDERECO source with IdMunicipioOrigem,
		/// but its mapping list only pairs the country columns: DescPais, SiglaPais and IdPais.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPais", EmitDefaultValue=true), XmlAttribute, 
		Editable(true), Display(Name="Utilizada no País", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), 
		Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[PAIS_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEndereco];LookUpTitle[Seleção de (Utilizada no País)];LookUpQuery[executeLookUpWGeoEndereco];LookUpFinalize[finalizeLookUpWGeoEndereco];LookUpDisplayColumns[{""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdPais"" : ""Id Pais"", ""Obs"" : ""Observação""}];LookUpColumns[{""DescPais"" : true, ""SiglaPais"" : false, ""IdPais"" : false, ""Obs"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS];IsMeasure[false]"), 
		BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEndereco##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#ObsEndereco[DescPais=DescPais,SiglaPais=SiglaPais,IdPais=IdPais]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS")]
		public System.Int16 IdPais
		{
			get { return _IdPais; }
			set 
			{ 
				// Non-nullable, so an unset entity compares its 0 against the incoming value.
				// Assigning 0 to a new instance is therefore treated as no change.
				if (!Equals(_IdPais, value))
				{
					// As in the other setters, a throw here leaves the field unchanged and raises
					// neither notification.
					this.ValidateProperty("IdPais", value);
					this.RaiseDataMemberChanging("IdPais");
					_IdPais = value;
					// The last step of the setter. Listeners are told of the change only after
					// validation has passed and the new value is stored.
					this.RaiseDataMemberChanged("IdPais");
				}
			}
		}
		
		#endregion

	}
}
