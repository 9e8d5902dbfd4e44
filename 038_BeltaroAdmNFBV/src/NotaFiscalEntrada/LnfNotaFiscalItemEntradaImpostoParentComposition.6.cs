/*
 * Holds part of a tax-line entity for incoming invoice items: three change-tracked value
 * properties, a metadata builder and a set of code-to-name lookups. Each tracked setter acts only
 * on a real change and runs in a fixed order: validate, raise "changing", assign the backing
 * field, raise "changed". CreateMetaDataMaps takes the base class's metadata list and finds or
 * creates the entry for the LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO set. It then appends column maps
 * that pair each Source property name with its Target column and note key and foreign-key roles.
 * Each "Name" property turns a coded value into display text by looking the code's string form up
 * in a dictionary from a Get...Values method, and caches the result in its backing field.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	/// <summary>
/// The 'LnfNotaFiscalItemEntradaImposto' entity representation
/// <br/><br/>
/// <blockquote>
/// <div style="background-color: rgb(161, 199, 229); border: 1px solid; border-radius: 10px; -moz-border-radius: 10px; -webkit-border-radius: 10px;">
/// <div style="padding: 15px; padding-top:0px">
/// <b>Warning: </b>This code is an auto generated code, any code modification will be overwritten in the next build.
/// <br/>
/// Please, use the Customization directive to customize the behavior or representation.
/// <br/>
/// For patterns of code customization, see the patterns reference manual.
/// </div>
/// </div>
/// </blockquote>
/// </summary>
/// <remarks>
/// Base class (EDM name):LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
/// </remarks>
/// <seealso cref="T:Beltaro.Data.Entity">
/// </seealso>
	public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Entity
	{
		#region Class EDM properties
		
		#region IQueryable RelationPropertys

		/// <remarks>
		/// 2.ValorTotalNf - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_TOTAL_NF]
		/// </remarks>
		/// <summary>
		/// (=)Total da Nota Fiscal
		/// </summary>
		/// <remarks>
		/// Field MONEY
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name="ValorTotalNf")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(
			Name = "(=)Total da Nota Fiscal",
			Description = "",
			Order = 31,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF" )]
		public decimal? ValorTotalNf
		{
		    // Returns the backing field as is; nothing is computed or loaded on read.
		    get
		    {
			   return _ValorTotalNf;
		    }
		    set
		    {			   
			   // Lifted nullable comparison: null to null counts as equal and is skipped, but null
			   // to 0 counts as a change, so setting 0 on an unset total raises both
			   // notifications.
			   if (_ValorTotalNf != value)
			   {
					// Validation sees the incoming value before any notification is raised or the
					// field is written, so the old value is still in place while it runs.
					ValidateProperty("ValorTotalNf", value);
					// Raised while the field still holds the old value, so listeners at this point
					// read the previous total.
					RaiseDataMemberChanging("ValorTotalNf");
					_ValorTotalNf = value;
					// Raised only after assignment, so handlers that read ValorTotalNf get the new
					// value.
					RaiseDataMemberChanged("ValorTotalNf");
			   }
		    }
		}

		/// <remarks>
		/// 2.ValorTotalProduto - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[0]
		/// </remarks>
		/// <summary>
		/// (+)Valor Total dos Produtos
		/// </summary>
		/// <remarks>
		/// Field MONEY
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="ValorTotalProduto")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(
			Name = "(+)Valor Total dos Produtos",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "0" )]
		public decimal ValorTotalProduto
		{
		    // Non-nullable, unlike ValorTotalNf, so an unset instance reads as 0 rather than null.
		    get
		    {
			   return _ValorTotalProduto;
		    }
		    set
		    {			   
			   // Decimal equality ignores scale: if the field holds 10.0 and 10.00 is assigned,
			   // they compare equal, no notification fires and the stored scale stays 10.0.
			   if (_ValorTotalProduto != value)
			   {
					// Same order as the other tracked setters: validate, notify changing, assign,
					// notify changed; reordering would let listeners see a value that validation
					// has not yet seen.
					ValidateProperty("ValorTotalProduto", value);
					RaiseDataMemberChanging("ValorTotalProduto");
					_ValorTotalProduto = value;
					RaiseDataMemberChanged("ValorTotalProduto");
			   }
		    }
		}

		/// <remarks>
		/// 2.LxTipoNotaCredito - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LX_TIPO_NOTA_CREDITO]
		/// </remarks>
		/// <summary>
		/// Tipo de Nota de Crédito
		/// </summary>
		/// <remarks>
		/// Field SHORT
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name="LxTipoNotaCredito")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(
			Name = "Tipo de Nota de Crédito",
			Description = "",
			Order = 30,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO" )]
		public short? LxTipoNotaCredito
		{
		    // Plain read of the nullable short code; no domain lookup happens here.
		    get
		    {
			   return _LxTipoNotaCredito;
		    }
		    set
		    {			   
			   // Nullable short comparison: assigning null over a stored code, for example 2,
			   // counts as a change and raises notifications, while repeating the same code does
			   // nothing.
			   if( _LxTipoNotaCredito != value )
			   {
				// Runs on the candidate code before the field changes, matching the order used by
				// the decimal properties.
				ValidateProperty("LxTipoNotaCredito", value);
				RaiseDataMemberChanging("LxTipoNotaCredito");
				_LxTipoNotaCredito = value;
				// Fired after the write, so bound consumers re-reading LxTipoNotaCredito see the
				// new code.
				RaiseDataMemberChanged("LxTipoNotaCredito");
			   }
		    }
		}

		#endregion

		/// <remarks>
		/// Suporte ao programador:
		/// 
		/// Este código foi criado para controlar a entrada de dados no grid de um relacionamento onde não há preenchimento automatico de chave primária 
		/// </remarks>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list so any entries it already holds are kept, and this
			// method only adds to them.
			var result = base.CreateMetaDataMaps();
			// Matches on the qualified set name; if several entries match, only the first is
			// extended, and none yields null.
			var currentItem = result.Where( e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO").FirstOrDefault();
			
			if( currentItem == null )
			{
				// A fresh entry is built with CheckExistence off, bound to the
				// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO entity type and set name, so the maps below
				// always have a target.
				currentItem = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof( Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO ), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" };
				// Appended to the list so the returned result contains the new entry along with
				// the maps added to it afterwards.
				result.Add( currentItem );
			}							
			
			// Each plain column map points at its own set, with IsKey and IsFK both false and
			// NoUpdatable false, so the column stays updatable.
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO", Source="ValorImposto",Target="VALOR_IMPOSTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"} );
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO", Source="AliquotaImposto",Target="ALIQUOTA_IMPOSTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"} );
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO", Source="ValorBaseImposto",Target="VALOR_BASE_IMPOSTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"} );
			// A foreign-key map: IsFK is true and its set and relation name point at LCF_IMPOSTO,
			// not at the item-tax set itself, with an empty TargetKeyName.
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source="IdImposto",Target="ID_IMPOSTO",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO",RelationPropertyName="LCF_IMPOSTO"} );
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source="IndicaImpostoAgregado",Target="INDICA_IMPOSTO_AGREGADO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"} );
			// Same foreign-key shape as the IdImposto map, pointing at the LCF_IMPOSTO_REGRA set
			// for the IdRegra property.
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source="IdRegra",Target="ID_IMPOSTO_REGRA",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA",RelationPropertyName="LCF_IMPOSTO_REGRA"} );
			// The only map in this list flagged IsKey, marking ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
			// as the entity's key column.
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Source="IdNotaFiscalItemEntradaImposto",Target="ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"} );
			// Links each tax line to its parent invoice item through a foreign key into the
			// LNF_NOTA_FISCAL_ITEM_ENTRADA set.
			currentItem.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source="IdNotaFiscalItemEntrada",Target="ID_NOTA_FISCAL_ITEM_ENTRADA",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA"} );

			// Returns the same list it received from the base call, now holding the current entry
			// and its added maps.
			return result;
		}

		#region Get
		/// <summary>
		/// Supplies the code-to-text dictionary that LxFinalidadeEmissaoNfName searches, keyed by
		/// the code's string form.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			// The dictionary comes from LX_FINALIDADE_EMISSAO_NF.GetValues(), so the available
			// names are defined by that domain class.
			return LX_FINALIDADE_EMISSAO_NF.GetValues();
		}

		/// <remarks>
		/// 2.LxFinalidadeEmissaoNfName - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[1]
		/// </remarks>
		/// <summary>
		/// Finalidade de Emissão
		/// </summary>
		/// <remarks>
		/// Field STRING
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="LxFinalidadeEmissaoNfName")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Display(
			Name = "Finalidade de Emissão",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "" )]
		public string LxFinalidadeEmissaoNfName
		{
		    get
		    {
			   // The name is rebuilt on every read; with no code set the cache is reset to an
			   // empty string, not left at an older name.
			   if( LxFinalidadeEmissaoNf.IsNull() )
			   {
				_lxFinalidadeEmissaoNfName = string.Empty;
			   }
			   else
			   {
				// The code is turned to text to serve as the lookup key; for example, if it
				// renders as "1", the entry under "1" is used.
				var value = LxFinalidadeEmissaoNf.ToString();

				var lst = GetLxFinalidadeEmissaoNfValues();
				// ContainsKey guards the indexer, so an unknown code gives an empty string, not a
				// KeyNotFoundException.
				var currentName = lst.ContainsKey(value) ? lst[value] : string.Empty;

				// The guarded assignment leaves the same final value as a plain one; the field
				// ends up equal to currentName either way.
				if( currentName != _lxFinalidadeEmissaoNfName )_lxFinalidadeEmissaoNfName = currentName;
			   }

			   // Returns the freshly derived value, so the result always follows the current code
			   // rather than an earlier set.
			   return _lxFinalidadeEmissaoNfName;
		    }
		    set
		    {
			   // A value stored here only lasts until the next read, when the getter replaces it
			   // with the looked-up name or an empty string.
			   _lxFinalidadeEmissaoNfName = value;
		    }
		}

		/// <summary>
		/// Lookup source for LxIndicadorFormaPgtoName, taken from
		/// LX_INDICADOR_FORMA_PGTO.GetValues().
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			return LX_INDICADOR_FORMA_PGTO.GetValues();
		}

		/// <remarks>
		/// 2.LxIndicadorFormaPgtoName - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[1]
		/// </remarks>
		/// <remarks>
		/// Field STRING
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="LxIndicadorFormaPgtoName")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Display(
			Name = "",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "" )]
		public string LxIndicadorFormaPgtoName
		{
		    get
		    {
			   // A null payment-form code clears the cached name to an empty string before it is
			   // returned.
			   if( LxIndicadorFormaPgto.IsNull() )
			   {
				_lxIndicadorFormaPgtoName = string.Empty;
			   }
			   else
			   {
				// The string form of the payment-form code becomes the dictionary key.
				var value = LxIndicadorFormaPgto.ToString();

				var lst = GetLxIndicadorFormaPgtoValues();
				// A code missing from the dictionary maps to an empty string; no exception escapes
				// the getter.
				var currentName = lst.ContainsKey(value) ? lst[value] : string.Empty;

				if( currentName != _lxIndicadorFormaPgtoName )_lxIndicadorFormaPgtoName = currentName;
			   }

			   return _lxIndicadorFormaPgtoName;
		    }
		    set
		    {
			   // Overwritten on the next get, since the getter always recomputes from
			   // LxIndicadorFormaPgto.
			   _lxIndicadorFormaPgtoName = value;
		    }
		}

		/// <summary>
		/// Provides the presence-indicator dictionary that LxIndicadorPresencaName searches.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return LX_INDICADOR_PRESENCA.GetValues();
		}

		/// <remarks>
		/// 2.LxIndicadorPresencaName - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[1]
		/// </remarks>
		/// <summary>
		/// Indicador de Presença
		/// </summary>
		/// <remarks>
		/// Field STRING
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="LxIndicadorPresencaName")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Display(
			Name = "Indicador de Presença",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "" )]
		public string LxIndicadorPresencaName
		{
		    get
		    {
			   // The same pattern as the other name properties: a null code yields an empty
			   // string.
			   if( LxIndicadorPresenca.IsNull() )
			   {
				_lxIndicadorPresencaName = string.Empty;
			   }
			   else
			   {
				// Turns the presence code into text so it can match the dictionary's string keys.
				var value = LxIndicadorPresenca.ToString();

				var lst = GetLxIndicadorPresencaValues();
				// An absent key results in an empty name instead of a thrown lookup error.
				var currentName = lst.ContainsKey(value) ? lst[value] : string.Empty;

				if( currentName != _lxIndicadorPresencaName )_lxIndicadorPresencaName = currentName;
			   }

			   return _lxIndicadorPresencaName;
		    }
		    set
		    {
			   // Holds the value only until the next read recomputes it from LxIndicadorPresenca.
			   _lxIndicadorPresencaName = value;
		    }
		}

		/// <summary>
		/// Returns the freight-mode dictionary from LX_MODALIDADE_FRETE.GetValues() for
		/// LxModalidadeFreteName.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return LX_MODALIDADE_FRETE.GetValues();
		}

		/// <remarks>
		/// 2.LxModalidadeFreteName - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[1]
		/// </remarks>
		/// <summary>
		/// Modalidade de Frete
		/// </summary>
		/// <remarks>
		/// Field STRING
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="LxModalidadeFreteName")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Display(
			Name = "Modalidade de Frete",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "" )]
		public string LxModalidadeFreteName
		{
		    get
		    {
			   // With no freight code set, the cached name becomes an empty string.
			   if( LxModalidadeFrete.IsNull() )
			   {
				_lxModalidadeFreteName = string.Empty;
			   }
			   else
			   {
				// The code's string form is the key; the dictionary's keys must use the same text
				// form for a match.
				var value = LxModalidadeFrete.ToString();

				var lst = GetLxModalidadeFreteValues();
				// An unknown freight code resolves to an empty string.
				var currentName = lst.ContainsKey(value) ? lst[value] : string.Empty;

				if( currentName != _lxModalidadeFreteName )_lxModalidadeFreteName = currentName;
			   }

			   return _lxModalidadeFreteName;
		    }
		    set
		    {
			   // Replaced by the derived name whenever the getter runs.
			   _lxModalidadeFreteName = value;
		    }
		}

		/// <summary>
		/// Returns the invoice-origin dictionary from LX_ORIGEM_NF.GetValues() used by
		/// LxOrigemNfName.
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
		{
			return LX_ORIGEM_NF.GetValues();
		}

		/// <remarks>
		/// 2.LxOrigemNfName - LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO[1]
		/// </remarks>
		/// <summary>
		/// Origem Nota Fiscal
		/// </summary>
		/// <remarks>
		/// Field STRING
		/// </remarks>
		[global::System.Xml.Serialization.XmlAttribute]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="LxOrigemNfName")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Display(
			Name = "Origem Nota Fiscal",
			Description = "",
			Order = 0,
			ResourceType = null,
			GroupName = "",
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
		IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "" )]
		public string LxOrigemNfName
		{
		    get
		    {
			   // A null origin code resets the cached name to an empty string.
			   if( LxOrigemNf.IsNull() )
			   {
				_lxOrigemNfName = string.Empty;
			   }
			   else
			   {
				// Converts the origin code to the text form used as the dictionary key.
				var value = LxOrigemNf.ToString();

				var lst = GetLxOrigemNfValues();
				// A code with no dictionary entry yields an empty name, not an exception.
				var currentName = lst.ContainsKey(value) ? lst[value] : string.Empty;

				if( currentName != _lxOrigemNfName )_lxOrigemNfName = currentName;
			   }

			   return _lxOrigemNfName;
		    }
		    set
		    {
			   // Only kept until the next read, which rebuilds the name from LxOrigemNf.
			   _lxOrigemNfName = value;
		    }
		}

		/// <summary>
		/// Returns the NF-e status dictionary straight from LX_STATUS_NFE.GetValues(), with no
		/// lookup or caching added here.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			return LX_STATUS_NFE.GetValues();
		}

		#endregion
		
		#endregion

	}
}
