/*
 * Holds a set of decimal amounts and several code-to-label properties for one entity, and
 * registers how its properties map to stored columns. Each amount setter does nothing when the new
 * value equals the old one. Otherwise it validates, raises a changing notification, stores the
 * value and raises a changed notification, in that order. CreateMetaDataMaps extends the base
 * class's list with one entry for the LNF_NOTA_FISCAL_OBS_FISCO_CONT set, adding five column maps
 * and one foreign-key map to the LNF_NOTA_FISCAL_SAIDA set. Each ...Name getter looks up its
 * code's string form in the dictionary from the matching Get...Values method, falls back to an
 * empty string, and rewrites its backing field on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{    
	public partial class LnfNotaFiscalObsFiscoContParentComposition : Beltaro.Data.Entity
	{
		#region Properties
		
		///<summary>
		/// ValorSeguro (Decimal) property with validation.
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorSeguro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Seguro", Description = "", Order = 30, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
		public System.Nullable<decimal> ValorSeguro 
		{
			// Returns the backing field directly with no default substituted, so a null stays null
			// for callers.
			get { return _ValorSeguro; }
			set 
			{ 
				// The lifted != on nullable decimals treats two nulls as equal and null against
				// any number as different: setting null over null does nothing, while setting 0
				// over null runs the full sequence below.
				if (_ValorSeguro != value)
				{
					// Always validate new value
					ValidateProperty("ValorSeguro", value);
					// Validation has already run here; raising the changing notification before
					// the write lets its listeners still read the old amount in the field.
					RaiseDataMemberChanging("ValorSeguro");
					// Written only after validation and the changing notification; moving this
					// line earlier would make changing listeners see the new amount instead of the
					// old one.
					_ValorSeguro = value;
					// Raised after the write so handlers observe the new amount; it is skipped
					// entirely when the equality check found no change.
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
		
		///<summary>
		/// ValorTotal (Decimal) property with validation.
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
		public System.Nullable<decimal> ValorTotal 
		{
			// Returns exactly what the setter stored; nothing here rounds to the two decimal
			// places declared in the attribute metadata.
			get { return _ValorTotal; }
			set 
			{ 
				// Example: stored 10.5 and new value 10.5 means no validation and no
				// notifications; new value null means the sequence runs and the field becomes
				// null.
				if (_ValorTotal != value)
				{
					// Always validate new value
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					// Same order as the other amounts: validate, changing notification, write,
					// changed notification.
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		
		///<summary>
		/// ValorTotalNf (Decimal) property with validation.
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalNf", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "(=) Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
		public System.Nullable<decimal> ValorTotalNf 
		{
			// Same getter and setter logic as the other nullable amounts; only the attribute
			// metadata, such as the display format string, differs.
			get { return _ValorTotalNf; }
			set 
			{ 
				// Decimal equality compares numeric value and ignores scale, so assigning 100.00
				// over a stored 100.0 is ignored and the field keeps the scale it already had.
				if (_ValorTotalNf != value)
				{
					// Always validate new value
					ValidateProperty("ValorTotalNf", value);
					RaiseDataMemberChanging("ValorTotalNf");
					_ValorTotalNf = value;
					RaiseDataMemberChanged("ValorTotalNf");
				}
			}
		}
		
		///<summary>
		/// ValorTotalProd (Decimal) property with validation.
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorTotalProd", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "(+) Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
		public decimal ValorTotalProd 
		{
			// Non-nullable, unlike the other amounts, so it cannot hold an empty value; 0 is the
			// nearest this type allows.
			get { return _ValorTotalProd; }
			set 
			{ 
				// Plain decimal comparison with no null case: setting 0 on a field already holding
				// 0 skips validation and both notifications.
				if (_ValorTotalProd != value)
				{
					// Always validate new value
					ValidateProperty("ValorTotalProd", value);
					RaiseDataMemberChanging("ValorTotalProd");
					_ValorTotalProd = value;
					// Listeners of this changed notification fire only when the numeric value
					// actually differed.
					RaiseDataMemberChanged("ValorTotalProd");
				}
			}
		}
		#endregion Properties
		
		/// <summary>
		/// Create meta data maps for the entities.
		/// </summary>
		/// <returns>List of meta data for entities.</returns>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list so any maps it already holds are kept; the code
			// below adds to that list rather than replacing it.
			var maps = base.CreateMetaDataMaps();
			// Exact, case-sensitive string comparison on the set name; FirstOrDefault gives null
			// when nothing matches and the first entry when several do.
			Beltaro.Data.EdmEntityMetaData mapLnfNotaFiscalObsFiscoCont = maps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT").FirstOrDefault();
			// A new entry is created only when the base list had none, so the property maps below
			// are appended to a single entry for this set.
			if (mapLnfNotaFiscalObsFiscoCont == null)
			{
				// The set name here must equal the string searched for above, or later searches
				// for this set would not find the entry created here.
				mapLnfNotaFiscalObsFiscoCont = new Beltaro.Data.EdmEntityMetaData
					{
					    CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_OBS_FISCO_CONT),
						QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT",
						};
				// Added to the list being returned, so callers see the entry even though the base
				// class returned the list without it.
				maps.Add(mapLnfNotaFiscalObsFiscoCont);
			}
			
			// Each map pairs a property name (Source) with a column name (Target) under an EdmKey
			// of the form table.column; this and the next three maps are all updatable and are
			// neither key nor foreign key.
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO", Source="XCampo", Target="X_CAMPO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName="LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
							
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO", Source="XTexto", Target="X_TEXTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName="LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
							
			// Maps the stored code LxTipoObsFiscoCont; the label property LxTipoObsFiscoContName
			// further down is computed from it and gets no map of its own.
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source="LxTipoObsFiscoCont", Target="LX_TIPO_OBS_FISCO_CONT", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName="LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
							
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA", Source="IndicaNotaFiscalSaida", Target="INDICA_NOTA_FISCAL_SAIDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName="LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
							
			// The only map here with IsKey true; it identifies the row of this set, and
			// TargetKeyName is left empty.
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT", Source="IdNotaFiscalObsFiscoCont", Target="ID_NOTA_FISCAL_OBS_FISCO_CONT", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName="LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
							
			// The single foreign-key map: its EdmKey has three parts, and its set name and
			// relation name point at LNF_NOTA_FISCAL_SAIDA, even though it is added to this
			// entity's PropertiesMap.
			mapLnfNotaFiscalObsFiscoCont.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
							{ EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source="IdNotaFiscalSaida", Target="ID_NOTA_FISCAL_SAIDA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName="LNF_NOTA_FISCAL_SAIDA" });
							
			// Returns the same list instance the base call produced, now holding either the newly
			// added entry or the existing entry with six more property maps.
			return maps;				
		}
		
		#region LX_TIPO_OBS_FISCO_CONT
		/// <summary>
		/// Delegates to the domain class for the LxTipoObsFiscoCont codes; the getter below calls
		/// this on every read where the code is not null.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoObsFiscoContValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT.GetValues();
		}
		
		/// <summary>
		/// Marked not editable and computed from LxTipoObsFiscoCont; the setter stores into the
		/// backing field, but every getter read overwrites that field, so an assigned value is
		/// never returned.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoObsFiscoContName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Tipo Observação", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxTipoObsFiscoContName
		{		
			get
			{
				// A null code yields an empty label without calling the domain method at all.
				if(LxTipoObsFiscoCont.IsNull())
					_lxTipoObsFiscoContName = String.Empty;
				else
				{
				    // The domain dictionary is keyed by strings, so the code is looked up by its
				    // ToString form; a code whose string form is "2" is looked up under the key
				    // "2".
				    String key = LxTipoObsFiscoCont.ToString();
				    Dictionary<string, string> domain = GetLxTipoObsFiscoContValues();
				    // ContainsKey guards the indexer, which would throw KeyNotFoundException for
				    // an unknown code; an unknown code yields an empty label instead.
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    // Assigning only on difference leaves the same end state as assigning always:
				    // the field equals calculatedValue either way.
				    if (calculatedValue != _lxTipoObsFiscoContName)	
				        _lxTipoObsFiscoContName = calculatedValue;
				        }
				    
				// Returns the label just derived from the current code, so a change to
				// LxTipoObsFiscoCont shows up on the very next read.
				return _lxTipoObsFiscoContName;
			}
			set 
			{ 
				// Only stored; the next getter read replaces it with the label derived from the
				// code.
				_lxTipoObsFiscoContName = value; 
			}
		}
		#endregion
		
		#region LX_FINALIDADE_EMISSAO_NF
		/// <summary>
		/// Same delegation for LxFinalidadeEmissaoNf codes; each call asks the domain class again,
		/// so a label read reflects what GetValues returns at that moment.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxFinalidadeEmissaoNfName
		{		
			get
			{
				// Trace: null code gives an empty label; a code with a domain entry gives that
				// entry's text; a code missing from the domain also gives an empty label, so an
				// empty result does not distinguish a null code from an unknown one.
				if(LxFinalidadeEmissaoNf.IsNull())
					_lxFinalidadeEmissaoNfName = String.Empty;
				else
				{
				    String key = LxFinalidadeEmissaoNf.ToString();
				    Dictionary<string, string> domain = GetLxFinalidadeEmissaoNfValues();
				    // One lookup per read; nothing in this class keeps the dictionary between
				    // reads.
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxFinalidadeEmissaoNfName)	
				        _lxFinalidadeEmissaoNfName = calculatedValue;
				        }
				    
				return _lxFinalidadeEmissaoNfName;
			}
			set 
			{ 
				// Overwritten on the next read, like the other label setters.
				_lxFinalidadeEmissaoNfName = value; 
			}
		}
		#endregion
		
		#region LX_INDICADOR_FORMA_PGTO
		/// <summary>
		/// Domain source for LxIndicadorFormaPgto; the label getter below reads it once per access
		/// whenever the code is set.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxIndicadorFormaPgtoName
		{		
			get
			{
				// The null check comes first so that ToString below is only reached with a
				// non-null code.
				if(LxIndicadorFormaPgto.IsNull())
					_lxIndicadorFormaPgtoName = String.Empty;
				else
				{
				    String key = LxIndicadorFormaPgto.ToString();
				    Dictionary<string, string> domain = GetLxIndicadorFormaPgtoValues();
				    // A missing key gives an empty string rather than an exception.
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxIndicadorFormaPgtoName)	
				        _lxIndicadorFormaPgtoName = calculatedValue;
				        }
				    
				// Always returns the value assigned in one of the two branches above during this
				// same read.
				return _lxIndicadorFormaPgtoName;
			}
			set 
			{ 
				_lxIndicadorFormaPgtoName = value; 
			}
		}
		#endregion
		
		#region LX_INDICADOR_INTERMEDIADOR
		/// <summary>
		/// Domain source for LxIndicadorIntermediador codes, read by the label getter below.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Indicador Intermediador", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxIndicadorIntermediadorName
		{		
			get
			{
				// Same three outcomes as the other labels: empty for a null code, the domain text
				// for a known code, empty for an unknown code.
				if(LxIndicadorIntermediador.IsNull())
					_lxIndicadorIntermediadorName = String.Empty;
				else
				{
				    String key = LxIndicadorIntermediador.ToString();
				    Dictionary<string, string> domain = GetLxIndicadorIntermediadorValues();
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxIndicadorIntermediadorName)	
				        _lxIndicadorIntermediadorName = calculatedValue;
				        }
				    
				// The backing field ends up equal to the returned label after every read.
				return _lxIndicadorIntermediadorName;
			}
			set 
			{ 
				_lxIndicadorIntermediadorName = value; 
			}
		}
		#endregion
		
		#region LX_INDICADOR_PRESENCA
		/// <summary>
		/// Domain source for LxIndicadorPresenca codes, read by the label getter below.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxIndicadorPresencaName
		{		
			get
			{
				if(LxIndicadorPresenca.IsNull())
					_lxIndicadorPresencaName = String.Empty;
				else
				{
				    String key = LxIndicadorPresenca.ToString();
				    Dictionary<string, string> domain = GetLxIndicadorPresencaValues();
				    // The label comes from the current domain dictionary, so a code stored earlier
				    // but no longer present in it reads as empty.
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxIndicadorPresencaName)	
				        _lxIndicadorPresencaName = calculatedValue;
				        }
				    
				return _lxIndicadorPresencaName;
			}
			set 
			{ 
				// A value set here survives only until the next read.
				_lxIndicadorPresencaName = value; 
			}
		}
		#endregion
		
		#region LX_MODALIDADE_FRETE
		/// <summary>
		/// Domain source for LxModalidadeFrete codes, read by the label getter below.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxModalidadeFreteName
		{		
			get
			{
				// An empty label is returned without a lookup when the code is null.
				if(LxModalidadeFrete.IsNull())
					_lxModalidadeFreteName = String.Empty;
				else
				{
				    String key = LxModalidadeFrete.ToString();
				    Dictionary<string, string> domain = GetLxModalidadeFreteValues();
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxModalidadeFreteName)	
				        _lxModalidadeFreteName = calculatedValue;
				        }
				    
				// Recomputed on each access, so the getter costs one domain call per read while
				// the code is set.
				return _lxModalidadeFreteName;
			}
			set 
			{ 
				_lxModalidadeFreteName = value; 
			}
		}
		#endregion
		
		#region LX_ORIGEM_NF
		/// <summary>
		/// Domain source for LxOrigemNf codes, read by the label getter below.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxOrigemNfValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxOrigemNfName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Origem da Nota Fiscal", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxOrigemNfName
		{		
			get
			{
				if(LxOrigemNf.IsNull())
					_lxOrigemNfName = String.Empty;
				else
				{
				    String key = LxOrigemNf.ToString();
				    Dictionary<string, string> domain = GetLxOrigemNfValues();
				    // The key is the code's ToString form; if the domain uses a different string
				    // form for the same code, the lookup misses and the label is empty.
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxOrigemNfName)	
				        _lxOrigemNfName = calculatedValue;
				        }
				    
				return _lxOrigemNfName;
			}
			set 
			{ 
				// Replaced by the computed label on the next read.
				_lxOrigemNfName = value; 
			}
		}
		#endregion
		
		#region LX_STATUS_NFE
		/// <summary>
		/// Domain source for LxStatusNfe codes, read by the last label getter in this class.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
		public string LxStatusNfeName
		{		
			get
			{
				// Follows the same null, known-code and unknown-code branches as every other label
				// property here.
				if(LxStatusNfe.IsNull())
					_lxStatusNfeName = String.Empty;
				else
				{
				    String key = LxStatusNfe.ToString();
				    Dictionary<string, string> domain = GetLxStatusNfeValues();
				    string calculatedValue = domain.ContainsKey(key) ? domain[key] : string.Empty;				
				    if (calculatedValue != _lxStatusNfeName)	
				        _lxStatusNfeName = calculatedValue;
				        }
				    
				// Returns the label for the current LxStatusNfe code, after storing it in the
				// backing field.
				return _lxStatusNfeName;
			}
			set 
			{ 
				// Only stored; the getter above never returns this value unchanged, because both
				// of its branches reassign the field first.
				_lxStatusNfeName = value; 
			}
		}
		#endregion
		
	}
}
