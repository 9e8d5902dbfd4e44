/*
 * Holds one LJV_OPERACAO_VENDA row as a bindable record with a sale operation key, a price table,
 * a network flag, an optional economic group, a deactivation date and a price type code. Each data
 * property setter that sees a new value calls ValidateProperty, RaiseDataMemberChanging, assigns
 * the field, then calls RaiseDataMemberChanged. CreateMetaDataMaps tells the query layer which
 * column, and which related entity set, stands behind five of those properties. LxTipoPrecoName
 * turns the stored price type code into display text by looking it up in the LX_TIPO_PRECO domain
 * each time it is read. TemporaryIdOperacaoVenda keeps its own copy of the key, which it fills
 * from IdOperacaoVenda on first read.
 */
#region using

using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{

    /// <summary>
    /// ViewModel para a classe 'Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda'.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name = "LjvOperacaoVenda")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda")]
	[FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvOperacaoVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVenda];ReadOnly[false];Entities[LJV_OPERACAO_VENDA:IdOperacaoVenda|TBC_BANDEIRA_REDE:IdBandeiraRede|TBC_GRUPO_ECONOMICO:IdGpecon|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[LJV_OPERACAO_VENDA];EntityRelations[PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class LjvOperacaoVenda : Beltaro.Data.Entity 
    {
        #region Private Fields

        /// <summary>
        /// Nullable, so an unset deactivation date is kept as null rather than as a default
        /// DateTime.
        /// </summary>
        private Nullable<DateTime> _DataDesativar;

        private int _IdBandeiraRede = default(int);

        private Nullable<int> _IdGpecon;

        /// <summary>
        /// Backing field for the row key. It is read by the TemporaryIdOperacaoVenda getter when
        /// that key is still empty.
        /// </summary>
        private int _IdOperacaoVenda;

        private int _IdTabPreco = default(int);

        /// <summary>
        /// Stores the price type as a byte code (0 to 255). The code is translated to text only
        /// through LxTipoPrecoName.
        /// </summary>
        private byte _LxTipoPreco;

        /// <summary>
        /// Filled lazily from _IdOperacaoVenda by the TemporaryIdOperacaoVenda getter. After that
        /// it no longer follows later key changes.
        /// </summary>
        private int _TemporaryIdOperacaoVenda;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets DataDesativar
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Data Desativar", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.DATA_DESATIVAR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.DATA_DESATIVAR")]
        [DataMemberAttribute(Name = "DataDesativar", EmitDefaultValue = true)]
        public Nullable<DateTime> DataDesativar
        {
            get { return _DataDesativar; }
            set
            {
                // Skips validation and both notifications when the value is unchanged. Because
                // this is a nullable comparison, assigning null over null counts as unchanged too.
                if (_DataDesativar != value)
                {
                    // Validation runs before the field is touched. If it throws, the old value
                    // stays and no Changing notification is raised.
                    ValidateProperty("DataDesativar", value);
                    // The Changing notification comes before the assignment, so its listeners
                    // still see the old value. The Changed notification below comes after, so its
                    // listeners see the new one.
                    RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    RaiseDataMemberChanged("DataDesativar");
                }
            }
        }

        /// <summary>
        /// Gets or Sets IdBandeiraRede
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [DataMemberAttribute(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        public int IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                // Same guarded sequence as DataDesativar. Here the comparison is plain int
                // equality, and the field starts at 0 until it is set.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Gets or Sets IdGpecon
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
        [DataMemberAttribute(Name = "IdGpecon", EmitDefaultValue = true)]
        public Nullable<int> IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // Nullable int comparison: moving from null to a number, or from a number to null,
                // counts as a change and raises both notifications.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Gets or Sets IdOperacaoVenda
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Operacao Venda", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        [Key()]
        [DataMemberAttribute(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
        public int IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set
            {
                // Changing the key here does not update a TemporaryIdOperacaoVenda that was
                // already filled. The two can differ after the key is reassigned.
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Gets or Sets IdTabPreco
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Tab Preco", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        [DataMemberAttribute(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
        public int IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                // Same guarded validate, notify, assign, notify order. It is applied to the
                // foreign key into PRD_TABELA_PRECO, as mapped in CreateMetaDataMaps.
                if (_IdTabPreco != value)
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary>
        /// Gets or Sets LxTipoPreco
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Lx Tipo Preco", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_PRECO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.LX_TIPO_PRECO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.LX_TIPO_PRECO")]
        [DataMemberAttribute(IsRequired = true, Name = "LxTipoPreco", EmitDefaultValue = true)]
        public byte LxTipoPreco
        {
            get { return _LxTipoPreco; }
            set
            {
                // Only the notifications for LxTipoPreco itself are raised. LxTipoPrecoName picks
                // up the new code the next time it is read, but no notification is raised for it
                // here.
                if (_LxTipoPreco != value)
                {
                    ValidateProperty("LxTipoPreco", value);
                    RaiseDataMemberChanging("LxTipoPreco");
                    _LxTipoPreco = value;
                    RaiseDataMemberChanged("LxTipoPreco");
                }
            }
        }

        /// <summary>
        /// Gets or Sets TemporaryIdOperacaoVenda
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Operacao Venda (Tmp)", Description="Temporary Key", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name = "TemporaryIdOperacaoVenda", EmitDefaultValue = true)]
        public int TemporaryIdOperacaoVenda
        {
            get
            {
                // On a read while IsNullOrEmpty reports the stored key as empty, the current
                // IdOperacaoVenda is copied in. The read therefore returns the real key until some
                // other value has been stored.
                if (this._TemporaryIdOperacaoVenda.IsNullOrEmpty()) this._TemporaryIdOperacaoVenda = this._IdOperacaoVenda;
                return this._TemporaryIdOperacaoVenda;
            }
            set
            {
                // Unlike the data properties, this setter stores the value directly, with no
                // validation and no change notifications.
                if (this._TemporaryIdOperacaoVenda != value) this._TemporaryIdOperacaoVenda = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates metadata mappings to be used 
        /// by attachments to create the base query.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds, so entries it already supplies are kept
            // and this view only extends them.
            var baseMaps = base.CreateMetaDataMaps();
            // Looks up the map for this view's own entity set by its qualified name.
            // FirstOrDefault yields null when the base did not create one.
            var baseMap = baseMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA").FirstOrDefault();
            if (baseMap is null)
            {
                // Creates the map for LJV_OPERACAO_VENDA with CheckExistence off when the base
                // list lacks it.
                baseMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA"
                };

                // Adds the new map to the returned list; otherwise the property maps added below
                // would be lost.
                baseMaps.Add(baseMap);
            }

            // Each property map pairs a property of this view (Source) with a column (Target) in
            // the entity set given by QualifiedEntitySetName. The EdmKey must match the EdmKey on
            // the property's BeltaroPublicationFieldAttribute, or filters and updates on that
            // property will not find their column.
            baseMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                    EdmKey = "LJV_OPERACAO_VENDA.DATA_DESATIVAR",
                    Source = "DataDesativar",
                    Target = "DATA_DESATIVAR",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
                    RelationPropertyName = "LJV_OPERACAO_VENDA"
            });

            // The only entry with IsKey set, matching the [Key] property and the PrimaryKeys value
            // on the class attribute.
            baseMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                    EdmKey = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA",
                    Source = "IdOperacaoVenda",
                    Target = "ID_OPERACAO_VENDA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
                    RelationPropertyName = "LJV_OPERACAO_VENDA"
            });

            // The map for IdGpecon targets the TBC_GRUPO_ECONOMICO entity set, reached through the
            // GPECON_FILTRO relation, and is marked as a foreign key. TBC_GRUPO_ECONOMICO appears
            // under several relation names in the class attribute, so the relation name is what
            // selects this path.
            baseMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                    EdmKey = "LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON",
                    Source = "IdGpecon",
                    Target = "ID_GPECON",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                    RelationPropertyName = "GPECON_FILTRO"
            });

            // IdTabPreco is a foreign key into PRD_TABELA_PRECO through the relation of the same
            // name. LxTipoPreco's EdmKey also points through this relation, but no map entry is
            // added for it here.
            baseMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                    EdmKey = "LJV_OPERACAO_VENDA.PRD_TABELA_PRECO.ID_TAB_PRECO",
                    Source = "IdTabPreco",
                    Target = "ID_TAB_PRECO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",
                    RelationPropertyName = "PRD_TABELA_PRECO"
            });

            // IdBandeiraRede is a foreign key into TBC_BANDEIRA_REDE. Entries are appended without
            // checking for one with the same Source, so a base map that already held them ends up
            // with both.
            baseMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                    EdmKey = "LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
                    Source = "IdBandeiraRede",
                    Target = "ID_BANDEIRA_REDE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
                    RelationPropertyName = "TBC_BANDEIRA_REDE"
            });

            // Returns the base list, now including this view's map with its five property entries.
            return baseMaps;
        }

        /// <summary>
        /// Method to generate select list item values.
        /// </summary>
        /// <returns> Dictionary of the domain values.</returns>
        public Dictionary<string,string> GetLxTipoPrecoValues()
        {
            // Delegates to the LX_TIPO_PRECO domain. LxTipoPrecoName expects its keys to be the
            // price type codes written as strings.
            return LX_TIPO_PRECO.GetValues();
        }

        /// <summary>
        /// Display-only companion of LxTipoPreco. Its EdmKey is empty and it is excluded as a
        /// filter, so it has no column behind it and gets no entry in CreateMetaDataMaps.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(false)]
        [Display(Name="Lx Tipo Preco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxTipoPrecoName", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoPrecoName
        {
            get
            {
                // Empty text is the result when the IsNull check on the code succeeds. The domain
                // is not consulted in that case.
                if (LxTipoPreco.IsNull())
                {
                    _lxTipoPrecoName = string.Empty;
                    return _lxTipoPrecoName;
                }

                // The byte code becomes the lookup key in decimal form. For example, a code of 2
                // looks up the key "2".
                var valueFromDomain = LxTipoPreco.ToString();
                var valuesFromDomain = GetLxTipoPrecoValues();
                // A code with no entry in the domain yields an empty string rather than an
                // exception. For example, code 2 with keys only "0" and "1" gives "".
                var value = valuesFromDomain.ContainsKey(valueFromDomain) ?
                    valuesFromDomain[valueFromDomain] :
                    string.Empty;
                // Refreshes the cached text only when the lookup result differs. Both branches
                // above leave the field equal to what is returned.
                if (value != _lxTipoPrecoName)
                    _lxTipoPrecoName = value;
                return _lxTipoPrecoName;
            }

            set
            {
                // The value is stored, but every read recomputes and overwrites the field from
                // LxTipoPreco. So a value assigned here is not what the getter returns.
                _lxTipoPrecoName = value;
            }
        }
        /// <summary>
        /// Backing field for LxTipoPrecoName. It always holds the result of the last read or of the
        /// last assignment.
        /// </summary>
        private string _lxTipoPrecoName;


        /// <summary>
        /// Returns a new list whose single element is this record, because this type holds no child
        /// rows. Overrides can append child records.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entities = new List<object>() { this };
            return entities;
        }

        /// <summary>
        /// Has no body in this type, so calling it here changes nothing. It is virtual so that
        /// derived types with detail records can clear them.
        /// </summary>
        public virtual void ResetDetails()
        {

        }
        #endregion

    }
}
