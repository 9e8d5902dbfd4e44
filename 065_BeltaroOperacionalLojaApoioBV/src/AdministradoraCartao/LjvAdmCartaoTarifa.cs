/*
 * Represents one LJV_ADM_CARTAO_TARIFA row as a framework entity, with its own columns plus lookup
 * display values that are reached through the related LJV_LOJA and TBC_GRUPO_ECONOMICO entities.
 * Every data property setter ignores a value equal to the current one; otherwise it calls
 * ValidateProperty and stores the value between the changing and changed notifications.
 * CreateMetaDataMaps tells the data layer which properties are columns, which one is the key and
 * which are foreign keys, and it leaves the display-only lookup values unmapped. LoadParent reads
 * IdAdmCartao to fetch the parent LjvAdmCartao through the domain service, so IdAdmCartao must
 * hold the right value before that call.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;
    using Framework.BV;
    using System.ServiceModel.DomainServices.Server;
    #endregion
    /// <summary>
    /// Configuração por Loja
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Configuração por Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTarifa];ReadOnly[false];Entities[LJV_ADM_CARTAO_TARIFA:IdTarifa|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ADM_CARTAO_TARIFA_LISTA as #Alias#];EdmEntityName[LJV_ADM_CARTAO_TARIFA];EntityRelations[LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_ADM_CARTAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAdmCartaoTarifa")]
    public class LjvAdmCartaoTarifa : Beltaro.Data.Entity
    {
        #region Fields
        
        // Display value from the LJV_LOJA lookup, limited to 20 characters; it is not a column of
        // this table and has no property map.
        private String _CodLoja;
        
        // Display value from the TBC_GRUPO_ECONOMICO lookup, limited to 60 characters and marked
        // required by its DataMember attribute, although only IdGpecon is persisted.
        private String _DescGrupoEconomico;
        
        // Display value from the same LJV_LOJA lookup as _CodLoja, limited to 60 characters and
        // never written back by the maps.
        private String _DescLoja;
        
        // Foreign key to the parent LJV_ADM_CARTAO; LoadParent and the association on the
        // LjvAdmCartao property both match on this Int16 value.
        private Int16 _IdAdmCartao;
        
        // Non-nullable foreign key to TBC_GRUPO_ECONOMICO, so every row names a group even when
        // _IdLoja is null.
        private Int32 _IdGpecon;
        
        // Group of the chosen store as read through LJV_LOJA; the metadata marks it as not
        // editable and it has no property map, so it is carried for the store lookup only.
        private Nullable<Int32> _IdGpeconLoja;
        
        // Nullable foreign key to LJV_LOJA; a null here leaves the row tied to the group in
        // _IdGpecon alone.
        private Nullable<Int32> _IdLoja;
        
        // Primary key, the only property mapped with IsKey true; the metadata marks it as an
        // automatic sequence, so new rows get their value from the data layer.
        private Int32 _IdTarifa;
        
        // Stored as INATIVO; a new instance starts as false, which is the default for Boolean.
        private Boolean _Inativo;
        
        // Nullable count declared with precision 6, wider than the 4 digits declared for the store
        // count.
        private Nullable<Int16> _ParcelasJurosAdmCartao;
        
        // Nullable count declared with precision 4, so the declared range tops out at 9999 even
        // though Int16 could hold more.
        private Nullable<Int16> _ParcelasJurosLoja;
        
        // Nullable rate declared as 8 digits with 3 decimals and displayed with the N3 format, so
        // 2.5 appears as 2.500.
        private Nullable<decimal> _TaxaJurosParcelamento;
        
        // Backing value for TemporaryIdTarifa, filled from _IdTarifa by its getter when empty; it
        // is not mapped to any column.
        private Int32 _TemporaryIdTarifa;
        
        // Parent reference filled by LoadParent or by the association; it is not part of the
        // column maps.
        private LjvAdmCartao _LjvAdmCartao;
        
        #endregion Fields
        #region Methods

        /// <summary>
        /// Populates the parent
        /// </summary>
        /// <param name="context">context</param>
        public void LoadParent(AdministradoraCartaoDomainService context)
        {
            // The domain service takes the filter as a serialized list of searches, so even a
            // single condition is wrapped in a list.
            List<Beltaro.Tools.EntitySearch> search = new List<Beltaro.Tools.EntitySearch>();
            // The search is named after the parent entity, so the service filters LjvAdmCartao
            // rows rather than rows of this class.
            Beltaro.Tools.EntitySearch searchLjvAdmCartao = new Beltaro.Tools.EntitySearch("LjvAdmCartao");
            // Field, operator and value are added in this order to build the single condition
            // IdAdmCartao == value; for IdAdmCartao 7 the filter reads IdAdmCartao == 7.
            searchLjvAdmCartao.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAdmCartao"));
            searchLjvAdmCartao.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // IdAdmCartao is read at this moment, so a change made after LoadParent returns is not
            // reflected in the loaded parent.
            searchLjvAdmCartao.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdAdmCartao));
            search.Add(searchLjvAdmCartao);
            // The list is turned into a string because the service method accepts the search in
            // text form.
            String parentsearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(search);
            // FirstOrDefault leaves LjvAdmCartao null when no parent matches; the value goes
            // through the property setter, which raises a change notification only when it differs
            // from the current parent. A null context throws before anything is assigned.
            LjvAdmCartao = context.GetLjvAdmCartaoByEntitySearchNoAssociations(parentsearch, "").Select(p => p).FirstOrDefault();
        }

        /// <summary> 
        /// The flat values return the properties values of the current instance 
        /// excluding bussiness logic and keys.
        /// </summary>
        /// <returns> A <see cref="System.Collections.Generic.List"/> with the current flat values. </returns>
        public virtual List<Object> GetFlatEntities()
        {
            // Returns a new list holding only this instance, since the entity has no detail
            // collections to flatten.
            return new List<Object>()
            {
                this
            };
        }

        /// <summary> 
        /// Resets all details values.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary> Creates the meta data mappings.  </summary>
        /// <returns>A <see cref="System.Collections.Generic.List"/> representing the maps.</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds, so maps added by the base for other
            // entity sets are kept and returned with this one.
            List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The entry for this table is found by its qualified entity set name; when several
            // match, only the first is used.
            Beltaro.Data.EdmEntityMetaData ljvAdmCartaoTarifaMap = maps.Where(e => e.QualifiedEntitySetName
                == "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA").FirstOrDefault();
            // A missing entry is created here so the property maps below always have a target.
            if (ljvAdmCartaoTarifaMap == null)
            {
                ljvAdmCartaoTarifaMap = new Beltaro.Data.EdmEntityMetaData();
                // CheckExistence is set to false only on an entry created here; an entry returned
                // by the base keeps its own setting.
                ljvAdmCartaoTarifaMap.CheckExistence = false;
                // Binds the entry to the generated model type for LJV_ADM_CARTAO_TARIFA, which is
                // the type the data layer materializes for this table.
                ljvAdmCartaoTarifaMap.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA);
                ljvAdmCartaoTarifaMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA";
                // The new entry is added to the list before it is filled, so the additions below
                // land in the returned list whether or not the entry existed.
                maps.Add(ljvAdmCartaoTarifaMap);
            }
            // Each map pairs a property name (Source) with a column name (Target); plain columns
            // like INATIVO use this table's entity set and relation name.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.INATIVO" , Source = "Inativo" , Target = "INATIVO" , NoUpdatable = false , IsKey = false , IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
            // ID_TARIFA is the only entry with IsKey true, matching the Key attribute on IdTarifa
            // and the PrimaryKeys value in the class attribute.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA" , Source = "IdTarifa" , Target = "ID_TARIFA" , TargetKeyName = "" , NoUpdatable = false , IsKey = true , IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
            // Foreign key entries such as ID_LOJA point QualifiedEntitySetName and
            // RelationPropertyName at the related entity, here LJV_LOJA, rather than at this
            // table.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA" , Source = "IdLoja" , Target = "ID_LOJA" , TargetKeyName = "" , NoUpdatable = false , IsKey = false , IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA" , Source = "ParcelasJurosLoja" , Target = "PARCELAS_JUROS_LOJA" , NoUpdatable = false , IsKey = false , IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
            // TaxaJurosParcelamento is mapped as an ordinary updatable column even though it is
            // nullable.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO" , Source = "TaxaJurosParcelamento" , Target = "TAXA_JUROS_PARCELAMENTO" , NoUpdatable = false , IsKey = false , IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO" , Source = "ParcelasJurosAdmCartao" , Target = "PARCELAS_JUROS_ADM_CARTAO" , NoUpdatable = false , IsKey = false , IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
            // The link to the parent LJV_ADM_CARTAO is mapped as a foreign key, the same
            // IdAdmCartao value that LoadParent searches on.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO" , Source = "IdAdmCartao" , Target = "ID_ADM_CARTAO" , TargetKeyName = "" , NoUpdatable = false , IsKey = false , IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO" });
            // Eight properties are mapped in all; CodLoja, DescLoja, DescGrupoEconomico,
            // IdGpeconLoja and TemporaryIdTarifa get no entry, so the data layer does not write
            // them to this table.
            ljvAdmCartaoTarifaMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON" , Source = "IdGpecon" , Target = "ID_GPECON" , TargetKeyName = "" , NoUpdatable = false , IsKey = false , IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // Returns the list from the base class with this entry added or extended, so callers
            // see the base maps as well.
            return maps;
        }
        #endregion Methods
        #region Properties
        
        /// <summary>
        /// Gets or sets the CodLoja value.<br/>
        /// Código da Loja
        /// </summary>
        /// <value>A <see cref="System.String">String</see> that represents the CodLoja value.</value>
        [DataMemberAttribute(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"ID\", \"IdGpeconLoja\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpeconLoja\" : false}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#IdGpeconLoja[IdGpeconLoja]#CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja];IdLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.COD_LOJA")]
        public String CodLoja
        {
            // Returns the stored code without a lookup; it stays null until something sets it,
            // such as the LJV_LOJA lookup.
            get
            {
                return this._CodLoja;
            }
            // The attributes route this field through the LookUpLjvLoja lookup shared with
            // DescLoja, IdLoja and IdGpeconLoja; its EdmKey reaches COD_LOJA through LJV_LOJA.
            set
            {
                // String != compares by value, so assigning an equal string raises no events and
                // skips validation.
                if ((this._CodLoja != value))
                {
                    // Validation runs before any notification or assignment; if it throws, the
                    // field keeps its old value and no events are raised.
                    this.ValidateProperty("CodLoja", value);
                    // The changing notification comes before the assignment, so its listeners
                    // still read the old value.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // The changed notification comes after the assignment, so its listeners read
                    // the new value.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescGrupoEconomico value.<br/>
        /// Grupo Econômico
        /// </summary>
        /// <value>A <see cref="System.String">String</see> that represents the DescGrupoEconomico value.</value>
        [DataMemberAttribute(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public String DescGrupoEconomico
        {
            // Holds the group description shown next to IdGpecon; nothing in this class keeps the
            // two in step.
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // An equal string causes no validation and no notifications, as in the other data
                // setters.
                if ((this._DescGrupoEconomico != value))
                {
                    // Runs before the notifications, so a value rejected here leaves both the
                    // field and its listeners untouched.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescLoja value.<br/>
        /// Loja
        /// </summary>
        /// <value>A <see cref="System.String">String</see> that represents the DescLoja value.</value>
        [DataMemberAttribute(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"ID\", \"IdGpeconLoja\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpeconLoja\" : false}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#IdGpeconLoja[IdGpeconLoja]#CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja];IdLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.DESC_LOJA")]
        public String DescLoja
        {
            // Returns the store description taken from the same lookup as CodLoja and IdLoja.
            get
            {
                return this._DescLoja;
            }
            set
            {
                // Equal strings are skipped, so reassigning the current description raises no
                // change events.
                if ((this._DescLoja != value))
                {
                    // Validation comes first; a thrown exception stops the setter before the field
                    // or the notifications are touched.
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdAdmCartao value.<br/>
        /// Id Adm Cartao
        /// </summary>
        /// <value>A <see cref="System.Int16">Int16</see> that represents the IdAdmCartao value.</value>
        [DataMemberAttribute(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Adm Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public Int16 IdAdmCartao
        {
            // This value is the one LoadParent searches on and the one the association on
            // LjvAdmCartao matches.
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                // Setting the same value is ignored, so LjvAdmCartao is not touched here;
                // reloading the parent is up to the caller via LoadParent.
                if ((this._IdAdmCartao != value))
                {
                    // Validation comes before the changing notification, so a rejected value
                    // leaves the current parent key and its listeners unchanged.
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;
                    // Only the key changes here; a loaded LjvAdmCartao is not cleared and can
                    // still refer to the previous parent until LoadParent runs again.
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdGpecon value.<br/>
        /// Cód. do Grupo Econômico
        /// </summary>
        /// <value>A <see cref="System.Int32">Int32</see> that represents the IdGpecon value.</value>
        [DataMemberAttribute(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Cód. do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Int32 IdGpecon
        {
            // Returns the persisted group key; as an Int32 it reads 0 until a value is set.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Comparing Int32 values means assigning the same group again causes no validation
                // and no events.
                if ((this._IdGpecon != value))
                {
                    // Validation runs before the notifications; the group description in
                    // DescGrupoEconomico is not updated by this setter.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdGpeconLoja value.<br/>
        /// Id Gpecon Loja
        /// </summary>
        /// <value>A <see cref="System.Nullable">Nullable</see>&lt;&gt;<see cref="System.Int32">Int32</see> that represents the IdGpeconLoja value.</value>
        [DataMemberAttribute(Name = "IdGpeconLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Gpecon Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"ID\", \"IdGpeconLoja\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpeconLoja\" : false}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "Int32#IdGpeconLoja#true##12:0##Id Gpecon#3#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#IdGpeconLoja[IdGpeconLoja]#CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja];IdLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Nullable<Int32> IdGpeconLoja
        {
            // Returns the store's group as supplied by the store lookup; it is null when no store
            // has been chosen.
            get
            {
                return this._IdGpeconLoja;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against a number as
                // different, so clearing an already null value raises nothing.
                if ((this._IdGpeconLoja != value))
                {
                    // Although the metadata marks this value as not editable, the setter itself
                    // does not block changes and only calls ValidateProperty.
                    this.ValidateProperty("IdGpeconLoja", value);
                    this.RaiseDataMemberChanging("IdGpeconLoja");
                    this._IdGpeconLoja = value;
                    this.RaiseDataMemberChanged("IdGpeconLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdLoja value.<br/>
        /// Id Loja
        /// </summary>
        /// <value>A <see cref="System.Nullable">Nullable</see>&lt;&gt;<see cref="System.Int32">Int32</see> that represents the IdLoja value.</value>
        [DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"ID\", \"IdGpeconLoja\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpeconLoja\" : false}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##ID#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#IdGpeconLoja[IdGpeconLoja]#CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja];IdLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA")]
        public Nullable<Int32> IdLoja
        {
            // Returns the store key, which is null for a row that applies to a group without a
            // particular store.
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Going from 12 to null, or from null to 12, counts as a change; null to null does
                // not.
                if ((this._IdLoja != value))
                {
                    // Validation runs before the notifications; CodLoja and DescLoja are not
                    // refreshed by this setter.
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdTarifa value.<br/>
        /// Código da Tarifa
        /// </summary>
        /// <value>A <see cref="System.Int32">Int32</see> that represents the IdTarifa value.</value>
        [DataMemberAttribute(IsRequired = true, Name = "IdTarifa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Código da Tarifa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Key()]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.ID_TARIFA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA")]
        public Int32 IdTarifa
        {
            // Returns the key that CreateMetaDataMaps marks with IsKey and that TemporaryIdTarifa
            // copies when its own value is empty.
            get
            {
                return this._IdTarifa;
            }
            set
            {
                // An equal key is ignored, so reassigning the same IdTarifa raises no events.
                if ((this._IdTarifa != value))
                {
                    // Changing the key does not update TemporaryIdTarifa once that field has taken
                    // a value that the getter's check does not report as empty.
                    this.ValidateProperty("IdTarifa", value);
                    this.RaiseDataMemberChanging("IdTarifa");
                    this._IdTarifa = value;
                    this.RaiseDataMemberChanged("IdTarifa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Inativo value.<br/>
        /// Inativo
        /// </summary>
        /// <value>A <see cref="System.Boolean">Boolean</see> that represents the Inativo value.</value>
        [DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.INATIVO")]
        public Boolean Inativo
        {
            // Returns the flag stored as INATIVO; false is its default for a new instance.
            get
            {
                return this._Inativo;
            }
            set
            {
                // Setting the flag to its current value raises no events, so toggling is seen only
                // on real changes.
                if ((this._Inativo != value))
                {
                    // Validation runs before the notifications, and the flag keeps its old value
                    // if this call throws.
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ParcelasJurosAdmCartao value.<br/>
        /// Qtde. Parcelas Juros Adm.
        /// </summary>
        /// <value>A <see cref="System.Nullable">Nullable</see>&lt;&gt;<see cref="System.Int16">Int16</see> that represents the ParcelasJurosAdmCartao value.</value>
        [DataMemberAttribute(Name = "ParcelasJurosAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Qtde. Parcelas Juros Adm.", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO")]
        public Nullable<Int16> ParcelasJurosAdmCartao
        {
            // Returns null when no count has been set for the administrator.
            get
            {
                return this._ParcelasJurosAdmCartao;
            }
            set
            {
                // Nullable Int16 comparison: null to 3 is a change, 3 to 3 is not, and null to
                // null is not.
                if ((this._ParcelasJurosAdmCartao != value))
                {
                    // The declared precision of 6 comes only from the attribute; the setter itself
                    // enforces no range beyond ValidateProperty.
                    this.ValidateProperty("ParcelasJurosAdmCartao", value);
                    this.RaiseDataMemberChanging("ParcelasJurosAdmCartao");
                    this._ParcelasJurosAdmCartao = value;
                    this.RaiseDataMemberChanged("ParcelasJurosAdmCartao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ParcelasJurosLoja value.<br/>
        /// Qtde. Parcelas Juros Loja
        /// </summary>
        /// <value>A <see cref="System.Nullable">Nullable</see>&lt;&gt;<see cref="System.Int16">Int16</see> that represents the ParcelasJurosLoja value.</value>
        [DataMemberAttribute(Name = "ParcelasJurosLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Qtde. Parcelas Juros Loja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA")]
        public Nullable<Int16> ParcelasJurosLoja
        {
            // Returns null when no count has been set for the store.
            get
            {
                return this._ParcelasJurosLoja;
            }
            set
            {
                // Same nullable comparison as the administrator count, so an equal value is
                // ignored.
                if ((this._ParcelasJurosLoja != value))
                {
                    // The declared precision of 4 comes only from the attribute; any range check
                    // beyond the Int16 type is left to ValidateProperty.
                    this.ValidateProperty("ParcelasJurosLoja", value);
                    this.RaiseDataMemberChanging("ParcelasJurosLoja");
                    this._ParcelasJurosLoja = value;
                    this.RaiseDataMemberChanged("ParcelasJurosLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TaxaJurosParcelamento value.<br/>
        /// Taxa Juros de Parcelamento
        /// </summary>
        /// <value>A <see cref="System.Nullable">Nullable</see>&lt;&gt;<see cref="System.Decimal">decimal</see> that represents the TaxaJurosParcelamento value.</value>
        [DataMemberAttribute(Name = "TaxaJurosParcelamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Taxa Juros de Parcelamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[8:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO")]
        public Nullable<decimal> TaxaJurosParcelamento
        {
            // Returns the rate as a nullable decimal; formatting with N3 happens only in display.
            get
            {
                return this._TaxaJurosParcelamento;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so 2.5 and 2.500 count as the same
                // value and raise no events.
                if ((this._TaxaJurosParcelamento != value))
                {
                    // Validation comes before the notifications; the 8:3 precision is declared in
                    // attributes, not enforced in this setter.
                    this.ValidateProperty("TaxaJurosParcelamento", value);
                    this.RaiseDataMemberChanging("TaxaJurosParcelamento");
                    this._TaxaJurosParcelamento = value;
                    this.RaiseDataMemberChanged("TaxaJurosParcelamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TemporaryIdTarifa value.<br/>
        /// Código da Tarifa (Tmp)
        /// </summary>
        /// <value>A <see cref="System.Int32">Int32</see> that represents the TemporaryIdTarifa value.</value>
        [DataMemberAttribute(Name = "TemporaryIdTarifa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Código da Tarifa (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public Int32 TemporaryIdTarifa
        {
            // The getter can write to the backing field, so reading this property may change the
            // instance.
            get
            {
                // When the ObjectExtension check reports the stored value as null or empty,
                // IdTarifa is copied in before returning; once a value passes the check, later
                // IdTarifa changes no longer flow through.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdTarifa)) this._TemporaryIdTarifa = this._IdTarifa;
                return this._TemporaryIdTarifa;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no
                // notifications, so listeners are not told of the change.
                if ((this._TemporaryIdTarifa != value)) this._TemporaryIdTarifa = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the LjvAdmCartao value.<br/>
        /// Represents a parent <see cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao"/> that is the parent entity for the entity 
        /// <see cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa"/>.
        /// </summary>
        /// <value>
        /// A <see cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao">LjvAdmCartao</see> that references the 
        /// <see cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao"/> parent entity of the entity 
        /// <see cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa">LjvAdmCartaoTarifa</see>.
        /// </value>
        /// <seealso cref="Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao"/>
        [DataMember(Name = "LjvAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [AssociationAttribute("FK_LjvAdmCartao_LjvAdmCartaoTarifa", "IdAdmCartao", "IdAdmCartao", IsForeignKey=true)] 
        public LjvAdmCartao LjvAdmCartao
        {
            // Returns whatever LoadParent or the association last assigned, which may be null.
            get
            {
                return this._LjvAdmCartao;
            }
            set
            {
                // The reference is replaced only when it differs from the current one under the !=
                // operator.
                if ((this._LjvAdmCartao != value))
                {
                    this._LjvAdmCartao = value;
                    // Raises RaisePropertyChanged instead of the changing/changed pair used by the
                    // data properties, and no ValidateProperty call is made.
                    this.RaisePropertyChanged("LjvAdmCartao");
                }
            }
        }
        #endregion Properties
    }
}
