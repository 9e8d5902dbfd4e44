/*
 * Models one link row tying an ST balance to an incoming invoice item, and maps that row onto its
 * database table. Each scalar property setter skips equal values; otherwise it validates, raises a
 * changing notice, stores the value and raises a changed notice. LoadParent uses the stored
 * balance id to fetch the matching balance through the domain service and caches it in the
 * navigation property. CreateMetaDataMaps adds, on top of the base maps, one entry for the row's
 * key and one for each of its two foreign keys, so a save writes all three columns.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Incoming invoice items that fed an ST balance (LNF_NOTA_FISCAL_ST_SALDO_ENTRADA), the detail of LnfNotaFiscalStSaldo.
    /// Its fields are the link row's key and its two foreign keys (the balance and the incoming item).
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ST_SALDO(LNF_NOTA_FISCAL_ST_SALDO)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)];EdmParentEntityName[LNF_NOTA_FISCAL_ST_SALDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalStSaldoEntrada")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada")]
    public class LnfNotaFiscalStSaldoEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields are changed only through the property setters below, so every change
        /// passes the equality check and raises notifications.
        /// </summary>
        private int _IdLnfNotaFiscalStSaldoEntrada;
        private int _IdNotaFiscalStSaldo;
        /// <summary>
        /// Declared long, unlike the two int ids, because its column has precision 19:0, which does
        /// not fit in an int; the other ids have 10:0.
        /// </summary>
        private long _IdNotaFiscalItemEntrada;
        /// <summary>
        /// Cached parent balance, filled by LoadParent or by direct assignment; it is not kept in
        /// step with _IdNotaFiscalStSaldo.
        /// </summary>
        private LnfNotaFiscalStSaldo _LnfNotaFiscalStSaldo;

        /// <summary>Loads the parent balance (by IdNotaFiscalStSaldo) through the domain service.</summary>
        public void LoadParent(NotaFiscalSaldoDomainService context)
        {
            // The search is a sequence of three expressions read as one predicate: property name,
            // operator, value. For example, with IdNotaFiscalStSaldo 7 it means
            // IdNotaFiscalStSaldo == 7.
            var search = new EntitySearch("LnfNotaFiscalStSaldo");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalStSaldo"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalStSaldo));
            // The service takes the search as a serialized list, so even a single search is
            // wrapped in a list before serializing.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
            // FirstOrDefault leaves the property null when no balance matches, replacing any
            // parent cached earlier; the empty second argument is passed as it stands.
            LnfNotaFiscalStSaldo = context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(serializedEntitySearch, "").FirstOrDefault();
        }

        /// <summary>
        /// With no child collections, flattening this entity yields a one-item list holding only
        /// itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Left empty because this entity has no detail lists to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "IdLnfNotaFiscalStSaldoEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA")]
        public int IdLnfNotaFiscalStSaldoEntrada
        {
            // The key is auto-sequenced and marked not editable in its metadata, but the setter
            // itself accepts any value.
            get { return this._IdLnfNotaFiscalStSaldoEntrada; }
            set
            {
                // Assigning the current value returns at once, so no validation runs and no change
                // notices are raised.
                if (this._IdLnfNotaFiscalStSaldoEntrada != value)
                {
                    // Validation runs before the changing notice and before the field is written,
                    // so listeners hear of a change only after the value has passed the check.
                    this.ValidateProperty("IdLnfNotaFiscalStSaldoEntrada", value);
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalStSaldoEntrada");
                    this._IdLnfNotaFiscalStSaldoEntrada = value;
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalStSaldoEntrada");
                }
            }
        }

        /// <summary>
        /// Foreign key to the parent balance; the Association on LnfNotaFiscalStSaldo pairs this
        /// property with the parent's property of the same name.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalStSaldo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Saldo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO")]
        public int IdNotaFiscalStSaldo
        {
            get { return this._IdNotaFiscalStSaldo; }
            set
            {
                // Same pattern as the key setter: equality check first, then validate, changing
                // notice, store, changed notice.
                if (this._IdNotaFiscalStSaldo != value)
                {
                    this.ValidateProperty("IdNotaFiscalStSaldo", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalStSaldo");
                    this._IdNotaFiscalStSaldo = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalStSaldo");
                }
            }
        }

        /// <summary>
        /// Foreign key to the incoming invoice item; it is the only field shown for editing and is
        /// picked through a lookup, as its metadata states.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalItemEntrada#true##19:0##Id Nota Fiscal Item Entrada#0#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                // Same guard and ordered notification steps as the other id setters.
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Carried in the data contract but skipped by XML and SOAP serialization; Include lets the
        /// parent go out with this entity in domain-service results.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalStSaldo", EmitDefaultValue = true)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalStSaldo_LnfNotaFiscalStSaldoEntrada", "IdNotaFiscalStSaldo", "IdNotaFiscalStSaldo", IsForeignKey = true)]
        public LnfNotaFiscalStSaldo LnfNotaFiscalStSaldo
        {
            get { return this._LnfNotaFiscalStSaldo; }
            set
            {
                // Unlike the id setters, this one does no validation and raises only a
                // property-changed notice; assigning a balance does not update
                // IdNotaFiscalStSaldo.
                if (this._LnfNotaFiscalStSaldo != value)
                {
                    this._LnfNotaFiscalStSaldo = value;
                    this.RaisePropertyChanged("LnfNotaFiscalStSaldo");
                }
            }
        }

        /// <summary>The view writes the link row: its key and the two foreign keys.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps are kept, and this method only adds its own table's entry to them.
            var edmEntityMapList = base.CreateMetaDataMaps();
            // The entry is matched by its qualified set name; if none matches, one is created with
            // CheckExistence off and added, so the property maps below always have a target.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA").FirstOrDefault();
            if (edmEntityMap == null)
            {
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // The key column maps from IdLnfNotaFiscalStSaldoEntrada and is the only entry with
            // IsKey set.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", Source = "IdLnfNotaFiscalStSaldoEntrada", Target = "ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA" });
            // Foreign-key entries name the referenced table as their set, here the balance table,
            // while the key entry names this row's own table.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO", Source = "IdNotaFiscalStSaldo", Target = "ID_NOTA_FISCAL_ST_SALDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName = "LNF_NOTA_FISCAL_ST_SALDO" });
            // Second foreign key, pointing at the incoming item table; all three entries are
            // updatable and are appended without checking for ones already present.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
            return edmEntityMapList;
        }
    }
}
