/*
 * Holds one TBC_FILIAL branch row together with its MvdDocumentoSerieFilial children, in a shape
 * that travels through a domain service and maps back to the TBC_FILIAL and TBC_GRUPO_ECONOMICO
 * tables. The setters of the mapped scalar properties send every real change through validation
 * and changing/changed notifications, while the child list is created on first read so the
 * property never returns null. On load, FillDetails asks SerieFilialDomainService for children
 * filtered by this branch's IdFilialPfj. On save, AdjustHierarchyForSaving links unattached child
 * change-set entries to this parent by their indexes, and CreateMetaDataMaps tells the data layer
 * which property feeds which column. A static lookup builder yields the distinct branches that own
 * at least one series, and a private helper assembles series objects from two separate contexts.
 */
namespace Beltaro.Adm.CadastroBase.BV.SerieFilial {
    // The class attributes make TBC_FILIAL.ID_FILIAL_PFJ the publication key and mark the view as
    // not updatable. They declare a composition hierarchy in which MvdDocumentoSerieFilial hangs
    // under this class, and name IdFilialPfj as the temporary key. The MEF export registers the
    // type as a plain object, with an ImplementationName metadata string that a container can
    // match on.
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="TBC_FILIAL.ID_FILIAL_PFJ", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial,TbcFilial.MvdDocumentoSerieFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdFilialPfj];ReadOnly[false];Entities[TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TbcFilial", IsReference=false)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial")]
    public class TbcFilial : Beltaro.Data.Entity {
        // Backing field for the branch code; null until it is set or filled by serialization.
        private string _CodigoFilialSerie;
        // The value is limited to 18 characters. The lookup metadata ties this field to
        // LookUpTbcFilial, which is filtered by IdGpecon and by CnpjCpf matched against
        // CnpjCpfSerie. Picking a row there also fills NomeFilialSerie and IdFilialPfjSerie from
        // the same lookup.
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TBC_FILIAL.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="System.String#CodigoFilialSerie#false##180##Codigo Filial#0#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable#IdGpecon[IdGpecon]#CodigoFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];NomeFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];IdFilialPfjSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie]#true#false")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilialSerie", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilialSerie\" : \"Codigo Filial\", \"NomeFilialSerie\" : \"Nome Filial\", \"IdFilialPfjSerie\" : \"Id Filial Pfj\", \"IdGpecon\" : \"Id Gpecon\", \"CnpjCpf\" : \"CNPJ da Filial\"}];LookUpColumns[{\"CodigoFilialSerie\" : true, \"NomeFilialSerie\" : true, \"IdFilialPfjSerie\" : false, \"IdGpecon\" : false, \"CnpjCpf\" : false}];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        public string CodigoFilialSerie {
            get {
                return this._CodigoFilialSerie;
            }
            set {
                // String inequality compares by value here, so assigning the same text again skips
                // validation and both notifications, but null and an empty string count as
                // different values.
                if ((this._CodigoFilialSerie != value)) {
                    // Validation runs before any notification and before the field changes, so
                    // whatever ValidateProperty does with a bad value happens while the old value
                    // is still stored.
                    this.ValidateProperty("CodigoFilialSerie", value);
                    // Changing is raised before the assignment and Changed after it, so listeners
                    // see the old value in the first event and the new value in the second; keep
                    // this order if the setter is edited.
                    this.RaiseDataMemberChanging("CodigoFilialSerie");
                    this._CodigoFilialSerie = value;
                    this.RaiseDataMemberChanged("CodigoFilialSerie");
                }
            }
        }
        
        // Backing field for the primary key; it is 0 until it is assigned.
        private int _IdFilialPfj;
        // The attributes make this the entity key (KeyAttribute), a required data member, and an
        // automatically sequenced column. A new row can therefore carry 0 here until the store
        // assigns a number.
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdFilialPfj", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int IdFilialPfj {
            get {
                return this._IdFilialPfj;
            }
            set {
                // Changing the key does not refresh TemporaryIdFilialPfj once that property has
                // cached a non-empty value, and children already loaded by FillDetails stay tied
                // to the old key.
                if ((this._IdFilialPfj != value)) {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        // Backing field for the economic group id that links this branch to TBC_GRUPO_ECONOMICO;
        // it is 0 until set.
        private int _IdGpecon;
        // The EdmKey reaches through TBC_FILIAL to TBC_GRUPO_ECONOMICO.ID_GPECON, and
        // CreateMetaDataMaps marks this property as the foreign key of that relation. It also
        // drives the IdGpecon filter of LookUpTbcFilial.
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true##12:0##Id Gpecon#3#false##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable#IdGpecon[IdGpecon]#CodigoFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];NomeFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];IdFilialPfjSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie]#true#false")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilialSerie\" : \"Codigo Filial\", \"NomeFilialSerie\" : \"Nome Filial\", \"IdFilialPfjSerie\" : \"Id Filial Pfj\", \"IdGpecon\" : \"Id Gpecon\", \"CnpjCpf\" : \"CNPJ da Filial\"}];LookUpColumns[{\"CodigoFilialSerie\" : true, \"NomeFilialSerie\" : true, \"IdFilialPfjSerie\" : false, \"IdGpecon\" : false, \"CnpjCpf\" : false}];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int IdGpecon {
            get {
                return this._IdGpecon;
            }
            set {
                // Same compare, validate, notify order as the other mapped setters; for this int
                // the comparison is numeric, so setting 7 over 7 does nothing.
                if ((this._IdGpecon != value)) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        // Backing field for the branch name.
        private string _NomeFilialSerie;
        // The name is limited to 60 characters. ConnectedField points at CodigoFilialSerie, so the
        // name is tied to the code picked in the same lookup.
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TBC_FILIAL.NOME_FILIAL", IsSuggestion=false, LookUpInfo="System.String#NomeFilialSerie#false##600##Nome Filial#1#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.SerieFilial#IQueryable#IdGpecon[IdGpecon]#CodigoFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];NomeFilialSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie];IdFilialPfjSerie[IdGpecon=IdGpecon,CnpjCpf=CnpjCpfSerie]#true#false")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFilialSerie", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilialSerie];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilialSerie\" : \"Codigo Filial\", \"NomeFilialSerie\" : \"Nome Filial\", \"IdFilialPfjSerie\" : \"Id Filial Pfj\", \"IdGpecon\" : \"Id Gpecon\", \"CnpjCpf\" : \"CNPJ da Filial\"}];LookUpColumns[{\"CodigoFilialSerie\" : true, \"NomeFilialSerie\" : true, \"IdFilialPfjSerie\" : false, \"IdGpecon\" : false, \"CnpjCpf\" : false}];FilterDataKey[TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        public string NomeFilialSerie {
            get {
                return this._NomeFilialSerie;
            }
            set {
                // Only a different string passes this guard; repeating the current name raises no
                // events.
                if ((this._NomeFilialSerie != value)) {
                    this.ValidateProperty("NomeFilialSerie", value);
                    this.RaiseDataMemberChanging("NomeFilialSerie");
                    this._NomeFilialSerie = value;
                    this.RaiseDataMemberChanged("NomeFilialSerie");
                }
            }
        }
        
        // Backing field for the CNPJ/CPF document number that comes from the linked TBC_PFJ row.
        private string _CnpjCpf;
        // The value is limited to 20 characters and is read through TBC_FILIAL.TBC_PFJ.
        // AutoGenerateField=false keeps it out of generated forms. CreateMetaDataMaps adds no map
        // for this property, and the lookup projection does not fill it either.
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TBC_FILIAL.TBC_PFJ.CNPJ_CPF", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CnpjCpf {
            get {
                return this._CnpjCpf;
            }
            set {
                // Follows the same guard and event order as the other mapped setters.
                if ((this._CnpjCpf != value)) {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        
        // Cache for the temporary key named in the class attribute; unlike the mapped fields, it
        // has no publication metadata and no column map.
        private int _TemporaryIdFilialPfj;
        [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdFilialPfj", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdFilialPfj {
            get {
                // When ObjectExtension.IsNullOrEmpty reports the cached value as empty, the getter
                // copies the current IdFilialPfj into it and returns that. Once a non-empty value
                // is cached, later key changes are not picked up. Reading this property can
                // therefore change the field as a side effect.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdFilialPfj)) {
                    this._TemporaryIdFilialPfj = this._IdFilialPfj;
                }
                return this._TemporaryIdFilialPfj;
            }
            set {
                // This setter only stores the value: it runs no validation and raises no changing,
                // changed or property-changed events.
                if ((this._TemporaryIdFilialPfj != value)) {
                    this._TemporaryIdFilialPfj = value;
                }
            }
        }
        
        // Backing store for the child series; it stays null until first read, a setter call or
        // ResetDetails.
        private System.Collections.Generic.IEnumerable<MvdDocumentoSerieFilial> _MvdDocumentoSerieFilialList;
        // AssociationAttribute joins parent and children on IdFilialPfj. IncludeAttribute makes
        // the domain service send the children together with the parent. CompositionAttribute has
        // the children tracked as part of this entity rather than on their own.
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TbcFilial_MvdDocumentoSerieFilial", "IdFilialPfj", "IdFilialPfj", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="MvdDocumentoSerieFilialList", EmitDefaultValue=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        public System.Collections.Generic.IEnumerable<MvdDocumentoSerieFilial> MvdDocumentoSerieFilialList {
            get {
                // The getter swaps a null backing field for a new empty List, so the property
                // never returns null. After ResetDetails the next read gets a fresh empty list.
                if ((this._MvdDocumentoSerieFilialList == null)) {
                    this._MvdDocumentoSerieFilialList = new System.Collections.Generic.List<MvdDocumentoSerieFilial>();
                }
                return this._MvdDocumentoSerieFilialList;
            }
            set {
                // Reference comparison: only a different collection object counts as a change.
                // Unlike the scalar setters, this raises only RaisePropertyChanged and skips
                // validation.
                if ((this._MvdDocumentoSerieFilialList != value)) {
                    this._MvdDocumentoSerieFilialList = value;
                    this.RaisePropertyChanged("MvdDocumentoSerieFilialList");
                }
            }
        }
        
        // Flattens the hierarchy for callers that need every entity in one list. The result starts
        // with this entity, followed, in child order, by whatever each child's GetFlatEntities
        // returns. With two children the list holds the parent first, then child one's entries,
        // then child two's.
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
            result.Add(this);
            // The null test always passes, because the getter creates a list when needed. An empty
            // list is skipped by the Count check, so for a parent without children the result
            // holds only this entity.
            if (((MvdDocumentoSerieFilialList != null) 
                        && (System.Linq.Enumerable.Count(MvdDocumentoSerieFilialList) > 0))) {
                foreach (MvdDocumentoSerieFilial entry in MvdDocumentoSerieFilialList) {
                    result.AddRange(entry.GetFlatEntities());
                }
            }
            return result;
        }
        
        // Clears the loaded detail tree recursively: each child clears its own details before this
        // list is dropped.
        public virtual void ResetDetails() {
            if ((MvdDocumentoSerieFilialList != null)) {
                foreach (MvdDocumentoSerieFilial entry in MvdDocumentoSerieFilialList) {
                    entry.ResetDetails();
                }
                // Setting null raises a property change. Because the getter then yields an empty
                // list, a later FillDetails sees zero children and loads them again.
                MvdDocumentoSerieFilialList = null;
            }
        }
        
        // Starts from the maps that the base class builds and adds this class's four property maps
        // to the metadata entry for the TBC_FILIAL entity set. That entry is reused when it exists
        // and created otherwise.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> oMetaDataMapList;
            Beltaro.Data.EdmEntityMetaData oMetaData;
            oMetaDataMapList = base.CreateMetaDataMaps();
            // The match is an exact, case-sensitive comparison of the qualified entity-set name;
            // any other spelling leads to a second entry being created.
            oMetaData = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(oMetaDataMapList, e => (e.QualifiedEntitySetName == "BeltaroAdministrativo.TBC_FILIAL")));
            if ((oMetaData == null)) {
                oMetaData = new Beltaro.Data.EdmEntityMetaData();
                // A newly created entry is given CheckExistence=false and the TBC_FILIAL model
                // type, and is added to the list, so the property maps below always have an entry
                // to go into.
                oMetaData.CheckExistence = false;
                oMetaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.TBC_FILIAL);
                oMetaData.QualifiedEntitySetName = @"BeltaroAdministrativo.TBC_FILIAL";
                oMetaDataMapList.Add(oMetaData);
            }
            // Each map links a property of this class (Source) to a column (Target) of the entity
            // set named in QualifiedEntitySetName.
            oMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "TBC_FILIAL.NOME_FILIAL", 
                        Source = "NomeFilialSerie", 
                        Target = "NOME_FILIAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", 
                        RelationPropertyName = "TBC_FILIAL"
            });
            oMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "TBC_FILIAL.CODIGO_FILIAL", 
                        Source = "CodigoFilialSerie", 
                        Target = "CODIGO_FILIAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", 
                        RelationPropertyName = "TBC_FILIAL"
            });
            // The only map flagged IsKey; it ties IdFilialPfj to ID_FILIAL_PFJ, the key declared
            // at class level.
            oMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ", 
                        Source = "IdFilialPfj", 
                        Target = "ID_FILIAL_PFJ", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", 
                        RelationPropertyName = "TBC_FILIAL"
            });
            // This map sits under the TBC_FILIAL entry, but its entity set and relation are
            // TBC_GRUPO_ECONOMICO and it is flagged IsFK, so IdGpecon is written as the foreign
            // key of that relation.
            oMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON", 
                        Source = "IdGpecon", 
                        Target = "ID_GPECON", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = true, 
                        QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", 
                        RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            return oMetaDataMapList;
        }
        
        // Links child change-set entries that arrived without association data to this parent. It
        // finds MvdDocumentoSerieFilial entries that have no TbcFilial reference, no Associations
        // and no OriginalAssociations, and whose IdFilialPfj equals this key. It returns true only
        // when it linked them. The entity passed in must be this parent's own entry in changeSet,
        // since its index is what the children record.
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
            bool result = false;
            System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> details;
            System.Collections.Generic.List<int> detailsIndexes;
            int thisIndex;
            // Ajusta MvdDocumentoSerieFilialList
            details = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(changeSet.ChangeSetEntries, (System.ServiceModel.DomainServices.Server.ChangeSetEntry e) => ((((((e.Entity is MvdDocumentoSerieFilial) 
                                    && (((MvdDocumentoSerieFilial)(e.Entity)).TbcFilial == null)) 
                                    && (e.Associations == null)) 
                                    && (e.OriginalAssociations == null)) 
                                    && (((MvdDocumentoSerieFilial)(e.Entity)).IdFilialPfj == this.IdFilialPfj)))));
            // Linking happens only when matching entries exist and this parent has no children
            // yet. If any children are already present, nothing changes and the method returns
            // false.
            if (((details.Count > 0) 
                        && (System.Linq.Enumerable.Count(MvdDocumentoSerieFilialList) == 0))) {
                MvdDocumentoSerieFilialList = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(details, (System.ServiceModel.DomainServices.Server.ChangeSetEntry e) => ((MvdDocumentoSerieFilial)(e.Entity))));
                detailsIndexes = new System.Collections.Generic.List<int>();
                // Example: with entries [parent, childA, childB], thisIndex is 0 and
                // detailsIndexes becomes [1, 2]. Each child gets "TbcFilial" mapped to [0], and
                // the parent gets "MvdDocumentoSerieFilialList" mapped to [1, 2].
                thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry detail in details) {
                    detailsIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detail));
                    ((MvdDocumentoSerieFilial)(detail.Entity)).TbcFilial = this;
                    // The filter above required Associations to be null, so creating a new
                    // dictionary here overwrites nothing.
                    detail.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    ((System.Collections.Generic.Dictionary<string, int[]>)(detail.Associations)).Add("TbcFilial", new int[] {
                                thisIndex});
                }
                result = true;
                // Existing parent associations are kept, but they must not already contain the key
                // "MvdDocumentoSerieFilialList", because Dictionary.Add throws on a duplicate key.
                if ((entity.Associations == null)) {
                    entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                }
                ((System.Collections.Generic.Dictionary<string, int[]>)(entity.Associations)).Add("MvdDocumentoSerieFilialList", detailsIndexes.ToArray());
            }
            return result;
        }
        
        // Loads this branch's series through the domain service. It does nothing when viewNames is
        // given without "MvdDocumentoSerieFilial", or when children are already present. Call
        // ResetDetails first to force a reload.
        public virtual void FillDetails(SerieFilialDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch;
            if (((viewNames == null) 
                        || System.Linq.Enumerable.Contains(viewNames, "MvdDocumentoSerieFilial"))) {
                // The caller's criteria, when present, are deserialized and kept, and the filter
                // for this branch is appended as one more EntitySearch. A null or empty string
                // starts from an empty list.
                entitySearch = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
                Beltaro.Tools.EntitySearch newEntitySearch = new Beltaro.Tools.EntitySearch("MvdDocumentoSerieFilial");
                // The three expressions form the filter IdFilialPfj == this.IdFilialPfj, where the
                // value is the key at the moment of the call.
                newEntitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdFilialPfj"));
                newEntitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                newEntitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdFilialPfj));
                entitySearch.Add(newEntitySearch);
                string serializedsubEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
                if (((MvdDocumentoSerieFilialList == null) 
                            || (System.Linq.Enumerable.Count(MvdDocumentoSerieFilialList) == 0))) {
                    // A positive take requests one page starting at offset 0; for example, take 50
                    // loads at most the first 50 series. Zero or a negative take loads every
                    // match, without associations.
                    if ((take > 0)) {
                        this.MvdDocumentoSerieFilialList = System.Linq.Enumerable.ToArray(context.GetPagedMvdDocumentoSerieFilial(serializedsubEntitySearch, 0, take, jEntitySearch));
                    } else {
                        // Select(r => r) passes each row through unchanged. ToArray runs the query
                        // at once, so the list holds materialized objects rather than a live
                        // query.
                        this.MvdDocumentoSerieFilialList = System.Linq.Enumerable.ToArray(System.Linq.Queryable.Select(context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedsubEntitySearch, jEntitySearch), (r => r)));
                    }
                }
            }
        }
        
        // Builds the query behind the LookUpTbcFilial lookup and hands it back through the ref
        // parameter. Nothing is fetched here; the query runs when the caller enumerates it. A new
        // BeltaroAdministrativo context is created on every call, and entitySearch must not be
        // null, since its Expressions are read at once.
        public static void OnLookingUpLookUpTbcFilial(ref System.Linq.IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch) {
            Beltaro.Administrativo.BM.BeltaroAdministrativo context = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
            string entityQuery = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((entitySearch.Expressions.Count > 0)) {
                System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names in the search are replaced by the filter data keys declared on
                // LookUpTbcFilial. The search is then turned into a text predicate over the alias
                // "it", with its values collected as ObjectParameter entries.
                entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQuery, parameters, "", "it", 0);
            }
            // With no expressions, or an empty generated predicate, the predicate "true" keeps
            // every branch.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQuery)) {
                entityQuery = "true";
            }
            // This is an inner join with the series table on ID_FILIAL_PFJ, so only branches that
            // own at least one series appear, and each appears once per series. A branch with
            // three series gives three identical rows. CnpjCpf is not projected.
            System.Linq.IQueryable<LookUpTbcFilial> q = System.Linq.Queryable.Join(context.TBC_FILIAL.Where(entityQuery,parameters.ToArray()), context.MVD_DOCUMENTO_SERIE_FILIAL, entity => entity.ID_FILIAL_PFJ, serieFilial => serieFilial.ID_FILIAL_PFJ, (entity, serieFilial) => new LookUpTbcFilial() {CodigoFilialSerie = entity.CODIGO_FILIAL,
                        NomeFilialSerie = entity.NOME_FILIAL,
                        IdFilialPfjSerie = entity.ID_FILIAL_PFJ,
                        IdGpecon = entity.ID_GPECON});
            // Retira itens repetidos
            searchDefinition = System.Linq.Queryable.Distinct(q);
        }
        
        // Builds MvdDocumentoSerieFilial objects for one branch. It reads the series rows from the
        // administrative context and the matching stores and terminals from a separate operational
        // context, then combines them in memory.
        private System.Collections.Generic.List<MvdDocumentoSerieFilial> retornaSeries(Beltaro.Administrativo.BM.BeltaroAdministrativo context, int idFilial) {
            // Retorna todas as séries correlatas à filial em especial
            System.Collections.Generic.List<Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL> series = System.Linq.Enumerable.ToList(System.Linq.Queryable.Where(context.MVD_DOCUMENTO_SERIE_FILIAL, (x => (x.ID_FILIAL_PFJ == idFilial))));
            // Cria as listas para ids de lojas e terminais
            System.Collections.Generic.List<System.Nullable<int>> idsLojas = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(series, (Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL f) => f.EX_ID_LOJA));
            // These id lists can hold nulls and repeats, one entry per series; a null id matches
            // no store or terminal.
            System.Collections.Generic.List<System.Nullable<int>> idsTerminais = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(series, (Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL f) => f.EX_ID_TERMINAL));
            // Cria o contexto da operacional
            Beltaro.Operacional.BM.BeltaroOperacional contextLojaTerm = new Beltaro.Operacional.BM.BeltaroOperacional();
            // Busca as lojas e terminais desejados
            System.Collections.Generic.List<Beltaro.Operacional.BM.LJV_LOJA> lojas = System.Linq.Enumerable.ToList(System.Linq.Queryable.Where(contextLojaTerm.LJV_LOJA, (f => idsLojas.Contains(f.ID_LOJA))));
            System.Collections.Generic.List<Beltaro.Operacional.BM.LJV_TERMINAL> terminais = System.Linq.Enumerable.ToList(System.Linq.Queryable.Where(contextLojaTerm.LJV_TERMINAL, (f => idsTerminais.Contains(f.ID_TERMINAL))));
            // Two left outer joins, done in memory because stores and terminals come from a
            // separate context. Every series is kept even when its store or terminal is not found.
            // For a series with EX_ID_LOJA 5 and no matching store, ExIdLoja stays 5, ExIdBeltaro
            // keeps the stored EX_ID_BELTARO, and CodLoja and DescLoja are null. The same applies
            // to the terminal fields. If more than one store or terminal matches an id, the series
            // row is repeated once per match.
            System.Collections.Generic.List<MvdDocumentoSerieFilial> result = System.Linq.Enumerable.ToList(System.Linq.Enumerable.SelectMany(System.Linq.Enumerable.GroupJoin(System.Linq.Enumerable.SelectMany(System.Linq.Enumerable.GroupJoin(series, lojas, (Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL fil) => fil.EX_ID_LOJA, (Beltaro.Operacional.BM.LJV_LOJA lja) => ((System.Nullable<int>)(lja.ID_LOJA)), (Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL fil, System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_LOJA> ljaAux) => new {
                                fil = fil, 
                                ljaAux = ljaAux}), a => System.Linq.Enumerable.DefaultIfEmpty(a.ljaAux), (a, lojaFim) => new {
                                a = a, 
                                lojaFim = lojaFim}), terminais, a => a.a.fil.EX_ID_TERMINAL, (Beltaro.Operacional.BM.LJV_TERMINAL term) => ((System.Nullable<int>)(term.ID_TERMINAL)), (a, termAux) => new {
                                a = a, 
                                termAux = termAux}), a => System.Linq.Enumerable.DefaultIfEmpty(a.termAux), (a, termFim) => new MvdDocumentoSerieFilial() {ExIdBeltaro = ((a.a.lojaFim != null) ? new System.Nullable<int>(a.a.lojaFim.ID_BELTARO) : a.a.a.fil.EX_ID_BELTARO),
                        ExIdLoja = ((a.a.lojaFim != null) ? new System.Nullable<int>(a.a.lojaFim.ID_LOJA) : a.a.a.fil.EX_ID_LOJA),
                        ExIdTerminal = ((termFim != null) ? new System.Nullable<int>(termFim.ID_TERMINAL) : a.a.a.fil.EX_ID_TERMINAL),
                        IdDocSerie = a.a.a.fil.ID_DOC_SERIE,
                        IdFilialPfj = a.a.a.fil.ID_FILIAL_PFJ,
                        IdMvdDocumentoSerieFilial = a.a.a.fil.ID_MVD_DOCUMENTO_SERIE_FILIAL,
                        Inativo = a.a.a.fil.INATIVO,
                        NumeroAtual = a.a.a.fil.NUMERO_ATUAL,
                        CodLoja = ((a.a.lojaFim != null) ? a.a.lojaFim.COD_LOJA : null),
                        DescLoja = ((a.a.lojaFim != null) ? a.a.lojaFim.DESC_LOJA : null),
                        CodTerminal = ((termFim != null) ? termFim.COD_TERMINAL : null),
                        DescTerminal = ((termFim != null) ? termFim.DESC_TERMINAL : null)}));
            // ToList over a list that is already materialized returns a new list with the same
            // items, so the caller owns a separate copy.
            return System.Linq.Enumerable.ToList<MvdDocumentoSerieFilial>(result);
        }
    }
}
