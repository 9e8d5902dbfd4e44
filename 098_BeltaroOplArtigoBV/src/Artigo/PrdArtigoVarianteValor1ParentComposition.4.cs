/*
 * Extends an entity with a change-notifying nullable decimal Largura, a metadata map that ties its
 * properties to columns of the PRD_ARTIGO_VARIANTE_VALOR set and related sets, media syncing
 * driven by a comma-separated GUID list, and three read-mostly labels for stored domain codes.
 * CreateMetaDataMaps builds on the base list, finding or creating the entry for
 * PRD_ARTIGO_VARIANTE_VALOR and appending property maps to it. SaveMedia picks what to send to
 * MediaHelper from the domain operation it is given. Each label getter looks up the current code
 * in its domain dictionary on every read, so the labels follow the codes rather than holding
 * values of their own.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Opl.Artigo.BV.Domains;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;


namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Parent Composition
	
	public partial class PrdArtigoVarianteValor1ParentComposition : Entity
	{
		#region Constructor
		public PrdArtigoVarianteValor1ParentComposition()
		{

		}
		#endregion //Constructor
		
		#region Properties

		/// <summary>
		/// Largura
		/// </summary>
		[DataMember(Name="Largura",EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[EditableAttribute(true)]
		[Display(Name="Largura",Description="",Order=17,AutoGenerateField = true,GroupName="",ResourceType=null)]
		public System.Nullable<decimal> Largura
		{
			get 
			{
				return _Largura;
			}
			set
			{
				// Decimal equality compares numeric value, so assigning 1.500 while 1.5 is held
				// counts as no change and raises no notifications; null compared with null is also
				// equal.
				if (
					_Largura != value)
				{
					 
					// Validation runs before anything changes, then the changing event, the write
					// and the changed event, so listeners see the old value on changing and the
					// new one on changed.
					ValidateProperty("Largura", value);
					RaiseDataMemberChanging("Largura");
					_Largura = value;
					RaiseDataMemberChanged("Largura");
				}
			}
		}

        			
		#endregion //Properties

        #region Mapping


        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is kept and extended, so maps added by the base class are returned
			// along with the ones added here.
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			
			EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").
			FirstOrDefault();
			
			
			// The entry is created only when the base list has none for this set; it is added to
			// the list before the property maps so that everything appended below ends up in the
			// returned list.
			if (map == null) 
			{

				map = new EdmEntityMetaData
					{
						CheckExistence = true,
						EdmEntityType = typeof(PRD_ARTIGO_VARIANTE_VALOR),
						QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
					};
					maps.Add(map);
			}
			
			// Label maps to the plain LABEL column of the host set: not a key, not a foreign key
			// and updatable.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
					EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL",
					Source = "Label",
					Target = "LABEL",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
					RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"
							
					
				});
			
			// IdArtigo is a foreign key whose target set is PRD_ARTIGO, so its
			// QualifiedEntitySetName and RelationPropertyName point there rather than at the host
			// set.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
					EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO",
					Source = "IdArtigo",
					Target = "ID_ARTIGO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
					RelationPropertyName = "PRD_ARTIGO"
							
					
				});

			// Of the five maps added here, this is the only one with IsKey set, making
			// IdPrdVarianteValor the key of PRD_ARTIGO_VARIANTE_VALOR in this map.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
					EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR",
					Source = "IdPrdVarianteValor",
					Target = "ID_PRD_VARIANTE_VALOR",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
					RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"
							
					
				});
			
			// IdAtributo links to the TCS_ATRIBUTO set as a foreign key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
					EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO",
					Source = "IdAtributo",
					Target = "ID_ATRIBUTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
					RelationPropertyName = "TCS_ATRIBUTO"
							
					
				});
			
			// IdAtributoDefinicao links to the TCS_ATRIBUTO_DEFINICAO set as a foreign key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
					EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
					Source = "IdAtributoDefinicao",
					Target = "ID_ATRIBUTO_DEFINICAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
					RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"
							
					
				});
			

            return maps;
			
		}
			#endregion
			#region "Process Media"
		
        /// <summary>
        /// Holds media ids as GUID text separated by commas, which SaveMedia splits and parses.
        /// </summary>
        [DataMember()]
        public string TableMedia { get; set; }
		/// <summary>
        /// Método para o processamento da media
		/// </summary>
		public void SaveMedia(DomainOperation operation)
        {
			// Insert or Update with an empty TableMedia skips this branch and also fails the
			// Delete test below, so nothing is synced. Empty entries are dropped, so "a,,b" yields
			// two ids, while any entry that is not GUID text makes new Guid throw a
			// FormatException.
			if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update)) 
			{
				MediaHelper.SyncMedia
				(
				    "PRD_ARTIGO_VARIANTE_VALOR", 
					IdPrdVarianteValor, 
					null, 
					TableMedia.Split(new[] { ',' } , StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList()
				);
			}
            else if (operation == DomainOperation.Delete) 
			{
				// On Delete, TableMedia is ignored and a one-element list holding Guid.Empty is
				// sent for this record's id.
				MediaHelper.SyncMedia
				(
                    "PRD_ARTIGO_VARIANTE_VALOR",
					IdPrdVarianteValor,
					null,
					new List<Guid> { Guid.Empty }
				);
			}
		}

		#endregion
		
		#region Método para retornar os dominios referentes dessa entidade 

        /// <summary>
        /// Método que retorna os valores das opções do domínio LX_CODIGO_ITEM_FISCAL
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            // Forwards to the domain type; the LxCodigoItemFiscalName getter calls this on every
            // read.
            return LX_CODIGO_ITEM_FISCAL.GetValues();
        }
		
		/// <value>Apresenta o nome da opção que esta armazenada fisicamente em <see cref="LxCodigoItemFiscal"/></value>
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name="LxCodigoItemFiscalName",EmitDefaultValue=true)]
		[Display(Name="Geração do Item Fiscal",Description="",Order=0,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxCodigoItemFiscalName
		{
			get 
			{
	
				// When IsNull reports no code, the label is empty; otherwise the code's ToString
				// text is the dictionary key, so code 3 finds the entry under "3" and a code
				// missing from the dictionary gives an empty string.
				if(LxCodigoItemFiscal.IsNull())
					_lxCodigoItemFiscalName = string.Empty;
				else				
				{
					string selectedRowName = LxCodigoItemFiscal.ToString();
					var options = GetLxCodigoItemFiscalValues();
					var selectedValue = options.ContainsKey(selectedRowName) ? options[selectedRowName] : string.Empty;

					// After this line the field always equals the looked-up label, so every read
					// overwrites whatever the setter stored.
					if(selectedValue != _lxCodigoItemFiscalName) _lxCodigoItemFiscalName = selectedValue;

				}

				return _lxCodigoItemFiscalName;
			}
			
			set 
			{
				// Stores the text without touching LxCodigoItemFiscal; the next read replaces it
				// with the label derived from the code.
				_lxCodigoItemFiscalName = value;
			}
		}
        /// <summary>
        /// Método que retorna os valores das opções do domínio DmvEmbalagem
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxEmbalagemValues()
        {
            // Supplies the options that the LxEmbalagemName getter searches on every read.
            return DmvEmbalagem.GetValues();
        }
		
		/// <value>Apresenta o nome da opção que esta armazenada fisicamente em <see cref="LxEmbalagem"/></value>
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name="LxEmbalagemName",EmitDefaultValue=true)]
		[Display(Name="Conteúdo",Description="",Order=0,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxEmbalagemName
		{
			get 
			{
	
				// Works like the fiscal item label: no code gives an empty label, and a code whose
				// text is not a key in the DmvEmbalagem options also gives an empty label.
				if(LxEmbalagem.IsNull())
					_lxEmbalagemName = string.Empty;
				else				
				{
					string selectedRowName = LxEmbalagem.ToString();
					var options = GetLxEmbalagemValues();
					var selectedValue = options.ContainsKey(selectedRowName) ? options[selectedRowName] : string.Empty;

					if(selectedValue != _lxEmbalagemName) _lxEmbalagemName = selectedValue;

				}

				return _lxEmbalagemName;
			}
			
			// The stored value lasts only until the next read, which recomputes it from
			// LxEmbalagem.
			set 
			{
				_lxEmbalagemName = value;
			}
		}
        /// <summary>
        /// Método que retorna os valores das opções do domínio DmvIndicadorMercadoria
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            // Supplies the options that the LxIndicadorMercadoriaName getter searches on every
            // read.
            return DmvIndicadorMercadoria.GetValues();
        }
		
		/// <value>Apresenta o nome da opção que esta armazenada fisicamente em <see cref="LxIndicadorMercadoria"/></value>
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[DataMember(IsRequired = false, Name="LxIndicadorMercadoriaName",EmitDefaultValue=true)]
		[Display(Name="Tipo de Artigo",Description="",Order=0,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorMercadoriaName
		{
			get 
			{
	
				// Same lookup as the other labels, against DmvIndicadorMercadoria; a missing or
				// unknown code yields an empty string.
				if(LxIndicadorMercadoria.IsNull())
					_lxIndicadorMercadoriaName = string.Empty;
				else				
				{
					string selectedRowName = LxIndicadorMercadoria.ToString();
					var options = GetLxIndicadorMercadoriaValues();
					var selectedValue = options.ContainsKey(selectedRowName) ? options[selectedRowName] : string.Empty;

					if(selectedValue != _lxIndicadorMercadoriaName) _lxIndicadorMercadoriaName = selectedValue;

				}

				return _lxIndicadorMercadoriaName;
			}
			
			// The setter does not change LxIndicadorMercadoria, so the getter replaces this value
			// on the next read.
			set 
			{
				_lxIndicadorMercadoriaName = value;
			}
		}
		#endregion
	}
		
	#endregion //Parent Composition
}
