/*
 * Defines LnfNotaFiscalObsFiscoCont, a row entity holding a nullable reference to an
 * LnfNotaFiscalEntrada parent, a type code, a boolean flag and two short texts, each exposed as a
 * property that notifies on change and carries attributes for serialization, display and column
 * mapping. LoadParent builds a serialized search on IdNotaFiscalEntrada and asks the domain
 * service for the matching parent, storing it in the navigation property. CreateMetaDataMaps adds
 * one property-to-column map per persisted property, marking IdNotaFiscalObsFiscoCont as key and
 * IdNotaFiscalEntrada as foreign key. LxTipoObsFiscoContName turns the byte code into text through
 * a domain dictionary, and OnSavingChanges resets IndicaNotaFiscalSaida to false.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Data;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Notas Fiscais de Entrada - Observaoes do Fisco e Contribuinte.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
        "rarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];Forc" +
        "eAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[]" +
        ";ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_OBS_F" +
        "ISCO_CONT_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_OBS_FISCO_CONT];EntityR" +
        "elations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSP" +
        "ORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_C" +
        "EP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIM" +
        "E_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGR" +
        "A_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ" +
        ")#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC" +
        "_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#RE" +
        "DESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#C" +
        "TB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADO" +
        "R_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPER" +
        "ACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERA" +
        "CAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODE" +
        "LO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CO" +
        "NDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS" +
        "_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_EN" +
        "DERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_" +
        "EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADO" +
        "R_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_" +
        "LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_F" +
        "ISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_EN" +
        "TRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryab" +
        "le[true]")]
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="LnfNotaFiscalObsFiscoCont")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    public class LnfNotaFiscalObsFiscoCont : Entity {
        
        // Foreign key to the parent LnfNotaFiscalEntrada; null means no parent is linked, and
        // LoadParent searches with whatever value is here at call time.
        private System.Nullable<long> _IdNotaFiscalEntrada;
        
        // Primary key of the row, the only map marked IsKey in CreateMetaDataMaps; being a
        // non-nullable long it reads 0 until assigned.
        private long _IdNotaFiscalObsFiscoCont;
        
        // Nullable flag; OnSavingChanges overwrites it with false, so any true or null set earlier
        // does not survive that call.
        private System.Nullable<bool> _IndicaNotaFiscalSaida;
        
        // Nullable byte code (0 to 255) whose string form is the lookup key used by
        // LxTipoObsFiscoContName.
        private System.Nullable<byte> _LxTipoObsFiscoCont;
        
        // Backing text for XCampo, limited to 20 characters by the BeltaroStringLength attribute
        // on the property.
        private string _XCampo;
        
        // Backing text for XTexto, limited to 60 characters by the BeltaroStringLength attribute
        // on the property.
        private string _XTexto;
        
        // Parent object filled by LoadParent or by the caller; it is held separately from
        // _IdNotaFiscalEntrada and setting one does not update the other.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
        
        // Cache behind LxTipoObsFiscoContName; the getter rewrites it on every read from the
        // current LxTipoObsFiscoCont.
        private string _lxTipoObsFiscoContName;
        /// <summary>
        /// Loads the parent.
        /// </summary>
        /// <param name="context">The context.</param>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
           // The search is a list even though it holds a single EntitySearch, because the
           // serializer and the service method take a List<EntitySearch>.
           List<EntitySearch> entitySearch = new List<EntitySearch>();
                // The string names the parent entity to search; the expressions below are read as
                // field, operator, value in the order they are added.
                EntitySearch searchOuter = new EntitySearch("LnfNotaFiscalEntrada");
                // Field name to filter on in the parent; it must match a property of
                // LnfNotaFiscalEntrada.
                searchOuter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEntrada"));
                searchOuter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The current foreign key is copied into the search here, so LoadParent must run
                // after IdNotaFiscalEntrada is set; for example, with IdNotaFiscalEntrada = 42 the
                // search reads IdNotaFiscalEntrada == 42.
                searchOuter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
                entitySearch.Add(searchOuter);
            // The service method takes the search as a string, so the list is turned into text
            // with the same SerializationManager type the service side is expected to read.
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // The second argument is passed empty; FirstOrDefault leaves the property null when
            // nothing matches, and a match replaces the current parent through the setter, which
            // raises a change notification only if the reference differs.
            this.LnfNotaFiscalEntrada =  context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(entitySearchString, "").Select(r=>r).FirstOrDefault();
        }
        /// <summary>
        /// Gets the flat entities.
        /// </summary>
        /// <returns>The flat entities</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Returns only this instance; the method is virtual so a type that owns child rows can
            // add them to the flattened list.
            var listObjs = new List<object>

            {
                this
            };
            // A new list is built on each call, so callers can change it without affecting the
            // entity.
            return listObjs;
        }
        
        /// <summary>
        /// Resets the details.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        #region Propriedades
        
        /// <summary>
        /// IdNotaFiscalEntrada Field
        /// </summary>
        [DataMember(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Entrada", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRA" +
            "DA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public System.Nullable<long> IdNotaFiscalEntrada {
            // Plain read of the backing field; no lazy loading of the parent happens here.
            get {
                return this._IdNotaFiscalEntrada;
            }
            set {
                // Lifted comparison on Nullable<long>: null against null counts as equal and
                // nothing runs, while null against 5 counts as different and goes through
                // validation and notification.
                if ((this._IdNotaFiscalEntrada != value)) {
                    // ValidateProperty and RaiseDataMemberChanging run while the field still holds
                    // the old value; the field is written only after both calls have run.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    // Raised after the write, so handlers of this notification read the new value.
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        
        /// <summary>
        /// IdNotaFiscalObsFiscoCont Field
        /// </summary>
        [DataMember(IsRequired=true, Name="IdNotaFiscalObsFiscoCont", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Obs Fisco Cont", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT")]
        public long IdNotaFiscalObsFiscoCont {
            // Key value used by the PrimaryKeys entry on the class and by the key map in
            // CreateMetaDataMaps.
            get {
                return this._IdNotaFiscalObsFiscoCont;
            }
            set {
                // Same pattern as the other data setters: assigning the value already held does
                // nothing, so no validation or notification fires.
                if ((this._IdNotaFiscalObsFiscoCont != value)) {
                    this.ValidateProperty("IdNotaFiscalObsFiscoCont", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalObsFiscoCont");
                    // The key is stored only after ValidateProperty and RaiseDataMemberChanging
                    // have run for it.
                    this._IdNotaFiscalObsFiscoCont = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalObsFiscoCont");
                }
            }
        }
        
        /// <summary>
        /// IndicaNotaFiscalSaida Field
        /// </summary>
        [DataMember(Name="IndicaNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Nota Fiscal Saida", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA];IsM" +
            "easure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA")]
        public System.Nullable<bool> IndicaNotaFiscalSaida {
            // Returns null, true or false; null is kept distinct from false until OnSavingChanges
            // assigns false.
            get {
                return this._IndicaNotaFiscalSaida;
            }
            set {
                // Lifted comparison on Nullable<bool>: changing null to false counts as a change
                // and raises both notifications.
                if ((this._IndicaNotaFiscalSaida != value)) {
                    this.ValidateProperty("IndicaNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IndicaNotaFiscalSaida");
                    this._IndicaNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IndicaNotaFiscalSaida");
                }
            }
        }
        
        /// <summary>
        /// LxTipoObsFiscoCont Field
        /// </summary>
        [DataMember(Name="LxTipoObsFiscoCont", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tipo Fisco Item", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultV" +
            "alue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure" +
            "[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
        public System.Nullable<byte> LxTipoObsFiscoCont {
            // Raw code; LxTipoObsFiscoContName gives its text form.
            get {
                return this._LxTipoObsFiscoCont;
            }
            set {
                // A code change does not raise a notification for LxTipoObsFiscoContName, whose
                // text is recomputed only when read.
                if ((this._LxTipoObsFiscoCont != value)) {
                    this.ValidateProperty("LxTipoObsFiscoCont", value);
                    this.RaiseDataMemberChanging("LxTipoObsFiscoCont");
                    this._LxTipoObsFiscoCont = value;
                    this.RaiseDataMemberChanged("LxTipoObsFiscoCont");
                }
            }
        }
        
        /// <summary>
        /// XCampo Field
        /// </summary>
        [DataMember(Name="XCampo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="X Campo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO")]
        public string XCampo {
            get {
                return this._XCampo;
            }
            set {
                // String comparison by value; replacing text with an equal string raises nothing.
                if ((this._XCampo != value)) {
                    // Validation runs before the change, which is where the 20-character limit
                    // from the attribute can apply.
                    this.ValidateProperty("XCampo", value);
                    this.RaiseDataMemberChanging("XCampo");
                    this._XCampo = value;
                    this.RaiseDataMemberChanged("XCampo");
                }
            }
        }
        
        /// <summary>
        /// XTexto Field
        /// </summary>
        [DataMember(Name="XTexto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="X Texto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO")]
        public string XTexto {
            get {
                return this._XTexto;
            }
            set {
                // Same value comparison as XCampo; only a different string reaches validation and
                // notification.
                if ((this._XTexto != value)) {
                    // Validation here is where the 60-character limit declared on the property can
                    // apply.
                    this.ValidateProperty("XTexto", value);
                    this.RaiseDataMemberChanging("XTexto");
                    this._XTexto = value;
                    this.RaiseDataMemberChanged("XTexto");
                }
            }
        }
        
        /// <summary>
        /// LnfNotaFiscalEntrada Reference Navigation Property
        /// </summary>
        [DataMemberAttribute(Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalObsFiscoCont", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada {
            // Returns only what LoadParent or a caller stored; nothing is fetched on read.
            get {
                return this._LnfNotaFiscalEntrada;
            }
            set {
                // Uses the != operator of LnfNotaFiscalEntrada; assigning the object already held
                // does nothing.
                if ((this._LnfNotaFiscalEntrada != value)) {
                    this._LnfNotaFiscalEntrada = value;
                    // Unlike the data properties there is no validation and it raises
                    // RaisePropertyChanged instead of the data member pair, and
                    // IdNotaFiscalEntrada is left unchanged.
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Cria os maps deste DTO para as colecoes de Dtos
        /// Creates the meta data maps.
        /// </summary>
        /// <returns>The list of edm entity meta data</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps built by the base type and adds this type's entries to that
            // list.
            var maps = base.CreateMetaDataMaps();
            // The set name must match the one used when creating the entry below, so an entry
            // already in the list is reused instead of added twice; FirstOrDefault returns null
            // when none exists.
            var entity = maps.Where(e => (e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT")).FirstOrDefault();

            // A new entry is created only when the base list has none for this entity set.
            if (entity == null)
            {
                // The new entry is created with CheckExistence = false and typed with the model
                // class LNF_NOTA_FISCAL_OBS_FISCO_CONT.
                entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_OBS_FISCO_CONT), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT" };
                maps.Add(entity);
            }

            // Each map ties an entity property (Source) to a column (Target) of
            // LNF_NOTA_FISCAL_OBS_FISCO_CONT. EdmKey must match the EdmKey declared on the
            // property's BeltaroPublicationField attribute.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO", Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // Maps XTexto to X_TEXTO as a plain updatable column, neither key nor foreign key.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO", Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // The byte code is mapped directly; LxTipoObsFiscoContName has no map and no column,
            // since its EdmKey is empty.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // Maps the flag that OnSavingChanges resets to false.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA", Source = "IndicaNotaFiscalSaida", Target = "INDICA_NOTA_FISCAL_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // The only map with IsKey = true, matching the KeyAttribute on
            // IdNotaFiscalObsFiscoCont; TargetKeyName is left empty.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT", Source = "IdNotaFiscalObsFiscoCont", Target = "ID_NOTA_FISCAL_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // The foreign key map differs from the rest: its set name and relation name point to
            // LNF_NOTA_FISCAL_ENTRADA and its EdmKey has three parts, matching the EdmKey on the
            // IdNotaFiscalEntrada property.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            // Returns the base list with this entity's maps appended.
            return maps;
        }
        /// <summary>
        /// Gets the lx tipo obs fisco cont values.
        /// </summary>
        /// <returns>The domain values keyed by code</returns>
        public Dictionary<string, string> GetLxTipoObsFiscoContValues() {
            // Called on every read of LxTipoObsFiscoContName; the dictionary is keyed by the code
            // as a string, which is why the getter converts the byte with ToString before looking
            // it up.
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT.GetValues();
        }
        
        /// <summary>
        /// LxTipoObsFiscoCont Description
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoObsFiscoContName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name="Tipo Fisco Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoObsFiscoContName {
            get {
                // An unset code yields the empty string without consulting the dictionary.
                if (this.LxTipoObsFiscoCont.IsNull()) {
                    this._lxTipoObsFiscoContName = string.Empty;
                }
                else {
                    // The byte is turned into its decimal text, so code 3 becomes the key "3".
                    string LxTipoObsFiscoContValue = LxTipoObsFiscoCont.ToString();
                    Dictionary<string, string> LxTipoObsFiscoContValues = this.GetLxTipoObsFiscoContValues();
                    // A code that is absent from the dictionary yields the empty string rather
                    // than an exception; for example, with code 7 and no "7" key the result is "".
                    string Value = LxTipoObsFiscoContValues.ContainsKey(LxTipoObsFiscoContValue) ? LxTipoObsFiscoContValues[LxTipoObsFiscoContValue] : string.Empty;
                    // The cache is written only when the looked-up text differs, but either way it
                    // ends up equal to Value.
                    if (Value != _lxTipoObsFiscoContName)
                        _lxTipoObsFiscoContName = Value;
                }
                // The result always reflects the current LxTipoObsFiscoCont, because both branches
                // above recompute it.
                return _lxTipoObsFiscoContName;
            }
			set {
                // Any value assigned here is replaced on the next read, since the getter
                // recomputes the text from LxTipoObsFiscoCont.
                this._lxTipoObsFiscoContName = value;
            }
        }
        // The context and changeOperation arguments are not read; the same step runs for every
        // kind of change.
        public void OnSavingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
            // Assigned through the property setter, so validation and both notifications run only
            // when the flag was null or true; a flag already false is left untouched.
            this.IndicaNotaFiscalSaida = false;
        }
    }
}
