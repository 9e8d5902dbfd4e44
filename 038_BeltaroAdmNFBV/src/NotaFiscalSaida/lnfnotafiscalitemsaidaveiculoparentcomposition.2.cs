/*
 * Turns coded domain values into display text and builds the persistence metadata for a vehicle
 * item of an outgoing invoice. Four string properties (finalidade de emissão, forma de pagamento,
 * intermediador, presença) each read their coded property and convert it with ToString(). They
 * look that key up in a dictionary from the matching class in Beltaro.Adm.NF.BV.Domains and keep
 * the result in a backing field. LX_MODALIDADE_FRETE has only a dictionary accessor and no label
 * property. CreateMetaDataMaps extends the base metadata list: it finds or creates the entry for
 * the LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO set and appends one property map per column, so it must
 * run after the base override has produced its list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class LnfNotaFiscalItemSaidaVeiculoParentComposition : Beltaro.Data.Entity 		
	{
		#region public sets

		#region [GET LX_FINALIDADE_EMISSAO_NF]

		/// <summary>
		/// Hands back the code-to-text dictionary of the LX_FINALIDADE_EMISSAO_NF domain;
		/// LxFinalidadeEmissaoNfName calls it on every read, so the entity itself never holds the
		/// dictionary.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
		/// <summary>
		/// Campo de exibição para lookup para atributo LX_FINALIDADE_EMISSAO_NF @param:XDomainCacheLookup,Beltaro.Adm.NF.BV.Domains,LX_FINALIDADE_EMISSAO_NF,LX_FINALIDADE_EMISSAO_NF
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false , LookUpInfo = "" , EdmKey = "" )]
		public System.String LxFinalidadeEmissaoNfName
		{
			// The label is recomputed on every read rather than trusted from the backing field, so
			// it always follows the current value of LxFinalidadeEmissaoNf.
			get
			{
				// A null code clears the backing field to an empty string, so a null code always
				// yields "" and never a stale label.
				if(this.LxFinalidadeEmissaoNf.IsNull())
				{
					_lxFinalidadeEmissaoNfName = string.Empty;
				}
				else
				{
					// The dictionary is keyed by the code's ToString() text, so keys must match
					// that formatting exactly; for example, a code of 1 becomes the key "1", and
					// any other spelling of it finds nothing.
					string domainValue = this.LxFinalidadeEmissaoNf.ToString();
					Dictionary<string, string> domainValues = this.GetLxFinalidadeEmissaoNfValues();
					// ContainsKey guards the indexer, so a code missing from the domain yields an
					// empty string instead of a KeyNotFoundException; an empty dictionary behaves
					// the same way.
					string calculatedString = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
					// The field is assigned only when the text differs, but after this step it
					// holds calculatedString in every case.
					if(calculatedString != this._lxFinalidadeEmissaoNfName)
						this._lxFinalidadeEmissaoNfName = calculatedString;
				}
				// Whichever branch ran, the returned text is the one just computed; nothing set
				// earlier through the setter survives a read.
				return this._lxFinalidadeEmissaoNfName;
			}
			// The setter only fills the backing field, which the next get overwrites. Its
			// practical use is letting serializers driven by the DataMember and XmlAttribute
			// markers assign the value.
			set
			{
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		#endregion

		#region [GET LX_INDICADOR_FORMA_PGTO]

		/// <summary>
		/// Supplies the LX_INDICADOR_FORMA_PGTO code-to-text dictionary used by
		/// LxIndicadorFormaPgtoName on every read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}
		/// <summary>
		/// Campo de exibição para lookup para atributo LX_INDICADOR_FORMA_PGTO @param:XDomainCacheLookup,Beltaro.Adm.NF.BV.Domains,LX_INDICADOR_FORMA_PGTO,LX_INDICADOR_FORMA_PGTO
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false , LookUpInfo = "" , EdmKey = "" )]
		public System.String LxIndicadorFormaPgtoName
		{
			// Follows the same lookup as LxFinalidadeEmissaoNfName, but starts from
			// LxIndicadorFormaPgto: a null code gives "", and otherwise the code's string form is
			// the dictionary key.
			get
			{
				// The null check runs first so that ToString() is never called on an absent code.
				if(this.LxIndicadorFormaPgto.IsNull())
				{
					_lxIndicadorFormaPgtoName = string.Empty;
				}
				else
				{
					// The key is the code's ToString() text, so it must match the domain
					// dictionary's keys character for character.
					string domainValue = this.LxIndicadorFormaPgto.ToString();
					Dictionary<string, string> domainValues = this.GetLxIndicadorFormaPgtoValues();
					// An unknown code maps to an empty string rather than throwing.
					string calculatedString = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
					// After this step the field always equals the looked-up text; the comparison
					// only skips a redundant assignment.
					if(calculatedString != this._lxIndicadorFormaPgtoName)
						this._lxIndicadorFormaPgtoName = calculatedString;
				}
				// The value returned is the fresh lookup result, not anything stored by the
				// setter.
				return this._lxIndicadorFormaPgtoName;
			}
			// Values assigned here last only until the next read recomputes the label from
			// LxIndicadorFormaPgto.
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}
		#endregion

		#region [GET LX_INDICADOR_INTERMEDIADOR]

		/// <summary>
		/// Supplies the LX_INDICADOR_INTERMEDIADOR dictionary that LxIndicadorIntermediadorName
		/// searches on each read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		/// <summary>
		/// Campo de exibição para lookup para atributo LX_INDICADOR_INTERMEDIADOR @param:XDomainCacheLookup,Beltaro.Adm.NF.BV.Domains,LX_INDICADOR_INTERMEDIADOR,LX_INDICADOR_INTERMEDIADOR
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Indicador Intermediador", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false , LookUpInfo = "" , EdmKey = "" )]
		public System.String LxIndicadorIntermediadorName
		{
			// Uses the same pattern again with LxIndicadorIntermediador as the source: a null code
			// gives "", a known code gives its text, and an unknown code gives "".
			get
			{
				// Clearing the field on a null code keeps an earlier label from leaking into the
				// result.
				if(this.LxIndicadorIntermediador.IsNull())
				{
					_lxIndicadorIntermediadorName = string.Empty;
				}
				else
				{
					// The code's string form is the lookup key.
					string domainValue = this.LxIndicadorIntermediador.ToString();
					Dictionary<string, string> domainValues = this.GetLxIndicadorIntermediadorValues();
					// The ContainsKey guard turns a missing key into an empty string.
					string calculatedString = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
					// Once this runs, the backing field always holds the freshly computed text.
					if(calculatedString != this._lxIndicadorIntermediadorName)
						this._lxIndicadorIntermediadorName = calculatedString;
				}
				// Returns the text computed in this call.
				return this._lxIndicadorIntermediadorName;
			}
			// The stored value is replaced on the next get whether or not the code is null.
			set
			{
				_lxIndicadorIntermediadorName = value;
			}
		}
		#endregion

		#region [GET LX_INDICADOR_PRESENCA]

		/// <summary>
		/// Supplies the LX_INDICADOR_PRESENCA dictionary that LxIndicadorPresencaName searches on
		/// each read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}
		/// <summary>
		/// Campo de exibição para lookup para atributo LX_INDICADOR_PRESENCA @param:XDomainCacheLookup,Beltaro.Adm.NF.BV.Domains,LX_INDICADOR_PRESENCA,LX_INDICADOR_PRESENCA
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false , LookUpInfo = "" , EdmKey = "" )]
		public System.String LxIndicadorPresencaName
		{
			// Uses the same lookup with LxIndicadorPresenca as the source; the label is rebuilt on
			// each read from the current code.
			get
			{
				// A null presence code yields an empty label.
				if(this.LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					// The key is LxIndicadorPresenca.ToString(), which must match a key in the
					// domain dictionary.
					string domainValue = this.LxIndicadorPresenca.ToString();
					Dictionary<string, string> domainValues = this.GetLxIndicadorPresencaValues();
					// A code missing from the dictionary gives an empty string, not an exception.
					string calculatedString = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
					// The field ends up equal to calculatedString either way.
					if(calculatedString != this._lxIndicadorPresencaName)
						this._lxIndicadorPresencaName = calculatedString;
				}
				// Returns the text computed in this call.
				return this._lxIndicadorPresencaName;
			}
			// A value set here is overwritten by the next read.
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}
		#endregion

		#region [GET LX_MODALIDADE_FRETE]

		/// <summary>
		/// Only the LX_MODALIDADE_FRETE dictionary is exposed here; no label property calls it, so
		/// callers must do their own lookup.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
		}
		#endregion
		#endregion

		#region Metadata Mappings
		/// <summary>
		/// Extends the base metadata list with the column mappings for the vehicle item set and
		/// returns that same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData mappingMetaData;
			// The base mappings are fetched first so this override only adds to them; any entry
			// the base already made for the vehicle set is reused below rather than duplicated.
			List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();

			#region LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO
			// The entry is found by its qualified set name; FirstOrDefault yields null when the
			// base list has none.
			mappingMetaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO").FirstOrDefault();
			if (mappingMetaData == null)
			{
				// When no entry exists, one is created for the LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO
				// type and added to the list, so the property maps below always have a target.
				mappingMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" };
				metaDatas.Add(mappingMetaData);
			}
			// Each map pairs an entity property (Source) with a column (Target) and is appended
			// without any check. If the entry found above already held a map for a column, the
			// list ends up with two. Every map before the last is a plain, updatable, non-key
			// column.
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COR", Source = "Cor", Target = "COR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI", Source = "Chassi", Target = "CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DESC_COR", Source = "DescCor", Target = "DESC_COR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.POTENCIA", Source = "Potencia", Target = "POTENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO", Source = "AnoModelo", Target = "ANO_MODELO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS", Source = "Cilindradas", Target = "CILINDRADAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_MOTOR", Source = "NumeroMotor", Target = "NUMERO_MOTOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_PINTURA", Source = "TipoPintura", Target = "TIPO_PINTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_VEICULO", Source = "TipoVeiculo", Target = "TIPO_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_OPERACAO", Source = "TipoOperacao", Target = "TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO", Source = "AnoFabricacao", Target = "ANO_FABRICACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_BRUTO_TON", Source = "PesoBrutoTon", Target = "PESO_BRUTO_TON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_RESTRICAO", Source = "TipoRestricao", Target = "TIPO_RESTRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI", Source = "CondicaoChassi", Target = "CONDICAO_CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DISTANCIA_EIXOS", Source = "DistanciaEixos", Target = "DISTANCIA_EIXOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ESPECIE_VEICULO", Source = "EspecieVeiculo", Target = "ESPECIE_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN", Source = "CodCorDenatran", Target = "COD_COR_DENATRAN", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO", Source = "CodMarcaModelo", Target = "COD_MARCA_MODELO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_VEICULO", Source = "CondicaoVeiculo", Target = "CONDICAO_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_LIQUIDO_TON", Source = "PesoLiquidoTon", Target = "PESO_LIQUIDO_TON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_COMBUSTIVEL", Source = "TipoCombustivel", Target = "TIPO_COMBUSTIVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO", Source = "CapacidadeTracao", Target = "CAPACIDADE_TRACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO", Source = "CapacidadeLotacao", Target = "CAPACIDADE_LOTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_SERIE_CHASSI", Source = "NumeroSerieChassi", Target = "NUMERO_SERIE_CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO" });
			// This is the only map marked IsKey and IsFK, and the only one with TargetKeyName. Its
			// three-part EdmKey and its QualifiedEntitySetName point at the
			// LNF_NOTA_FISCAL_ITEM_SAIDA set through IdNotaFiscalItemSaida, yet it is stored in
			// the vehicle entry's PropertiesMap.
			mappingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "ID_NOTA_FISCAL_ITEM_SAIDA", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
			#endregion

			// The returned list is the one built by the base call, now holding the vehicle entry
			// with its appended maps.
			return metaDatas;
		}
		#endregion
	}
}
