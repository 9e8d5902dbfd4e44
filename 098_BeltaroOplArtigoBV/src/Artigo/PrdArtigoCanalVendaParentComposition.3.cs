/*
 * Adds a validated, change-notifying nullable decimal Largura, metadata mapping for the
 * PRD_ARTIGO_CANAL_VENDA entity set, media syncing and three read-only display names resolved from
 * domain dictionaries. CreateMetaDataMaps extends the base metadata list by finding or creating
 * the entry for that set, then appending three property-to-column maps. SaveMedia turns the
 * comma-separated TableMedia text into a Guid list and hands it to the media helper according to
 * the domain operation. Each Name getter stringifies its related code, looks it up in a
 * code-to-label dictionary and stores the label in a backing field, so the value assigned through
 * a setter lasts only until the next read.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System.Collections.Generic;
	
	using Beltaro.Tools;
	using Beltaro.Data;
	
	/// <summary>
	/// Class that represent the structure for PrdArtigoCanalVendaParentComposition.
	/// </summary>
    public partial class PrdArtigoCanalVendaParentComposition : Beltaro.Data.Entity
    {
	
		#region Properties 

		/// <summary>
        /// Property that represents the Largura
        /// </summary>
		[DataMember(Name = "Largura", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
        [Display(Name = @"Largura",Description = @"",Order=17,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]		
        [BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
        public System.Nullable<decimal> Largura
        {
            get
            {
                return _Largura;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus 0 as different, so
                // assigning the current value again validates nothing and raises no notifications.
                if ((_Largura != value))
                {
                    // Order matters: validation runs before anything changes, Changing fires while
                    // the old value is still in place, and Changed fires only after the field
                    // holds the new value.
                    ValidateProperty("Largura", value);
                    RaiseDataMemberChanging("Largura");
                    _Largura = value;
                    RaiseDataMemberChanged("Largura");
                }
            }
		}
		#endregion
  
		#region Datasource Custom Methods 
		
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			
            // Starting from the base list keeps every entry the base class registered; only the
            // first entry whose set name matches is reused.
            var metadataList = base.CreateMetaDataMaps();
            var metaData = metadataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA").FirstOrDefault();
            // When no entry exists, a new one is created with CheckExistence off and added to the
            // list right away, so the property maps added below end up in the returned list.
            if(metaData == null)
            {
                metaData = new EdmEntityMetaData();
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA);
                metaData.QualifiedEntitySetName = 
                "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA";
                metadataList.Add(metaData);
            }
			// IdArtigo is mapped as a foreign key into PRD_ARTIGO through the PRD_ARTIGO relation,
			// and is not a key of this set.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
			// IdPrdArtigoCanalVenda is the only one of the three maps flagged IsKey, mapped to the
			// ID_PRD_ARTIGO_CANAL_VENDA column.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA", Source = "IdPrdArtigoCanalVenda", Target = "ID_PRD_ARTIGO_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA", RelationPropertyName = "PRD_ARTIGO_CANAL_VENDA" });
			// IdLjvCanalVenda is a foreign key into LJV_CANAL_VENDA through the LJV_CANAL_VENDA
			// relation.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target = "ID_LJV_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", RelationPropertyName = "LJV_CANAL_VENDA" });			
            return metadataList;
        }
	
		#endregion
		
		#region PROPAGATION ITEM

		/// <summary>
		/// Holds media identifiers as Guid text joined by commas; it is serialized as a data member
		/// so the client can send it back with the entity.
		/// </summary>
		[DataMember]	
		public string TableMedia {get;set;}

		/// <summary>
		/// Takes no action for an Insert or Update when TableMedia is empty, or for any other
		/// operation.
		/// </summary>
		public void SaveMedia(DomainOperation operation)
		{
			// Splitting drops empty pieces, so "g1,,g2" yields two Guids. Each piece goes through
			// new Guid(e), which throws FormatException on malformed text before any sync happens.
			// A Delete always takes the else branch, whatever TableMedia holds, and sends a
			// one-element list containing Guid.Empty.
			if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
				Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_CANAL_VENDA", IdPrdArtigoCanalVenda, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
			else if(operation == DomainOperation.Delete)
				Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_CANAL_VENDA", IdPrdArtigoCanalVenda, null, new List<Guid>() { Guid.Empty });
		}
		
		#endregion
		
		#region Domain Helper
		
		/// <summary>
		/// Supplies the code-to-label dictionary that the LxCodigoItemFiscalName getter searches on
		/// every read.
		/// </summary>
		public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }
		
		/// <summary>
        /// Property that represents the LxCodigoItemFiscalName
        /// </summary>
		[DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName",EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
        [Display(Name = @"Geração do Item Fiscal",Description = @"",Order=0,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="")]		
        public string LxCodigoItemFiscalName
        {
            // Recomputed on every read. A null code gives an empty string; otherwise the code's
            // ToString() text is the key, so code 3 looks up "3", and a key not in the dictionary
            // also gives an empty string.
            get
            {
                if(LxCodigoItemFiscal.IsNull())
                    _lxCodigoItemFiscalName = string.Empty;
                else
                {
                    var PropertyAsString = LxCodigoItemFiscal.ToString();
                    var currentDomainValues = GetLxCodigoItemFiscalValues();
					// The ContainsKey check makes an unknown code yield an empty label instead of
					// raising KeyNotFoundException from the indexer.
					var newName = currentDomainValues.ContainsKey(PropertyAsString) ? currentDomainValues[PropertyAsString] : string.Empty;
                    if (newName != _lxCodigoItemFiscalName)
                        _lxCodigoItemFiscalName = newName;
                }

                return _lxCodigoItemFiscalName;
            }
            // The stored value is replaced by the getter's lookup on the next read, so it survives
            // only until the property is read.
            set
            {
                _lxCodigoItemFiscalName = value;
            }
		}
		
		/// <summary>
		/// Supplies the DmvEmbalagem dictionary that LxEmbalagemName uses to turn the LxEmbalagem
		/// code into a label.
		/// </summary>
		public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.DmvEmbalagem.GetValues();
        }
		
		/// <summary>
        /// Property that represents the LxEmbalagemName
        /// </summary>
		[DataMember(IsRequired = false, Name = "LxEmbalagemName",EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
        [Display(Name = @"Conteúdo",Description = @"",Order=0,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="")]		
        public string LxEmbalagemName
        {
            // Works like the LxCodigoItemFiscalName getter: a null code or a code missing from the
            // DmvEmbalagem dictionary gives an empty string, and the backing field is overwritten
            // on each read.
            get
            {
                if(LxEmbalagem.IsNull())
                    _lxEmbalagemName = string.Empty;
                else
                {
                    var PropertyAsString = LxEmbalagem.ToString();
                    var currentDomainValues = GetLxEmbalagemValues();
					var newName = currentDomainValues.ContainsKey(PropertyAsString) ? currentDomainValues[PropertyAsString] : string.Empty;
                    if (newName != _lxEmbalagemName)
                        _lxEmbalagemName = newName;
                }

                return _lxEmbalagemName;
            }
            // Anything assigned here is replaced by the lookup on the next get.
            set
            {
                _lxEmbalagemName = value;
            }
		}
		
		/// <summary>
		/// Supplies the DmvIndicadorMercadoria dictionary that LxIndicadorMercadoriaName uses to
		/// resolve its label.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.DmvIndicadorMercadoria.GetValues();
        }
		
		/// <summary>
        /// Property that represents the LxIndicadorMercadoriaName
        /// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName",EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
        [Display(Name = @"Tipo de Artigo",Description = @"",Order=0,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="")]		
        public string LxIndicadorMercadoriaName
        {
            // Resolves the LxIndicadorMercadoria code by its string form. A null or unknown code
            // gives an empty string, and the result is cached in the backing field each time it is
            // read.
            get
            {
                if(LxIndicadorMercadoria.IsNull())
                    _lxIndicadorMercadoriaName = string.Empty;
                else
                {
                    var PropertyAsString = LxIndicadorMercadoria.ToString();
                    var currentDomainValues = GetLxIndicadorMercadoriaValues();
					var newName = currentDomainValues.ContainsKey(PropertyAsString) ? currentDomainValues[PropertyAsString] : string.Empty;
                    if (newName != _lxIndicadorMercadoriaName)
                        _lxIndicadorMercadoriaName = newName;
                }

                return _lxIndicadorMercadoriaName;
            }
            // The assigned value is only kept until the getter recomputes it from the domain
            // dictionary.
            set
            {
                _lxIndicadorMercadoriaName = value;
            }
		}
       
		#endregion
    }    
}
