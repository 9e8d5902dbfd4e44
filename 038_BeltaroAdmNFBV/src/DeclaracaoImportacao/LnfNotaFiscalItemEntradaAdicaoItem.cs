/*
 * Holds one row that links an inbound invoice item to an addition item, keyed by the pair
 * IdDiAdicaoItem and IdNotaFiscalItemEntrada. The four scalar properties share one setter pattern:
 * an equal value is ignored; otherwise the value is validated, a changing notice is raised, the
 * field is stored, and a changed notice follows. LoadParent fills the LnfDiAdicaoItem navigation
 * by querying the domain service with the current IdDiAdicaoItem, so that key must be set before
 * it is called. CreateMetaDataMaps adds the two key columns to the base class's maps, and NfNumero
 * and NfSerie get no entry there.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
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

    /// <summary>The link of an inbound invoice item to an addition item (LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM).</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM,LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalItemEntradaAdicaoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM:IdDiAdicaoItem];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM];EntityRelations[LNF_DI_ADICAO_ITEM(LNF_DI_ADICAO_ITEM)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)];EdmParentEntityName[LNF_DI_ADICAO_ITEM];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaAdicaoItem")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfNotaFiscalItemEntradaAdicaoItem")]
    public class LnfNotaFiscalItemEntradaAdicaoItem : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a new one-element list holding only this instance on every call. The class has
        /// no child collections to add, so the flat view of a row is the row itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// There are no detail collections to clear, so the body is empty. Because the method is
        /// virtual, a derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Stays null until the property is assigned, for example by LoadParent. XmlIgnore on the
        /// property keeps it out of XML serialization.
        /// </summary>
        private LnfDiAdicaoItem _LnfDiAdicaoItem;

        /// <summary>The addition item this link belongs to, once set by the save or LoadParent.</summary>
        [DataMember(Name = "LnfDiAdicaoItem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_LnfDiAdicaoItem_LnfNotaFiscalItemEntradaAdicaoItem", "IdDiAdicaoItem", "IdDiAdicaoItem", IsForeignKey = true)]
        [XmlIgnore]
        public LnfDiAdicaoItem LnfDiAdicaoItem
        {
            get { return this._LnfDiAdicaoItem; }
            // This setter has no equality check and no validation, unlike the scalar setters.
            // Every assignment, including the same object or null, raises a property-changed
            // notice, and no data-member changing/changed pair is raised.
            set { this._LnfDiAdicaoItem = value; this.RaisePropertyChanged("LnfDiAdicaoItem"); }
        }

        /// <summary>Loads the LnfDiAdicaoItem this row belongs to (IdDiAdicaoItem); null when there is none.</summary>
        public void LoadParent(DeclaracaoImportacaoDomainService context)
        {
            // FirstOrDefault yields the first match, or null when the search finds no row, and the
            // setter raises its notice either way. The search uses IdDiAdicaoItem as it stands, so
            // on a new row whose key is still 0 the lookup runs with 0. A null context throws
            // before any query runs.
            this.LnfDiAdicaoItem = context.GetLnfDiAdicaoItemByEntitySearchNoAssociations(DeclaracaoImportacaoDomainService.DetailSearch("LnfDiAdicaoItem", "IdDiAdicaoItem", this.IdDiAdicaoItem, null), "").FirstOrDefault();
        }

        /// <summary>
        /// Defaults to 0 until set. It is the first half of the composite key and the value that
        /// LoadParent searches by.
        /// </summary>
        private int _IdDiAdicaoItem;

        [DataMember(Name = "IdDiAdicaoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id do Item da Adição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM")]
        public int IdDiAdicaoItem
        {
            get { return this._IdDiAdicaoItem; }
            set
            {
                // The static object.Equals compares the boxed values. Assigning the current value,
                // say 12 over 12, therefore returns here with no validation and no notices.
                if (!Equals(this._IdDiAdicaoItem, value))
                {
                    // Validation comes before the changing notice and the store. If it throws, the
                    // field keeps its old value and no notice has been raised.
                    this.ValidateProperty("IdDiAdicaoItem", value);
                    this.RaiseDataMemberChanging("IdDiAdicaoItem");
                    // The changing notice fires before this store and the changed notice after it.
                    // Handlers of the first still read the old value, and handlers of the second
                    // read the new one.
                    this._IdDiAdicaoItem = value;
                    this.RaiseDataMemberChanged("IdDiAdicaoItem");
                }
            }
        }

        /// <summary>
        /// The second half of the composite key. It is a long, unlike the int IdDiAdicaoItem, and
        /// defaults to 0 until set.
        /// </summary>
        private long _IdNotaFiscalItemEntrada;

        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Item da Nota de Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                if (!Equals(this._IdNotaFiscalItemEntrada, value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Null when no number is set. Its EdmKey and filter key reach through the invoice item to
        /// its invoice, and its FunctionalPoint says IsEditable[false] although the property
        /// carries Editable(true).
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                // Equals on two boxed nullables treats null and null as equal, so clearing an
                // already null number raises nothing. Null against 5 counts as a change.
                if (!Equals(this._NfNumero, value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série da Nota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                // String equality here is ordinal and by value. "1" over "1" is skipped while "A"
                // over "a" is a change, and null over null is also skipped.
                if (!Equals(this._NfSerie, value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>The view writes its own table's columns; the joined names are read only.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Finds this table's entry by its qualified set name. FirstOrDefault gives null when
            // the base list has no such entry.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // The entry created here has CheckExistence set to false. It is appended so that
                // the returned list includes it.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Both key columns map with IsKey true and NoUpdatable false. Source names the
            // property on this class and Target names the column, so IdDiAdicaoItem maps to
            // ID_DI_ADICAO_ITEM.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM", Source = "IdDiAdicaoItem", Target = "ID_DI_ADICAO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM" });
            // Returns the same list object that the base produced, now holding the table entry
            // with the two column maps.
            return edmEntityMapList;
        }
    }
}
