/*
 * Holds one row of the TBC_TIPO_SEQUENCIAL_CODIGO_BARRA table: a description, a check-digit flag,
 * a fixed length and a total length, plus a child collection of TbcSequencialCodigoBarra rows that
 * share its IdTipoSequencialCodigoBarra. FillDetails loads those children through the domain
 * service. GetFlatEntities and ResetDetails walk or drop that same collection.
 * AdjustHierarchyForSaving links loose child entries of a change set to this parent by their
 * change-set indexes. CreateMetaDataMaps maps each property to its column. OnSavingChanges checks
 * the length rules for every parent and child in the change set before the write, and
 * OnSavedChanges calls ModoGeracaoCodigoBarra.Clear afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Artigo.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    /// <summary>
    /// The view attributes name ID_TIPO_SEQUENCIAL_CODIGO_BARRA as the primary key and declare a
    /// two-level composition with TbcSequencialCodigoBarra, which the child-list property and its
    /// Association attribute carry.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcTipoSequencialCodigoBarra,TbcTipoSequencialCodigoBarra.TbcSequencialCodigoBarra];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]"), DataContract(IsReference = false, Name = "TbcTipoSequencialCodigoBarra")]
    [System.ComponentModel.Composition.Export(typeof(object)), System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra")]
    public class TbcTipoSequencialCodigoBarra : Entity
    {

        private string _DescTipoSequencialCodigoBarra;

        private bool _FlagDigitoVerificador;

        private int _IdTipoSequencialCodigoBarra;

        /// <summary>
        /// Backing value for TamanhoFixo; on save it must lie between 0 and TamanhoTotal, and it
        /// caps the length of each child's fixed text.
        /// </summary>
        private int _TamanhoFixo;

        /// <summary>
        /// Backing value for TamanhoTotal; on save it must be greater than zero.
        /// </summary>
        private int _TamanhoTotal;

        /// <summary>
        /// Returns a list of the current entity with all related entities
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The parent goes first, then each child's own flattened list is appended, so the
            // result is depth-first with this entity at index 0.
            List<object> allEntities = new List<object>() { this };
            // The list getter substitutes an empty list when unset, so with no children only this
            // entity is returned.
            if (TbcSequencialCodigoBarraList != null && TbcSequencialCodigoBarraList.Count() > 0)
            {
                foreach (var oChildEntity in TbcSequencialCodigoBarraList)
                {
                    allEntities.AddRange(oChildEntity.GetFlatEntities());
                }
            }

            return allEntities;
        }

        public virtual void ResetDetails()
        {
            // Because the getter never yields null, this block runs whenever the entity is reset:
            // children are reset recursively before the list is dropped.
            if (TbcSequencialCodigoBarraList != null)
            {
                foreach (var oEntityTbcSequencialCodigoBarra in TbcSequencialCodigoBarraList)
                    oEntityTbcSequencialCodigoBarra.ResetDetails();
                // Setting null makes the next read create a fresh empty list, which lets a later
                // FillDetails load the children again.
                TbcSequencialCodigoBarraList = null;
            }
        }

        public virtual void FillDetails(TipoSequencialCodigoBarraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view; otherwise children load only when
            // "TbcSequencialCodigoBarra" is among the names.
            if (viewNames == null || viewNames.Contains("TbcSequencialCodigoBarra"))
            {
                // Filters supplied by the caller are kept and the parent-key filter is appended to
                // them, so both apply together.
                var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // Builds the filter IdTipoSequencialCodigoBarra == this entity's Id; for an Id of
                // 5 the child query reads IdTipoSequencialCodigoBarra == 5.
                var tbcSequencialCodigoBarra = new EntitySearch("TbcSequencialCodigoBarra");
                tbcSequencialCodigoBarra.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTipoSequencialCodigoBarra"));
                tbcSequencialCodigoBarra.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                tbcSequencialCodigoBarra.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTipoSequencialCodigoBarra));

                searchList.Add(tbcSequencialCodigoBarra);
                // The combined filter list is serialized back to a string because the domain
                // service queries take it in that form.
                var paraPesquisa = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

                // An already populated child list is left as is, so callers must run ResetDetails
                // first to force a reload.
                if (TbcSequencialCodigoBarraList == null || TbcSequencialCodigoBarraList.Count() == 0)
                {
                    // A positive take fetches only the first take rows (offset 0); zero or less
                    // fetches every matching child without associations.
                    if (take > 0)
                        TbcSequencialCodigoBarraList = context.GetPagedTbcSequencialCodigoBarra(paraPesquisa, 0, take, jEntitySearch).ToArray();
                    else
                        TbcSequencialCodigoBarraList = context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(paraPesquisa, jEntitySearch).Select(r => r).ToArray();
                }
            }

        }

        /// <summary>
        /// Returns true only when it has attached change-set children to this parent; it must be
        /// given this entity's own change-set entry, whose index becomes the children's link back.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var adjusted = false;
            // A child qualifies only if it has no parent reference, no current or original
            // associations, and the same IdTipoSequencialCodigoBarra as this entity.
            var HierarchyEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcSequencialCodigoBarra && ((TbcSequencialCodigoBarra)e.Entity).TbcTipoSequencialCodigoBarra == null
                                                && e.Associations == null && e.OriginalAssociations == null
                                                && ((TbcSequencialCodigoBarra)e.Entity).IdTipoSequencialCodigoBarra == IdTipoSequencialCodigoBarra).ToList();

            // Linking happens only when matches exist and this parent currently holds no children,
            // so an already filled list is never replaced.
            if (HierarchyEntities.Count > 0 && TbcSequencialCodigoBarraList.Count() == 0)
            {
                TbcSequencialCodigoBarraList = HierarchyEntities.Select(e => (TbcSequencialCodigoBarra)e.Entity).ToList();
                var associations = new List<int>();
                // Position of this parent's entry in the change set; each child stores it under
                // "TbcTipoSequencialCodigoBarra".
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var oChangeSetEntry in HierarchyEntities)
                {
                    // Example: parent at index 0 with matching children at 2 and 3 gives the
                    // parent [2, 3] and each child [0].
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(oChangeSetEntry));
                    ((TbcSequencialCodigoBarra)oChangeSetEntry.Entity).TbcTipoSequencialCodigoBarra = this;
                    // Any earlier association dictionary on the child is replaced rather than
                    // merged.
                    oChangeSetEntry.Associations = new Dictionary<string, int[]>();
                    oChangeSetEntry.Associations.Add("TbcTipoSequencialCodigoBarra", new int[] { currentIndex });
                }

                adjusted = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws if the parent's associations already hold
                // "TbcSequencialCodigoBarraList".
                entity.Associations.Add("TbcSequencialCodigoBarraList", associations.ToArray());
            }
            return adjusted;
        }

        [DataMember(IsRequired = true, Name = "DescTipoSequencialCodigoBarra", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]"), BeltaroPublicationField(EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA", IsSuggestion = false, LookUpInfo = "")]
        public string DescTipoSequencialCodigoBarra
        {
            get
            {
                return _DescTipoSequencialCodigoBarra;
            }

            set
            {
                // Assigning the current value does nothing; otherwise validation and the changing
                // notification come before the write and the changed notification after it. The
                // other scalar setters below follow the same order.
                if (_DescTipoSequencialCodigoBarra != value)
                {
                    ValidateProperty("DescTipoSequencialCodigoBarra", value);
                    RaiseDataMemberChanging("DescTipoSequencialCodigoBarra");
                    this._DescTipoSequencialCodigoBarra = value;
                    RaiseDataMemberChanged("DescTipoSequencialCodigoBarra");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "FlagDigitoVerificador", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Possui Digito Verificador?", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR];IsMeasure[false]"), BeltaroPublicationField(EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR", IsSuggestion = false, LookUpInfo = "")]
        public bool FlagDigitoVerificador
        {
            get
            {
                return _FlagDigitoVerificador;
            }

            set
            {
                // A boolean that already matches raises no validation or notification.
                if (_FlagDigitoVerificador != value)
                {
                    ValidateProperty("FlagDigitoVerificador", value);
                    RaiseDataMemberChanging("FlagDigitoVerificador");
                    this._FlagDigitoVerificador = value;
                    RaiseDataMemberChanged("FlagDigitoVerificador");
                }
            }
        }

        /// <summary>
        /// Key property; FillDetails, AdjustHierarchyForSaving and OnSavingChanges all match
        /// children to this parent by this value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTipoSequencialCodigoBarra", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Tipo Sequencial Codigo Barra", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]"), BeltaroPublicationField(EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA", IsSuggestion = false, LookUpInfo = ""), Key]
        public int IdTipoSequencialCodigoBarra
        {
            get
            {
                return _IdTipoSequencialCodigoBarra;
            }

            set
            {
                // The key changes only through validation and the changing/changed notifications,
                // like the other columns.
                if (_IdTipoSequencialCodigoBarra != value)
                {
                    ValidateProperty("IdTipoSequencialCodigoBarra", value);
                    RaiseDataMemberChanging("IdTipoSequencialCodigoBarra");
                    this._IdTipoSequencialCodigoBarra = value;
                    RaiseDataMemberChanged("IdTipoSequencialCodigoBarra");
                }
            }
        }

        /// <summary>
        /// Fixed part of the total length; OnSavingChanges rejects values below 0 or above
        /// TamanhoTotal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TamanhoFixo", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Tamanho Fixo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO];IsMeasure[false]"), BeltaroPublicationField(EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO", IsSuggestion = false, LookUpInfo = "")]
        public int TamanhoFixo
        {
            get
            {
                return _TamanhoFixo;
            }

            set
            {
                // The save-time range rules are not applied here, so any int can be set until
                // OnSavingChanges runs.
                if (_TamanhoFixo != value)
                {
                    ValidateProperty("TamanhoFixo", value);
                    RaiseDataMemberChanging("TamanhoFixo");
                    this._TamanhoFixo = value;
                    RaiseDataMemberChanged("TamanhoFixo");
                }
            }
        }

        /// <summary>
        /// Full length; must be positive at save and at least TamanhoFixo, or greater than it when
        /// a check digit is required.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TamanhoTotal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Tamanho Total", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL];IsMeasure[false]"), BeltaroPublicationField(EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        public int TamanhoTotal
        {
            get
            {
                return _TamanhoTotal;
            }

            set
            {
                // As with TamanhoFixo, the positivity rule is checked only at save.
                if (_TamanhoTotal != value)
                {
                    ValidateProperty("TamanhoTotal", value);
                    RaiseDataMemberChanging("TamanhoTotal");
                    this._TamanhoTotal = value;
                    RaiseDataMemberChanged("TamanhoTotal");
                }
            }
        }

        /// <summary>
        /// May be null internally; the public getter replaces null with an empty list.
        /// </summary>
        private IEnumerable<TbcSequencialCodigoBarra> _TbcSequencialCodigoBarraList;

        [DataMember(Name = "TbcSequencialCodigoBarraList", EmitDefaultValue = true), XmlIgnore, XmlAttribute, Include, Composition, Display(AutoGenerateField = false), System.Xml.Serialization.SoapIgnore, Association("FK_TbcTipoSequencialCodigoBarra_TbcSequencialCodigoBarra", "IdTipoSequencialCodigoBarra", "IdTipoSequencialCodigoBarra", IsForeignKey = false)]
        public IEnumerable<TbcSequencialCodigoBarra> TbcSequencialCodigoBarraList
        {
            get
            {
                // Lazy creation means readers never receive null, but the first read after a reset
                // allocates a new list.
                if (_TbcSequencialCodigoBarraList == null)
                    _TbcSequencialCodigoBarraList = new List<TbcSequencialCodigoBarra>();
                return _TbcSequencialCodigoBarraList;
            }
            set
            {
                // Reference comparison: assigning a different collection raises the change even if
                // the contents match, while changing the same instance in place raises nothing.
                if (!object.ReferenceEquals(_TbcSequencialCodigoBarraList, value))
                {
                    _TbcSequencialCodigoBarraList = value;
                    RaisePropertyChanged("TbcSequencialCodigoBarraList");
                }
            }
        }

        /// <summary>
        /// Defines how the properties of this entity map to the columns of the database entity
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and reuses this table's entry if one already exists,
            // rather than adding a second entry.
            var metaDataMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")
                                                     .FirstOrDefault();

            // No entry yet for this table, so one is created with CheckExistence off and added to
            // the maps.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA),
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA"
                };
                metaDataMaps.Add(metaData);
            }

            // Each map pairs a property (Source) with its column (Target); all five are updatable
            // and none is a foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO", Source = "TamanhoFixo", Target = "TAMANHO_FIXO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL", Source = "TamanhoTotal", Target = "TAMANHO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR", Source = "FlagDigitoVerificador", Target = "FLAG_DIGITO_VERIFICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA" });
            // Only this mapping is flagged IsKey, matching the Key attribute on
            // IdTipoSequencialCodigoBarra.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA", Source = "IdTipoSequencialCodigoBarra", Target = "ID_TIPO_SEQUENCIAL_CODIGO_BARRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA", Source = "DescTipoSequencialCodigoBarra", Target = "DESC_TIPO_SEQUENCIAL_CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA" });

            // The same list returned by the base call, now holding this table's property maps.
            return metaDataMaps;
        }

        /// <summary>
        /// Method invoked when changes are saved to the database
        /// </summary>
        public void OnSavedChanges(TipoSequencialCodigoBarraDomainService context, ChangeOperation changeOperation)
        {
            // Runs after every saved change, whatever the operation, and calls Clear on
            // ModoGeracaoCodigoBarra.
            ModoGeracaoCodigoBarra.Clear();
        }

        /// <summary>
        /// Method invoked the moment before changes are sent to the database 
        /// </summary>
        public void OnSavingChanges(TipoSequencialCodigoBarraDomainService context, ChangeOperation changeOperation)
        {
            // Picks entries by runtime type name, so every parent of this type in the change set
            // is validated, not only this instance; the first failed rule throws and stops the
            // whole check.
            var currentEntitiesInContext = context.GetChangeSet().ChangeSetEntries.ToArray().Where(f => f.Entity.GetType().Name.Contains("TbcTipoSequencialCodigoBarra")).Select(f => f.Entity as TbcTipoSequencialCodigoBarra);

            foreach (var entity in currentEntitiesInContext)
            {
                // The fixed part may be zero, meaning no fixed text at all.
                if (entity.TamanhoFixo < 0)
                    throw new InvalidOperationException("Tamanho fixo não pode ser inferior a zero");

                if (entity.TamanhoTotal <= 0)
                    throw new InvalidOperationException("Tamanho total não pode ser igual ou inferior a zero");

                // Equal fixed and total lengths pass this check and are caught by the next rule
                // only when a check digit is required.
                if (entity.TamanhoFixo > entity.TamanhoTotal)
                    throw new InvalidOperationException("Tamanho fixo não pode ser maior que o tamanho total");

                // Example: total 10, fixed 10 and the flag set leaves no position for the check
                // digit, so the save is rejected.
                if (entity.FlagDigitoVerificador && entity.TamanhoFixo == entity.TamanhoTotal)
                    throw new InvalidOperationException("Tamanho fixo não pode ser maior/igual ao tamanho total, pois é necessário haver 1 digito verificador");

                // Children are matched to this parent by Id within the change set only; children
                // already stored and not in this change set are not checked.
                var entitiessequencialcodigobarra = context.GetChangeSet().ChangeSetEntries.ToArray().Where(f => f.Entity.GetType().Name.Contains("TbcSequencialCodigoBarra")).Select(f => f.Entity as TbcSequencialCodigoBarra).Where(f => f.IdTipoSequencialCodigoBarra == entity.IdTipoSequencialCodigoBarra);
                // Positions left for the number itself. Example: total 12, fixed 4 and a check
                // digit gives 12 − 4 − 1 = 7.
                int tamanhoPermitido = entity.TamanhoTotal - entity.TamanhoFixo;
                if (entity.FlagDigitoVerificador)
                    tamanhoPermitido--;

                foreach (var item in entitiessequencialcodigobarra)
                {
                    // A null fixed text counts as length 0, so it always passes.
                    if ((item.DescFixaSequencial?.Length ?? 0) > entity.TamanhoFixo)
                        throw new InvalidOperationException(string.Format("A parte fixa do sequencial não pode exceder {0} caracter(es)", entity.TamanhoFixo));

                    // Equal start and end values are allowed, giving a range of one number.
                    if (item.ValorInicio > item.ValorFim)
                        throw new InvalidOperationException("Range incio deve ser inferior ao range fim");

                    // The length of the value's text is compared with the free positions; with 7
                    // allowed, 9999999 passes and 10000000 fails.
                    if (item.ValorInicio.ToString().Length > tamanhoPermitido)
                        throw new InvalidOperationException(string.Format("Range incio deve ser inferior a {0} caracter(es)", tamanhoPermitido));

                    // The end value gets the same length limit, so a range whose start fits but
                    // whose end is too long is still rejected.
                    if (item.ValorFim.ToString().Length > tamanhoPermitido)
                        throw new InvalidOperationException(string.Format("Range fim deve ser inferior a {0} caracter(es)", tamanhoPermitido));

                    // A child with no current number gets 0 before it is written.
                    if (item?.NumeroAtual == null)
                        item.NumeroAtual = 0;
                }
            }
        }
    }
}
