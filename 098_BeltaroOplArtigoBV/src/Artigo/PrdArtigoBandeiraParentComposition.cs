/*
 * Partial entity class that extends the PRD_ARTIGO_BANDEIRA composition with a nullable decimal
 * Largura, metadata that maps three identifier properties onto the
 * BeltaroOperacional.PRD_ARTIGO_BANDEIRA entity set, media synchronisation keyed by
 * IdPrdArtigoBandeira, and three read-only label properties. Each label getter turns its coded
 * value to text, looks that text up in a domain dictionary from the matching Get...Values method,
 * and caches the label in a backing field. SaveMedia reads TableMedia as a comma-separated list of
 * GUIDs and passes it to MediaHelper.SyncMedia on insert or update, and sends a fixed list on
 * delete.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Operacional.BM;
    using global::Beltaro.Tools;

    
    /// <summary>
    /// Estrutura para manter a composição da entidade PrdArtigoBandeira no objeto PrdArtigoBandeiraParentComposition.
    /// </summary>
    public partial class PrdArtigoBandeiraParentComposition : global::Beltaro.Data.Entity
    {

    /// <summary>
    /// Propriedade Largura<br />
    /// 
    /// </summary>
    [DataMember(Name="Largura", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name ="Largura"
                , Description =""
                , Order =17, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
    public System.Nullable<decimal> Largura 
    {
        get
        {
            return _Largura;
        }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares decimal values,
                // ignoring scale, so assigning 1.500 when 1.5 is stored counts as no change:
                // nothing is validated, no events are raised and the stored scale stays 1.5.
                if(!Nullable.Equals(_Largura,value))
                {
                    // Validation runs before either notification, so the Changing and Changed pair
                    // only wraps an assignment that gets past validation, and in that order.
                    this.ValidateProperty("Largura", value);
                    this.RaiseDataMemberChanging("Largura");               
                    _Largura = value;
                    this.RaiseDataMemberChanged("Largura");
                    }
            }
    }
    
    /// <summary>
    /// Indica métodos de cada propriedade no objeto PrdArtigoBandeiraParentComposition
    /// </summary>
    /// <returns></returns>
    public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
    {

        // Starting from the base list keeps any maps the base class built; the lookup by qualified
        // set name reuses an existing entry instead of adding a second one for the same set.
        var ret = base.CreateMetaDataMaps();
        var prdArtigoBandeiraEdm = ret.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_BANDEIRA").FirstOrDefault();
        // The entry is created with CheckExistence false and appended only when the base list had
        // none, so the property maps below always land on the single PRD_ARTIGO_BANDEIRA entry.
        if (prdArtigoBandeiraEdm == null)
        {
        	prdArtigoBandeiraEdm = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA" };
        
            ret.Add(prdArtigoBandeiraEdm);
        }


        // Map properties


        prdArtigoBandeiraEdm.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO",  Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
        // IdPrdArtigoBandeira is the only map here flagged IsKey; IdArtigo and IdBandeiraRede are
        // flagged IsFK and name PRD_ARTIGO and TBC_BANDEIRA_REDE as their related sets.
        prdArtigoBandeiraEdm.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA",  Source = "IdPrdArtigoBandeira", Target = "ID_PRD_ARTIGO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA", RelationPropertyName = "PRD_ARTIGO_BANDEIRA" });
        // Largura, with EdmKey "0", and the three label properties, with empty EdmKey, get no map
        // in this method.
        prdArtigoBandeiraEdm.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",  Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });

        // The maps are added on every call, so the returned list holds them once only if the
        // method runs once per list.
        return ret;
    }
        
        /// <summary>
        /// Campo para indicar em memória quais são as tabelas de midia vinculadas a essa tabela em memória.
        /// Quando o campo não é nulo o sistema tenta recuperar as midias criando classes para cada uma das midias da tabela em TableMedia e colocando o seu resultado na propriedade MediaResultTemp
        /// Se o campo esta preenchido quando salvar a manipulação da tabela o sistema tenta atualizar os dados na tabela de midia.
        /// </summary>
        [DataMember()]
        public string TableMedia { get; set;}

        /// <summary>
        /// Salvar imagens
        /// </summary>
        /// <param name="operation">Operação executada.</param>
        public void SaveMedia(System.ServiceModel.DomainServices.Server.DomainOperation operation)
        {
        	// Insert and Update sync only when TableMedia has content; an Insert or Update with
        	// empty TableMedia falls through to the Delete test, fails it, and does nothing, as
        	// does any other operation.
        	if (!TableMedia.IsNullOrEmpty() && (operation == System.ServiceModel.DomainServices.Server.DomainOperation.Insert || operation == System.ServiceModel.DomainServices.Server.DomainOperation.Update))
        	{
        		// Splitting drops empty entries, so "a,,b" yields two GUID strings; each is parsed
        		// with the Guid constructor, which throws FormatException on malformed text before
        		// SyncMedia is reached.
        		MediaHelper.SyncMedia("PRD_ARTIGO_BANDEIRA", this.IdPrdArtigoBandeira, null, this.TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
        	}
        	else if (operation == System.ServiceModel.DomainServices.Server.DomainOperation.Delete)
        	{
        		// Delete does not read TableMedia at all and always passes a one-element list
        		// holding Guid.Empty for this IdPrdArtigoBandeira.
        		MediaHelper.SyncMedia("PRD_ARTIGO_BANDEIRA", this.IdPrdArtigoBandeira, null, new List<Guid> { Guid.Empty });
        	}
        }
        /// <summary>
        /// Obtém os valores possíveis para a propriedade LxCodigoItemFiscal.
        /// </summary>
        /// <returns>Dicionário ordenado com os valores possíveis e o rótulo associado.</returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            // The LxCodigoItemFiscalName getter calls this on every read, so the label always
            // reflects the dictionary this returns at that moment.
            return Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }
        
        /// <summary>
    /// Propriedade LxCodigoItemFiscalName<br />
    /// 
    /// </summary>
    [DataMember(IsRequired=false, Name="LxCodigoItemFiscalName", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name ="Geração do Item Fiscal"
                , Description =""
                , Order =0, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
    public string LxCodigoItemFiscalName
    {
        get
        {
            // A null coded value resets the cached label to empty instead of keeping the last one.
            if (this.LxCodigoItemFiscal.IsNull())
            {
                this._lxCodigoItemFiscalName = string.Empty;
            }
            else {
                // The lookup key is the ToString text of the coded value, so dictionary keys must
                // match that text exactly; a value 2 looks up "2".
                string propValue = this.LxCodigoItemFiscal.ToString();
                var radioDict = GetLxCodigoItemFiscalValues();
                // ContainsKey guards the indexer, so an unknown code gives an empty label rather
                // than a KeyNotFoundException.
                var tmp = radioDict.ContainsKey(propValue) ? radioDict[propValue] : string.Empty;
                // After this line the field always equals the looked-up label; the comparison only
                // skips a redundant write.
                if (tmp != this._lxCodigoItemFiscalName) this._lxCodigoItemFiscalName = tmp;
            }
            // Because the getter recomputes first, it returns the domain label, not whatever the
            // setter last stored.
            return this._lxCodigoItemFiscalName;
        }
        set
        {
            // A value set here is overwritten on the next read by the getter's lookup, so it only
            // lives until then; the property is also marked not editable.
            this._lxCodigoItemFiscalName = value;
        }
    }
    
    /// <summary>
        /// Obtém os valores possíveis para a propriedade LxEmbalagem.
        /// </summary>
        /// <returns>Dicionário ordenado com os valores possíveis e o rótulo associado.</returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxEmbalagemValues()
        {
            // Source of labels for LxEmbalagemName, which reads it on every get.
            return Opl.Artigo.BV.Domains.DmvEmbalagem.GetValues();
        }
        
        /// <summary>
    /// Propriedade LxEmbalagemName<br />
    /// 
    /// </summary>
    [DataMember(IsRequired=false, Name="LxEmbalagemName", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name ="Conteúdo"
                , Description =""
                , Order =0, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
    public string LxEmbalagemName
    {
        get
        {
            // Same null rule as LxCodigoItemFiscalName: no coded value means an empty label.
            if (this.LxEmbalagem.IsNull())
            {
                this._lxEmbalagemName = string.Empty;
            }
            else {
                string propValue = this.LxEmbalagem.ToString();
                var radioDict = GetLxEmbalagemValues();
                // A code missing from the DmvEmbalagem dictionary yields an empty label, not an
                // error.
                var tmp = radioDict.ContainsKey(propValue) ? radioDict[propValue] : string.Empty;
                if (tmp != this._lxEmbalagemName) this._lxEmbalagemName = tmp;
            }
            // Returns the freshly computed label, so any earlier setter value is lost.
            return this._lxEmbalagemName;
        }
        set
        {
            // Holds only until the next get recomputes the label.
            this._lxEmbalagemName = value;
        }
    }
    
    /// <summary>
        /// Obtém os valores possíveis para a propriedade LxIndicadorMercadoria.
        /// </summary>
        /// <returns>Dicionário ordenado com os valores possíveis e o rótulo associado.</returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            // Source of labels for LxIndicadorMercadoriaName, read anew on each get.
            return Opl.Artigo.BV.Domains.DmvIndicadorMercadoria.GetValues();
        }
        
        /// <summary>
    /// Propriedade LxIndicadorMercadoriaName<br />
    /// 
    /// </summary>
    [DataMember(IsRequired=false, Name="LxIndicadorMercadoriaName", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name ="Tipo de Artigo"
                , Description =""
                , Order =0, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
    public string LxIndicadorMercadoriaName
    {
        get
        {
            // Null coded value clears the cached label to empty.
            if (this.LxIndicadorMercadoria.IsNull())
            {
                this._lxIndicadorMercadoriaName = string.Empty;
            }
            else {
                // Key is the coded value's ToString text, matched exactly against
                // DmvIndicadorMercadoria keys.
                string propValue = this.LxIndicadorMercadoria.ToString();
                var radioDict = GetLxIndicadorMercadoriaValues();
                var tmp = radioDict.ContainsKey(propValue) ? radioDict[propValue] : string.Empty;
                // Field ends equal to the looked-up label, or empty when the key is absent.
                if (tmp != this._lxIndicadorMercadoriaName) this._lxIndicadorMercadoriaName = tmp;
            }
            return this._lxIndicadorMercadoriaName;
        }
        set
        {
            // Replaced by the getter's lookup on the next read.
            this._lxIndicadorMercadoriaName = value;
        }
    }

    }
}
