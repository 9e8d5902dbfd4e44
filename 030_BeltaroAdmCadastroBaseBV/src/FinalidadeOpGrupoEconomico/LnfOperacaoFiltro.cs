/*
 * Defines a data entity recording which operation purposes are released for an economic group. It
 * holds the row's stored keys plus descriptive values taken from the linked purpose row. Scalar
 * setters validate and raise change events only when the value differs, and LoadParent fills the
 * group parent on demand through a serialized search on the domain service. CreateMetaDataMaps
 * pairs the stored properties with their columns. OnSavingChanges runs before changes are applied:
 * it forces IdGpecon to the current user's group, then rejects duplicates and rows that belong to
 * other groups.
 */
namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using global::Beltaro.Adm.CadastroBase.BV.Domains;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Data;
    using global::Beltaro.Tools;
    using global::Beltaro.Administrativo.BM;

    /// <summary>
    /// Classe do objeto de negócio [ LNF_OPERACAO_FILTRO ].
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LnfOperacaoFiltro")]
    [BeltaroPublicationView(PrimaryKeys="LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO", IsUpdatable=  false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Finalidade de Operações Liberadas para o Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoFiltro];ReadOnly[false];Entities[LNF_OPERACAO_FILTRO:IdOperacaoFiltro|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[Select 1 From #ParentAlias#.LNF_OPERACAO_FILTRO_LISTA as #Alias#];EdmEntityName[LNF_OPERACAO_FILTRO];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[TBC_GRUPO_ECONOMICO];IsIQueryable[true]")]
    public class LnfOperacaoFiltro : Entity
    {
        private string _DescOperacaoFinalidade;
        private int _IdGpecon;
        private int _IdOperacaoFiltro;
        private int _IdOperacaoFinalidade;
        private Byte _LxTipoOperacao;
        // Backing field for the temporary key; its getter seeds it from _IdOperacaoFiltro when the
        // value is reported as unset.
        private int _TemporaryIdOperacaoFiltro;
        // Parent group object, null until LoadParent or a loaded association fills it; unlike the
        // scalar fields it is not validated.
        private TbcGrupoEconomico _TbcGrupoEconomico;
        // Cache behind LxTipoOperacaoName, rewritten by that property's getter on each read.
        private string _lxTipoOperacaoName;

        #region [ Métodos e Funções ]
        /// <summary>
        /// Carrega a entidade pai (Grupo Econômico)
        /// </summary>
        /// <param name="context">Context</param>
        public void LoadParent(FinalidadeOpGrupoEconomicoDomainService context)
        {
            // Builds a single search filter on the TbcGrupoEconomico entity, IdGpecon ==
            // this.IdGpecon, as a list of property, operator and value expressions.
            List<global::Beltaro.Tools.EntitySearch> entitySearchList = new List<global::Beltaro.Tools.EntitySearch>();

            global::Beltaro.Tools.EntitySearch filterTbcGrupoEconomico = new global::Beltaro.Tools.EntitySearch("TbcGrupoEconomico");
            filterTbcGrupoEconomico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdGpecon"));
            filterTbcGrupoEconomico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is taken from the current IdGpecon, so LoadParent finds the right group
            // only after IdGpecon is set. With IdGpecon 12 the filter reads property IdGpecon,
            // operator ==, value 12.
            filterTbcGrupoEconomico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, (object)this.IdGpecon));
            entitySearchList.Add(filterTbcGrupoEconomico);

            // The filter list is turned into a string through SerializationManager because
            // GetTbcGrupoEconomicoByEntitySearchNoAssociations takes the search as a string.
            var entitySearchListString = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // Takes the first match, or null when no group has that id. Assigning through the
            // property raises the TbcGrupoEconomico notification only when the reference changes.
            // Select(r => r) passes rows through unchanged.
            this.TbcGrupoEconomico = context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearchListString, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna as Entidades dessa Classe e de suas "filhas" em cascata
        /// </summary>
        /// <returns>Entidades dessa Classe e de suas "filhas" em cascata</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a one-element list holding only this entity, since the class has no child
            // collections; the method is virtual so a derived class can append its own children.
            List<object> flatEntityList = new List<object>{ this };
            return flatEntityList;
        }

        /// <summary>
        /// Reseta o valor das propriedades das entidades filhas
        /// </summary>
        public virtual void ResetDetails()
        {            
        }
        #endregion
        // Supplies the LX_TIPO_OPERACAO code-to-name table, keyed by the code's string form;
        // LxTipoOperacaoName calls it on every read.
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

        // Derived, display-only name: it is Editable(false) and not required in the data contract,
        // because its value is recomputed from LxTipoOperacao.
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo da Fin. Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        /// <summary>
        /// Descrição do Tipo da Finalidade de Operação
        /// </summary>
        /// <value>Descrição do Tipo da Finalidade de Operação</value>
        public string LxTipoOperacaoName
        {
            get
            {
                // IsNull is an extension on the byte code; when it reports the code as null, the
                // name is cleared to an empty string.
                if (this.LxTipoOperacao.IsNull())
                {
                    this._lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the byte, so code 2 looks up "2". A code
                    // absent from the table yields an empty string rather than an exception.
                    string key = this.LxTipoOperacao.ToString();
                    Dictionary<string, string> values = this.GetLxTipoOperacaoValues();
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The recomputed name replaces the cached field, so a value assigned through
                    // the setter lasts only until the next read.
                    if (name != this._lxTipoOperacaoName) this._lxTipoOperacaoName = name;
                }

                return this._lxTipoOperacaoName;
            }
            set
            {
                // Lets deserialization or callers assign the property, but the getter overwrites
                // the field from LxTipoOperacao on the next read.
                this._lxTipoOperacaoName = value;
            }
        }
        
        #region [ Propriedades ]
        // Description of the linked purpose, chosen through the purpose lookup. Its data key path
        // runs through LCF_OPERACAO_FINALIDADE, and it has no entry in CreateMetaDataMaps.
        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Finalidade de Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade de Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade de Operação\", \"DescOperacaoFinalidade\" : \"Finalidade de Operação\", \"LxTipoOperacao\" : \"Tipo de Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Finalidade de Operação#1#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#IQueryable###true#false", EdmKey = "LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        /// <summary>
        /// Descrição da Operação Finalidade (IdOperacaoFinalidade)
        /// </summary>
        /// <value>Descrição da Operação Finalidade</value>
        public string DescOperacaoFinalidade
        {
            get 
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // Setter pattern shared by the scalar properties. An equal value does nothing.
                // Otherwise ValidateProperty runs before anything changes, so a validation
                // exception leaves the field and events untouched. The changing and changed events
                // bracket the assignment.
                if (this._DescOperacaoFinalidade != value) {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        // Owning economic group and the foreign key used by LoadParent and the TbcGrupoEconomico
        // association. Any value a client sends is replaced with the current user's group in
        // OnSavingChanges.
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_OPERACAO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_OPERACAO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        /// <summary>
        /// Código do Grupo Econômico
        /// </summary>
        /// <value>Código do Grupo Econômico</value>
        public int IdGpecon
        {
            get 
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // Entity key of the row. OnSavingChanges uses it to read the stored group on update and
        // delete, and to exclude the row itself from the update duplicate check.
        [Key()]
        [DataMember(IsRequired = true, Name = "IdOperacaoFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Operacao Filtro", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO")]
        /// <summary>
        /// Identificador da Tabela de Filtro de Operação do Grupo Econômico
        /// </summary>
        /// <value>Identificador da Tabela de Filtro de Operação do Grupo Econômico</value>
        public int IdOperacaoFiltro
        {
            get 
            {
                return this._IdOperacaoFiltro;
            }
            set
            {
                if (this._IdOperacaoFiltro != value) {
                    this.ValidateProperty("IdOperacaoFiltro", value);
                    this.RaiseDataMemberChanging("IdOperacaoFiltro");
                    this._IdOperacaoFiltro = value;
                    this.RaiseDataMemberChanged("IdOperacaoFiltro");
                }
            }
        }

        // Purpose code. OnSavingChanges requires the pair of IdGpecon and this code to be unique
        // on both insert and update.
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Cód. Fin. Operação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Cód. Fin. Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade de Operação\", \"DescOperacaoFinalidade\" : \"Finalidade de Operação\", \"LxTipoOperacao\" : \"Tipo de Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Código da Finalidade de Operação#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#IQueryable###true#false", EdmKey = "LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        /// <summary>
        /// Código da Operação Finalidade
        /// </summary>
        /// <value>Código da Operação Finalidade</value>
        public int IdOperacaoFinalidade
        {
            get 
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if (this._IdOperacaoFinalidade != value) {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        // Byte code of the purpose's operation type, shown as a combo box from the
        // LX_TIPO_OPERACAO domain and turned into text by LxTipoOperacaoName.
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo da Fin. Operação", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Tipo da Fin. Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade de Operação\", \"DescOperacaoFinalidade\" : \"Finalidade de Operação\", \"LxTipoOperacao\" : \"Tipo de Operação Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação Finalidade#2#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#IQueryable###true#false", EdmKey = "LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public Byte LxTipoOperacao
        {
            get 
            {
                return this._LxTipoOperacao;
            }
            set
            {
                if (this._LxTipoOperacao != value) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }

        // Temporary key, named as TemporaryKeyName in the class attribute. Unlike the other scalar
        // properties, it runs no validation and raises no change events.
        [DataMember(Name = "TemporaryIdOperacaoFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Filtro (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdOperacaoFiltro
        {
            get 
            {
                // When the IsNullOrEmpty extension reports the field as unset, the getter copies
                // IdOperacaoFiltro into it. Once it holds a value the extension does not treat as
                // unset, later changes to IdOperacaoFiltro no longer reach it.
                if (this._TemporaryIdOperacaoFiltro.IsNullOrEmpty()) this._TemporaryIdOperacaoFiltro = this._IdOperacaoFiltro;
                
                return this._TemporaryIdOperacaoFiltro;

            }
            set 
            {
                // Plain assignment, without ValidateProperty or data-member notifications.
                if (this._TemporaryIdOperacaoFiltro != value) this._TemporaryIdOperacaoFiltro = value;
            }
        }

        // The association joins this row's IdGpecon to the group's IdGpecon as a foreign key, and
        // Include sends the loaded group along with the entity.
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_TbcGrupoEconomico_LnfOperacaoFiltro", "IdGpecon", "IdGpecon", IsForeignKey = true)]
        [DataMember(Name = "TbcGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        public TbcGrupoEconomico TbcGrupoEconomico
        {
            get 
            {
                return this._TbcGrupoEconomico;
            }
            set
            {
                // Compares references, not contents, so assigning a different instance with equal
                // data still raises the notification. It uses RaisePropertyChanged instead of the
                // data-member events and runs no validation.
                if (!object.ReferenceEquals(this._TbcGrupoEconomico, value)) {
                    this._TbcGrupoEconomico = value;
                    RaisePropertyChanged("TbcGrupoEconomico");
                }
            }
        }
        #endregion
        
        #region [ Mapeamento de Metadados ]
        
        // Extends the base metadata with this entity's column map, pairing each stored property
        // with its LNF_OPERACAO_FILTRO column.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> edmMetadataList = base.CreateMetaDataMaps();

            // Reuses an entry for the entity set when the base list already has one. Otherwise it
            // adds a new entry with CheckExistence false, typed to the LNF_OPERACAO_FILTRO model
            // class.
            var edmEntityType = edmMetadataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_OPERACAO_FILTRO").FirstOrDefault();
            if (edmEntityType == null) {
                edmEntityType = new EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Administrativo.BM.LNF_OPERACAO_FILTRO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO" };
                edmMetadataList.Add(edmEntityType);
            }

            // Only three properties get an entry: the key and the two foreign keys.
            // DescOperacaoFinalidade, LxTipoOperacao, the derived name and the temporary key have
            // none.
            edmEntityType.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO", Source = "IdOperacaoFiltro", Target = "ID_OPERACAO_FILTRO", TargetKeyName = "", NoUpdatable = false, IsKey = true , IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO", RelationPropertyName = "LNF_OPERACAO_FILTRO"});
                        // Marked IsFK with the referenced group table as QualifiedEntitySetName,
                        // while Source and Target still pair this row's IdGpecon with ID_GPECON.
                        edmEntityType.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LNF_OPERACAO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false , IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
                        edmEntityType.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LNF_OPERACAO_FILTRO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false , IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE"});
            
            return edmMetadataList;
        }
        #endregion

        /// <summary>
        /// Retorna o Grupo Econômico gravado para o registro informado; nulo quando o registro não é visível ao usuário (outro Beltaro).
        /// </summary>
        private static int? GetStoredIdGpecon(FinalidadeOpGrupoEconomicoDomainService context, int idOperacaoFiltro)
        {
            // Projects to int? before FirstOrDefault, so a missing row yields null instead of 0.
            // Null never equals an int in the callers' lifted comparisons, so a missing row fails
            // their checks. Example: id 40 stored with group 9 returns 9, and an unknown id
            // returns null.
            return context.GetEDM().LNF_OPERACAO_FILTRO.Where(f => f.ID_OPERACAO_FILTRO == idOperacaoFiltro).Select(f => (int?)f.ID_GPECON).FirstOrDefault();
        }

        /// <summary>
        /// Método executado antes de aplicar as operações de alteração.
        /// </summary>
        /// <param name="changeOperation">Tipo de operação realizada sobre a sobre a entidade.</param>
        public void OnSavingChanges(FinalidadeOpGrupoEconomicoDomainService context, ChangeOperation changeOperation)
        {
            #region [ Propriedade Readonly [IdGpecon] (Definindo ) ]
            // This must run first, because every later check reads IdGpecon, which is overwritten
            // here with the current user's group. A user with no group stops the save for every
            // operation, delete included.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            if (!idGpecon.HasValue) throw new DomainException(string.Format("Não é possível incluir ou alterar o cadastro quando o usuário não possui grupo econômico vinculado. [ Código da Finalidade da Operação: {0} ]", this.IdOperacaoFinalidade));            
            // Convert.ToInt32 reads a nullable already known to have a value. Assigning through
            // the property validates and raises change events when the client's value differs.
            IdGpecon = Convert.ToInt32(idGpecon);
            #endregion
            
            #region [ Propriedade Read/Write [IdGpecon] (Definindo validações) ]
            #region [ Cadastro Duplicado ]
            // Duplicate check on insert: any existing row with this group and purpose blocks it.
            // Example: user group 7 inserting purpose 15 while a row (7, 15) exists gives a Count
            // of 1 and throws.
            if (changeOperation == ChangeOperation.Insert)
            {
                IQueryable<LNF_OPERACAO_FILTRO> lnfOperacaoFiltroQuery = context.GetEDM().LNF_OPERACAO_FILTRO.Where(f => f.ID_GPECON == IdGpecon && f.ID_OPERACAO_FINALIDADE == IdOperacaoFinalidade);
                if (lnfOperacaoFiltroQuery.Count() > 0) throw new DomainException(string.Format("O cadastro já existe. [ Código da Finalidade da Operação: {0} | Código do Grupo Econômico: {1} ]", this.IdOperacaoFinalidade, this.IdGpecon));
            }
            #endregion
            #region [ Grupo Econômico inválido ]
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // On update, the comparison uses the group stored for this row. On insert it uses
                // idGpecon, which IdGpecon was just set to, so inserts pass this check. Example:
                // user group 7 updating row 40 stored with group 9 gives 9 != 7 and throws. A row
                // that is not found gives null and also throws.
                int? _idGpecon = changeOperation == ChangeOperation.Update ? GetStoredIdGpecon(context, IdOperacaoFiltro) : idGpecon;
                if (_idGpecon != IdGpecon) throw new DomainException(string.Format("Não é possível incluir ou alterar o cadastro de outro Grupo Econômico. [ Código da Finalidade da Operação: {0} | Código do Grupo Econômico: {1} ]", this.IdOperacaoFinalidade, this.IdGpecon));
            }
            #endregion
            #region [ Cadastro Duplicado ]
            if (changeOperation == ChangeOperation.Update)
            {
                // Same uniqueness rule as on insert, but the row's own id is excluded so it is not
                // counted as its own duplicate. Example: changing row 40 to purpose 16 while row
                // 41 holds (7, 16) finds row 41 and throws.
                IQueryable<LNF_OPERACAO_FILTRO> lnfOperacaoFiltroQuery = context.GetEDM().LNF_OPERACAO_FILTRO.Where(f => f.ID_GPECON == IdGpecon && f.ID_OPERACAO_FINALIDADE == IdOperacaoFinalidade && f.ID_OPERACAO_FILTRO != IdOperacaoFiltro);
                if (lnfOperacaoFiltroQuery.Count() > 0) throw new DomainException(string.Format("O cadastro já existe. [ Código da Finalidade da Operação: {0} | Código do Grupo Econômico: {1} ]", this.IdOperacaoFinalidade, this.IdGpecon));
            }
            #endregion
            #region [ Exclusão de Cadastro de Outro Grupo Econômico ]
            if (changeOperation == ChangeOperation.Delete)
            {
                // Delete compares the stored group with IdGpecon, which already holds the user's
                // group. A row from another group, or one that is no longer found, is refused.
                int? _idGpecon = GetStoredIdGpecon(context, IdOperacaoFiltro);
                if (IdGpecon != _idGpecon) throw new DomainException(string.Format("Não é possível excluir o cadastro de outro Grupo Econômico. [ Código da Finalidade da Operação: {0} | Código do Grupo Econômico: {1} ]", this.IdOperacaoFinalidade, this.IdGpecon));
            }
            #endregion
            #endregion
        }
    }
}
