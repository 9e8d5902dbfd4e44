/*
 * Holds one intermediary/marketplace record (TBC_INTERMEDIADOR_TRANSACAO) and manages its composed
 * child records of type TbcIntermediadorTransacaoFilial. Scalar properties validate and raise
 * change notifications around each write, and CreateMetaDataMaps ties each property to its column
 * in the BeltaroOperacional entity set. The child list is filled from the domain service by
 * FillDetails, flattened by GetFlatEntities, cleared by ResetDetails, and linked to this parent
 * inside a change set by AdjustHierarchyForSaving. Around a save, OnSavingChanges reduces the CNPJ
 * to digits, and OnSavedChanges copies an inserted or updated record into the
 * BeltaroAdministrativo context when no matching row exists there.
 */
namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;

    /// <summary>
    /// Entity for TBC_INTERMEDIADOR_TRANSACAO, keyed by ID_INTERMEDIADOR_TRANSACAO; the publication
    /// attribute marks the view as not updatable, and the composition hierarchy lists the child
    /// entity TbcIntermediadorTransacaoFilial.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcIntermediadorTransacao,TbcIntermediadorTransacao.TbcIntermediadorTransacaoFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(Name = "TbcIntermediadorTransacao", IsReference = false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao")]
    public class TbcIntermediadorTransacao : global::Beltaro.Data.Entity 
    {
        #region Atributos
    
		/// <summary>
		/// Backing fields are written only through their property setters, so validation and change
		/// notifications run on every change made through the public API.
		/// </summary>
		private System.String _CnpjIntermediador;

		private System.Nullable<System.Int32> _ExIdIntermediadorTransacao;

		private System.String _IdCadIntermediador;

		private System.Nullable<System.Int32> _IdFornecedor;

		private System.Int32 _IdIntermediadorTransacao;

		private System.Boolean _Inativo;

		private System.String _NomeIntermediador;

        /// <summary>
        /// Backing store for the child collection; it may be null, but the public getter replaces
        /// null with an empty list before returning it.
        /// </summary>
        private System.Collections.Generic.IEnumerable<global::Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial> _TbcIntermediadorTransacaoFilialList;

        #endregion

        /// <summary>
        /// Builds a flat list with this entity first, followed by each child's own GetFlatEntities
        /// result in collection order. With two children that each return only themselves, the
        /// result is [this, child1, child2].
        /// </summary>
        public virtual global::System.Collections.Generic.List<Object> GetFlatEntities()
        {
            global::System.Collections.Generic.List<Object> lRetorno = new List<Object> { this };

                        // Because the getter never returns null, the null test is a guard only;
                        // with no children the method returns a one-element list holding just this
                        // entity.
                        if (TbcIntermediadorTransacaoFilialList != null && TbcIntermediadorTransacaoFilialList.Count() > 0)
            {
                foreach (var lEntity in TbcIntermediadorTransacaoFilialList)
                {
                    lRetorno.AddRange(lEntity.GetFlatEntities());
                }
            }

            return lRetorno;
        }

        /// <summary>
        /// Clears loaded detail data recursively: each child resets its own details first, then the
        /// reference to the collection is dropped.
        /// </summary>
        public virtual void ResetDetails()
        {
             
                        if(TbcIntermediadorTransacaoFilialList != null)
            {
                foreach(var wTbcIntermediadorTransacaoFilial in TbcIntermediadorTransacaoFilialList)
                {
                    wTbcIntermediadorTransacaoFilial.ResetDetails();
                }
                // Setting null through the property raises RaisePropertyChanged; the next read of
                // the getter then yields a new empty list rather than null.
                TbcIntermediadorTransacaoFilialList = null;
            }
        }

        /// <summary>
        /// Loads the child collection from the domain service, filtered to children whose
        /// IdIntermediadorTransacao equals this entity's key. Any searches the caller passes in
        /// serializedEntitySearch are kept, and the key filter is added to them. A collection that
        /// already has items is not reloaded.
        /// </summary>
        public virtual void FillDetails(CadastroIntermediadorMarketplaceDomainService context, 
                                       string serializedEntitySearch = null, 
                                       string jEntitySearch = null,
                                       string[] viewNames = null, 
                                       int take = 0)
        {

                        // A null viewNames means every detail view is wanted; otherwise children
                        // load only when "TbcIntermediadorTransacaoFilial" is listed.
                        if (viewNames == null || viewNames.Contains("TbcIntermediadorTransacaoFilial"))
            {
                // An empty or null serialized search starts from an empty list; otherwise the
                // caller's searches are deserialized so the key filter can be appended to them.
                var wEntitySearchDetail = serializedEntitySearch.IsNullOrEmpty() ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

                // Adds the condition IdIntermediadorTransacao == current key. For a parent with
                // key 42, only children whose IdIntermediadorTransacao is 42 match.
                wEntitySearchDetail.Add(new global::Beltaro.Tools.EntitySearch("TbcIntermediadorTransacaoFilial")
                {
                    Expressions = 
                    {
                        new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Name, "IdIntermediadorTransacao"),
                        new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="),
                        new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Value, IdIntermediadorTransacao)
                    }
                });

                // The combined search list is serialized again because the domain service query
                // methods take it as a string.
                string wEntitySearchDetailToString = SerializationManager<List<EntitySearch>>.ObjectToString(wEntitySearchDetail);

                // Queries run only when nothing is loaded yet, so children that are already
                // present, including unsaved ones, are not overwritten.
                if(TbcIntermediadorTransacaoFilialList == null || TbcIntermediadorTransacaoFilialList.Count() == 0)
                {
                    // A positive take requests one page starting at offset 0 with at most take
                    // rows, for example the first 10 children when take is 10; a take of zero or
                    // less loads every match without associations.
                    if (take > 0)
                        TbcIntermediadorTransacaoFilialList = context.GetPagedTbcIntermediadorTransacaoFilial(wEntitySearchDetailToString, 0, take, jEntitySearch).ToArray();
                    else
                        TbcIntermediadorTransacaoFilialList = context.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(wEntitySearchDetailToString, jEntitySearch).Select(x => x).ToArray();
                }
            }

        }

        /// <summary>
        /// During a save, finds child entries in the change set that point to this parent only by
        /// key, with no object reference and no association data, and wires them to this parent.
        /// Returns true only when it made that link, which happens only if this entity had no
        /// children loaded.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool lRetorno = false;

                        List<ChangeSetEntry> cseTbcIntermediadorTransacaoFilialList;

            // A child qualifies only if its parent reference is null, both Associations and
            // OriginalAssociations are null, and its IdIntermediadorTransacao equals this key, so
            // children already linked elsewhere are left alone.
            cseTbcIntermediadorTransacaoFilialList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial && ((TbcIntermediadorTransacaoFilial)e.Entity).TbcIntermediadorTransacao == null && e.Associations == null && e.OriginalAssociations == null && ((TbcIntermediadorTransacaoFilial)e.Entity).IdIntermediadorTransacao == IdIntermediadorTransacao).ToList();

            // Linking happens only when at least one child qualifies and this entity's own child
            // list is empty; if the list already has items, nothing is changed and false is
            // returned.
            if (cseTbcIntermediadorTransacaoFilialList.Count > 0 && TbcIntermediadorTransacaoFilialList.Count() == 0)
            {
                TbcIntermediadorTransacaoFilialList = cseTbcIntermediadorTransacaoFilialList.Select(e => e.Entity as TbcIntermediadorTransacaoFilial).ToList();

                List<Int32> lIndexList = new List<Int32>();

                // Associations are stored as positions in ChangeSetEntries. The parent's position
                // is written into every child entry, and the children's positions are written into
                // the parent entry.
                var lIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var lEntry in cseTbcIntermediadorTransacaoFilialList)
                {
                    // Worked example: with the parent at index 0 and qualifying children at
                    // indexes 2 and 5, each child gets {"TbcIntermediadorTransacao": [0]} and the
                    // parent gets {"TbcIntermediadorTransacaoFilialList": [2, 5]}.
                    lIndexList.Add(changeSet.ChangeSetEntries.IndexOf(lEntry));
                    ((TbcIntermediadorTransacaoFilial)lEntry.Entity).TbcIntermediadorTransacao = this;

                    // Each qualifying child had null Associations per the filter, so a new map is
                    // created rather than merged.
                    lEntry.Associations = new Dictionary<String, Int32[]>();
                    ((Dictionary<String, Int32[]>)lEntry.Associations).Add("TbcIntermediadorTransacao", new Int32[] { lIndex });
                }

                lRetorno = true;

                // The parent entry may already carry associations, so an existing map is reused
                // and a new one is created only when it is missing.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<String, Int32[]>();

                ((Dictionary<String, Int32[]>)entity.Associations).Add("TbcIntermediadorTransacaoFilialList", lIndexList.ToArray());
            }
            return lRetorno;
        }

        #region Propriedades
  
				        /// <summary>
				        /// Required string of up to 20 characters, entered through a numeric mask;
				        /// OnSavingChanges later removes its non-digit characters.
				        /// </summary>
				        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CnpjIntermediador")]
				        [Display(Name = @"CNPJ Intermediador/Marketplace", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
				        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[00.000.000/0000-00];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
				[global::Beltaro.Tools.BeltaroStringLength(20)]
        public System.String CnpjIntermediador
        {
            get
            {
                return _CnpjIntermediador;
            }
            set
            {
                // The whole sequence is skipped for an unchanged value. Otherwise ValidateProperty
                // runs before the changing notification and the assignment, so the field is
                // written only after validation returns, and listeners see the old value in
                // Changing and the new one in Changed.
                if (_CnpjIntermediador != value)
                {
					ValidateProperty("CnpjIntermediador", value);
                    RaiseDataMemberChanging("CnpjIntermediador");
                    _CnpjIntermediador = value;
                    RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

				        [DataMember(EmitDefaultValue = true, Name = "ExIdIntermediadorTransacao")]
				        [Display(Name = @"Ex Id Intermediador Transacao", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO")]
				        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        public System.Nullable<System.Int32> ExIdIntermediadorTransacao
        {
            get
            {
                return _ExIdIntermediadorTransacao;
            }
            set
            {
                // Nullable comparison treats null as equal only to null, so changing from null to
                // a value, or from a value to null, still notifies.
                if (_ExIdIntermediadorTransacao != value)
                {
					ValidateProperty("ExIdIntermediadorTransacao", value);
                    RaiseDataMemberChanging("ExIdIntermediadorTransacao");
                    _ExIdIntermediadorTransacao = value;
                    RaiseDataMemberChanged("ExIdIntermediadorTransacao");
                }
            }
        }

				        /// <summary>
				        /// Required string of up to 60 characters, copied as is into the
				        /// administrative row by OnSavedChanges.
				        /// </summary>
				        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCadIntermediador")]
				        [Display(Name = @"Identificador no Intermediador/Marketplace", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
				        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
				[global::Beltaro.Tools.BeltaroStringLength(60)]
        public System.String IdCadIntermediador
        {
            get
            {
                return _IdCadIntermediador;
            }
            set
            {
                if (_IdCadIntermediador != value)
                {
					ValidateProperty("IdCadIntermediador", value);
                    RaiseDataMemberChanging("IdCadIntermediador");
                    _IdCadIntermediador = value;
                    RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }

				        [DataMember(EmitDefaultValue = true, Name = "IdFornecedor")]
				        [Display(Name = @"Id Fornecedor", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
				        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
        public System.Nullable<System.Int32> IdFornecedor
        {
            get
            {
                return _IdFornecedor;
            }
            set
            {
                if (_IdFornecedor != value)
                {
					ValidateProperty("IdFornecedor", value);
                    RaiseDataMemberChanging("IdFornecedor");
                    _IdFornecedor = value;
                    RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }

				        /// <summary>
				        /// Primary key, flagged as automatically sequenced. FillDetails filters
				        /// children by it, AdjustHierarchyForSaving matches children by it, and
				        /// OnSavedChanges uses it to find the administrative copy.
				        /// </summary>
				        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdIntermediadorTransacao")]
				        [Display(Name = @"Id Intermediador Transacao", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				[global::System.ComponentModel.DataAnnotations.Key()]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
				        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        public System.Int32 IdIntermediadorTransacao
        {
            get
            {
                return _IdIntermediadorTransacao;
            }
            set
            {
                if (_IdIntermediadorTransacao != value)
                {
					ValidateProperty("IdIntermediadorTransacao", value);
                    RaiseDataMemberChanging("IdIntermediadorTransacao");
                    _IdIntermediadorTransacao = value;
                    RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }

				        /// <summary>
				        /// Required flag that is edited as a check box and copied into the
				        /// administrative row.
				        /// </summary>
				        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Inativo")]
				        [Display(Name = @"Inativo", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.INATIVO")]
				        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.INATIVO];IsMeasure[false]")]
        public System.Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
					ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

				        /// <summary>
				        /// Optional name of up to 60 characters, copied into the administrative
				        /// row.
				        /// </summary>
				        [DataMember(EmitDefaultValue = true, Name = "NomeIntermediador")]
				        [Display(Name = @"Intermediador/Marketplace", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
				        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
				        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
				[global::Beltaro.Tools.BeltaroStringLength(60)]
        public System.String NomeIntermediador
        {
            get
            {
                return _NomeIntermediador;
            }
            set
            {
                if (_NomeIntermediador != value)
                {
					ValidateProperty("NomeIntermediador", value);
                    RaiseDataMemberChanging("NomeIntermediador");
                    _NomeIntermediador = value;
                    RaiseDataMemberChanged("NomeIntermediador");
                }
            }
        }

        #endregion

        #region Associações

        /// <summary>
        /// Composition association joining IdIntermediadorTransacao on both sides; the children are
        /// included in serialization as a data member but excluded from XML and SOAP output.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TbcIntermediadorTransacaoFilialList")]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Composition()]
        [Association("FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial", "IdIntermediadorTransacao", "IdIntermediadorTransacao", IsForeignKey = false)]
        [XmlAttribute]
        [Include]
        public System.Collections.Generic.IEnumerable<global::Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial> TbcIntermediadorTransacaoFilialList
        {
            get
            {
                // Lazy creation means callers never get null, so Count() and foreach on this
                // property are valid even before FillDetails runs.
                if (_TbcIntermediadorTransacaoFilialList == null)
                    _TbcIntermediadorTransacaoFilialList = new List<global::Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial>();

                return _TbcIntermediadorTransacaoFilialList;
            }
            set
            {
                // The comparison is by reference: assigning the same collection instance does
                // nothing, while a new instance with the same items still raises the notification.
                if (_TbcIntermediadorTransacaoFilialList != value)
                {
                    _TbcIntermediadorTransacaoFilialList = value;

                    // Unlike the scalar setters, this setter skips ValidateProperty and the
                    // DataMember events and raises only a plain property-changed notification.
                    RaisePropertyChanged("TbcIntermediadorTransacaoFilialList");
                }
            }
        }

        #endregion
        
         
        #region EDM
        
        /// <summary>
        /// Extends the base metadata with the column mapping for this entity. It finds the entry
        /// for BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO, or creates it, then appends one map
        /// per scalar property, seven in total.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			var lMetadataMaps = base.CreateMetaDataMaps();

			// Reuses an entry that the base class already created for the same entity set, so the
			// property maps are added to that entry rather than to a duplicate.
			var lEdmEntityMetaData = lMetadataMaps.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO").FirstOrDefault();
			if (lEdmEntityMetaData == null){
				// A new entry names the BeltaroOperacional operational model type as its EDM type
				// and turns off the existence check.
				lEdmEntityMetaData = new global::Beltaro.Data.EdmEntityMetaData()
				{
                    CheckExistence = false
					,EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO)
					,QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO"
				};
				lMetadataMaps.Add(lEdmEntityMetaData);
			}

						// Each map pairs a property name (Source) with a column (Target) under the
						// shared EdmKey prefix. All seven maps are updatable, and none is marked
						// as a foreign key.
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.INATIVO", 
				Source = @"Inativo", 
				Target = @"INATIVO", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR", 
				Source = @"IdFornecedor", 
				Target = @"ID_FORNECEDOR", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR", 
				Source = @"CnpjIntermediador", 
				Target = @"CNPJ_INTERMEDIADOR", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR", 
				Source = @"NomeIntermediador", 
				Target = @"NOME_INTERMEDIADOR", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR", 
				Source = @"IdCadIntermediador", 
				Target = @"ID_CAD_INTERMEDIADOR", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						// The only map marked IsKey, matching the Key attribute on
						// IdIntermediadorTransacao; it is also the only map that sets
						// TargetKeyName.
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", 
				Source = @"IdIntermediadorTransacao", 
				Target = @"ID_INTERMEDIADOR_TRANSACAO", 
				TargetKeyName = string.Empty, 
				NoUpdatable = false, 
				IsKey = true, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
						lEdmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{ 
				EdmKey = @"TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO", 
				Source = @"ExIdIntermediadorTransacao", 
				Target = @"EX_ID_INTERMEDIADOR_TRANSACAO", 
				NoUpdatable = false, 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = @"BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO",
                RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"
			});
			
            return lMetadataMaps;
        }

        #endregion

        /// <summary>
        /// Normalizes the CNPJ before it is persisted by deleting every non-digit character.
        /// CnpjIntermediador must not be null here, because Regex.Replace does not accept a null
        /// input.
        /// </summary>
        public void OnSavingChanges(CadastroIntermediadorMarketplaceDomainService context, ChangeOperation changeOperation)
        {
            // The pattern matches any single non-digit, so replacing matches with an empty string
            // keeps only digits.
            System.Text.RegularExpressions.Regex REGEX_NUMERIC = new System.Text.RegularExpressions.Regex("\\D", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);

            // Example: "12.345.678/0001-99" becomes "12345678000199", a value that fits the
            // 20-character limit.
            CnpjIntermediador = REGEX_NUMERIC.Replace(CnpjIntermediador, string.Empty);
        }

        /// <summary>
        /// After an insert or update, makes sure the BeltaroAdministrativo context has a row for
        /// this record, keyed by CNPJ together with this entity's IdIntermediadorTransacao in
        /// EX_ID_INTERMEDIADOR_TRANSACAO. An existing row is left untouched, so later edits are not
        /// copied into it.
        /// </summary>
        public void OnSavedChanges(CadastroIntermediadorMarketplaceDomainService context, ChangeOperation changeOperation)
        {
            var lChangeOperation = new ChangeOperation[] { ChangeOperation.Insert, ChangeOperation.Update };

            // Deletes and any other operation return at once, so nothing is written to the
            // administrative context for them.
            if (!lChangeOperation.Contains(changeOperation))
                return;

            // A separate context is created here, so this write is not part of the operational
            // change set that triggered the call.
            Beltaro.Administrativo.BM.BeltaroAdministrativo lContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

            // Both conditions must match. For key 7 with CNPJ "12345678000199", a row with that
            // CNPJ but EX_ID 8, or with EX_ID 7 but another CNPJ, does not count, and a new row is
            // inserted. The CNPJ compared is its current value, which is digits only if
            // OnSavingChanges has already run on it.
            Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO lTBC_INTERMEDIADOR_TRANSACAO = lContext.TBC_INTERMEDIADOR_TRANSACAO.FirstOrDefault(x => (x.CNPJ_INTERMEDIADOR == CnpjIntermediador) && (x.EX_ID_INTERMEDIADOR_TRANSACAO == IdIntermediadorTransacao));

            if (lTBC_INTERMEDIADOR_TRANSACAO != null)
                return;

            // The new row copies the editable fields and stores this entity's key in its EX_ID
            // column, which is the column the lookup above reads on later calls.
            lTBC_INTERMEDIADOR_TRANSACAO = new Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO()
            {
                CNPJ_INTERMEDIADOR = CnpjIntermediador,
                ID_CAD_INTERMEDIADOR = IdCadIntermediador,
                ID_FORNECEDOR = IdFornecedor,
                INATIVO = Inativo,
                NOME_INTERMEDIADOR = NomeIntermediador,
                EX_ID_INTERMEDIADOR_TRANSACAO = IdIntermediadorTransacao
            };

            lContext.TBC_INTERMEDIADOR_TRANSACAO.Add(lTBC_INTERMEDIADOR_TRANSACAO);

            // Saves only the one added row through the administrative context, separately from the
            // operational save.
            lContext.SaveChanges();
        }

        #region Métodos

        /// <summary>
        /// Hook for narrowing the search query; as written it leaves searchDefinition unchanged.
        /// Because the parameter is passed by ref, a body here could replace the query entirely,
        /// and noAssociations and searchList are available to decide how.
        /// </summary>
        public static void OnSearching(ref IQueryable<TbcIntermediadorTransacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
        }


        #endregion
    }
}
