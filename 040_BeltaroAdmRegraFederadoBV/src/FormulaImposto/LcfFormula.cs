// Business View LcfFormula of the FormulaImposto screen (a tax formula with its items, LcfFormulaItem), which its service,
// controllers and report use but the first commit does not hold: written like the module's other parent compositions
// (OperacaoFinalidade's LcfOperacaoFinalidade).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.FormulaImposto
{
    /// <summary>Business View LcfFormula: the LCF_FORMULA rows the screen edits, with their items composed beneath.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_FORMULA.ID_FORMULA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Fórmula];CompositionHierarchy[LcfFormula,LcfFormula.LcfFormulaItem];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_FORMULA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfFormula")]
    public class LcfFormula : Entity
    {
        /// <summary>
        /// With defaults requested, the constructor sets IdFormula to 0. Because _IdFormula already
        /// starts at 0 and the setter only acts on a change, this raises no change events.
        /// </summary>
        public LcfFormula() : this(true) { }

        public LcfFormula(bool setDefaults)
        {
            if (setDefaults) this.IdFormula = 0;
        }

        /// <summary>
        /// Returns the formula first, followed by each item's own flattened list in item order. A
        /// formula with no items yields a list holding only itself, because the getter never
        /// returns null.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var results = new List<object> { this };
            foreach (var item in this.LcfFormulaItemList) results.AddRange(item.GetFlatEntities());
            return results;
        }

        /// <summary>
        /// Calls ResetDetails on each item before dropping the list. After that, the next read of
        /// LcfFormulaItemList builds a fresh empty list.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reading the backing field here, and not the property, avoids creating an empty list
            // just to clear it.
            if (this._LcfFormulaItemList == null) return;
            foreach (var item in this._LcfFormulaItemList) item.ResetDetails();
            this.LcfFormulaItemList = null;
        }

        /// <summary>Loads the formula's items (viewNames null or holding "LcfFormulaItem"), the first take of them when take is positive; a filled list is kept.</summary>
        public virtual void FillDetails(FormulaImpostoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames != null && !viewNames.Contains("LcfFormulaItem")) return;
            // The caller's filters are kept, and a condition on this formula's key is added to
            // them. For example, with IdFormula 7, only items with IdFormula == 7 that also match
            // the caller's search are loaded.
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var byFormula = new EntitySearch("LcfFormulaItem");
            byFormula.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFormula"));
            byFormula.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BooleanOperator, "=="));
            byFormula.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdFormula));
            lEntitySearch.Add(byFormula);
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearch);
            // Items already present are left untouched and no query runs. This test comes after
            // the search is built, so that work is thrown away in this case.
            if (this.LcfFormulaItemList.Count() > 0) return;
            // ToArray runs the query at once, so the list holds loaded items and not a deferred
            // query tied to the service.
            this.LcfFormulaItemList = take > 0
                ? context.GetPagedLcfFormulaItem(search, 0, take, jEntitySearch).ToArray()
                : context.GetLcfFormulaItemByEntitySearchNoAssociations(search, jEntitySearch).ToArray();
        }

        /// <summary>
        /// Joins to this formula the item entries of the change set that came without associations and carry its key (when
        /// the formula came without items), recording the associations both ways by position in the change set.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // A change-set entry qualifies as a child of this formula only if it is an item not
            // yet linked to any formula, has neither current nor original associations, and
            // carries this formula's IdFormula.
            var children = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfFormulaItem
                                                               && ((LcfFormulaItem)e.Entity).LcfFormula == null
                                                               && e.Associations == null && e.OriginalAssociations == null
                                                               && ((LcfFormulaItem)e.Entity).IdFormula == this.IdFormula).ToList();
            // Returns false, and changes nothing, when no entry qualifies or when the formula
            // already holds items.
            if (children.Count == 0 || this.LcfFormulaItemList.Count() > 0) return false;

            this.LcfFormulaItemList = children.Select(e => (LcfFormulaItem)e.Entity).ToList();
            // The associations store positions in ChangeSetEntries. For example, with the formula
            // at index 0 and its items at indexes 2 and 3, each item gets LcfFormula = [0] and the
            // formula gets LcfFormulaItemList = [2, 3].
            var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var childIndexes = new List<int>();
            foreach (var child in children)
            {
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                ((LcfFormulaItem)child.Entity).LcfFormula = this;
                child.Associations = new Dictionary<string, int[]> { { "LcfFormula", new[] { thisIndex } } };
            }
            // The formula's dictionary is created only when it is missing. Dictionary.Add throws
            // if it already has a LcfFormulaItemList key.
            if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("LcfFormulaItemList", childIndexes.ToArray());
            return true;
        }

        /// <summary>
        /// IdFormula is the key and is marked as not an automatic sequence, so each new formula
        /// needs a value that OnSavingChanges checks for uniqueness.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFormula", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DefaultValue[0];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA.ID_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FORMULA.ID_FORMULA")]
        public int IdFormula
        {
            get { return this._IdFormula; }
            set
            {
                // Assigning an equal value does nothing. Otherwise, validation runs before the
                // changing event, and the new value is stored between the changing and changed
                // events.
                if (this._IdFormula != value)
                {
                    this.ValidateProperty("IdFormula", value);
                    this.RaiseDataMemberChanging("IdFormula");
                    this._IdFormula = value;
                    this.RaiseDataMemberChanged("IdFormula");
                }
            }
        }
        private int _IdFormula;

        /// <summary>
        /// The description can be null and is limited to 100 characters by BeltaroStringLength and
        /// by its declared precision.
        /// </summary>
        [DataMember(Name = "DescFormula", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA.DESC_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FORMULA.DESC_FORMULA")]
        public string DescFormula
        {
            get { return this._DescFormula; }
            set
            {
                if (this._DescFormula != value)
                {
                    this.ValidateProperty("DescFormula", value);
                    this.RaiseDataMemberChanging("DescFormula");
                    this._DescFormula = value;
                    this.RaiseDataMemberChanged("DescFormula");
                }
            }
        }
        private string _DescFormula;

        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FORMULA.INATIVO")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// Stays null until the getter or setter runs. ResetDetails checks it directly for that
        /// reason.
        /// </summary>
        private IEnumerable<LcfFormulaItem> _LcfFormulaItemList;

        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LcfFormula_LcfFormulaItem", "IdFormula", "IdFormula", IsForeignKey = false)]
        [DataMember(Name = "LcfFormulaItemList", EmitDefaultValue = true)]
        public IEnumerable<LcfFormulaItem> LcfFormulaItemList
        {
            get
            {
                // The empty list is made lazily, so callers such as FillDetails and
                // GetFlatEntities can count or enumerate without checking for null.
                if (this._LcfFormulaItemList == null) this._LcfFormulaItemList = new List<LcfFormulaItem>();
                return this._LcfFormulaItemList;
            }
            set
            {
                // The comparison is by reference, so assigning the same list instance raises no
                // PropertyChanged.
                if (this._LcfFormulaItemList != value)
                {
                    this._LcfFormulaItemList = value;
                    this.RaisePropertyChanged("LcfFormulaItemList");
                }
            }
        }

        /// <summary>
        /// Reuses the base entry for BeltaroFederado.LCF_FORMULA when there is one, and creates it
        /// otherwise. It then adds the three column maps, with only ID_FORMULA marked as the key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            var item = result.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_FORMULA");
            if (item == null)
            {
                item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_FORMULA), QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA" };
                result.Add(item);
            }
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FORMULA.ID_FORMULA", Source = "IdFormula", Target = "ID_FORMULA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA", RelationPropertyName = "LCF_FORMULA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FORMULA.DESC_FORMULA", Source = "DescFormula", Target = "DESC_FORMULA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA", RelationPropertyName = "LCF_FORMULA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FORMULA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA", RelationPropertyName = "LCF_FORMULA" });
            return result;
        }

        /// <summary>A new formula's key (typed by the user; the table generates none) may not be one that is already stored.</summary>
        public void OnSavingChanges(FormulaImpostoDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts are checked, by querying every stored formula for the same IdFormula.
            // For example, inserting IdFormula 5 when 5 already exists throws, while updates and
            // deletes pass without the check.
            if (changeOperation == ChangeOperation.Insert && context.GetLcfFormula().Any(r => r.IdFormula == this.IdFormula))
                throw new Exception("Este Id já existe na base de dados, favor digitar outro Id.");
        }
    }
}
