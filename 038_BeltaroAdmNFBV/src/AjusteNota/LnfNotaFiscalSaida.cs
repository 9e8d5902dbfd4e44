/*
 * A read model for outgoing invoices that carries only the invoice id. A static search reads the
 * LNF_NOTA_FISCAL_SAIDA set, optionally filters it with a string predicate, and projects each row
 * into this type. A metadata map ties the IdNotaFiscalSaida property back to its table column, so
 * that saving the view writes to the right column. The search and the map do not call each other:
 * the first reads rows, and the second serves the save path.
 */
namespace Beltaro.Adm.NF.BV.AjusteNota
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The outgoing invoice of the adjustment screen (LNF_NOTA_FISCAL_SAIDA). The screen's service names one field, the
    /// invoice key (its only filter, its sort), and saves the view through the key's column map.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalSaida];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_SAIDA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalSaida")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida")]
    public class LnfNotaFiscalSaida : NotaFiscalViewRow
    {
        /// <summary>
        /// Backing field of the key, written only through SetMember in the property setter.
        /// </summary>
        private long _IdNotaFiscalSaida;

        /// <summary>Every outgoing invoice of the context.</summary>
        public static IQueryable<LnfNotaFiscalSaida> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            // With a null dynQuery, the filtering overload skips its Where call, so every row of
            // the set is returned.
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>The outgoing invoices that satisfy dynQuery (an expression over LNF_NOTA_FISCAL_SAIDA with its parameters).</summary>
        public static IQueryable<LnfNotaFiscalSaida> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<LNF_NOTA_FISCAL_SAIDA> notas = context.LNF_NOTA_FISCAL_SAIDA;
            // A null or empty predicate leaves the set unfiltered. A null parameter list becomes
            // an empty array, so a predicate without parameters still runs.
            if (!string.IsNullOrEmpty(dynQuery))
                notas = notas.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Only the id column is projected. The query stays deferred and is translated only
            // when the caller enumerates it.
            return notas.Select(e => new LnfNotaFiscalSaida { IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA });
        }

        public virtual List<object> GetFlatEntities()
        {
            // This row holds no child objects of its own, so the flattened list contains just this
            // instance.
            return new List<object>() { this };
        }

        /// <summary>
        /// This class's own fields hold no detail collections, so there is nothing to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Maps the key to its column of LNF_NOTA_FISCAL_SAIDA.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> listToAdd = base.CreateMetaDataMaps();
            // If the base list already has an entry for this entity set, it is reused and the key
            // map is appended to it, which avoids a second entry for the same table.
            EdmEntityMetaData entityMetaData = listToAdd.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA");
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData();
                entityMetaData.CheckExistence = false;
                entityMetaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA);
                entityMetaData.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA";
                listToAdd.Add(entityMetaData);
            }
            // Maps the IdNotaFiscalSaida property (Source) to the ID_NOTA_FISCAL_SAIDA column
            // (Target), marked as the key and as updatable.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            return listToAdd;
        }

        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); }
        }
    }
}
