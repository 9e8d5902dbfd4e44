/*
 * Represents one row of the outbound invoice installment table as a serializable, updatable
 * entity. It holds three long columns, each stored through a setter that raises change
 * notifications, plus a reference to the parent outbound invoice. Creating the object does not
 * fill the parent reference: it stays null until LoadParent runs, which reads IdNotaFiscalSaida
 * and asks the domain service for the invoice with that key. GetFlatEntities and ResetDetails
 * return leaf answers, because the class keeps no child collections.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_SAIDA_PARCELA (its composition hierarchy names it under LnfNotaFiscalSaida), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key, and the table's key
    // ID_PARCELA (IdParcela), which the screen's installment export sorts on.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_NOTA_FISCAL_SAIDA_PARCELA", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_SAIDA_PARCELA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalSaidaParcela")]
    public partial class LnfNotaFiscalSaidaParcela : Entity
    {
        /// <summary>
        /// Backing fields, written only through their setters. All three keys are long, so
        /// LoadParent can pass the parent key without narrowing it.
        /// </summary>
        private long _IdNotaFiscalSaidaParcela;
        private long _IdNotaFiscalSaida;
        private long _IdParcela;
        /// <summary>
        /// Parent reference, null until LoadParent or a caller assigns it. Its property has no
        /// DataMember, so the data contract leaves it out.
        /// </summary>
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

        /// <summary>
        /// Row key, marked [Key]. EmitDefaultValue=true keeps a key of 0 in the serialized output.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaidaParcela", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_NOTA_FISCAL_SAIDA_PARCELA]")]
        public long IdNotaFiscalSaidaParcela
        {
            get { return this._IdNotaFiscalSaidaParcela; }
            set
            {
                // An equal value returns early with no validation and no events. A new value is
                // validated, announced as changing, stored, then announced as changed, in that
                // order.
                if (this._IdNotaFiscalSaidaParcela != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaidaParcela", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaidaParcela");
                    this._IdNotaFiscalSaidaParcela = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaidaParcela");
                }
            }
        }

        /// <summary>
        /// The parent key that LoadParent reads. Changing it leaves LnfNotaFiscalSaida untouched
        /// until LoadParent runs again.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set
            {
                if (this._IdNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// A plain long column with the same setter shape. Nothing in this class ties its value to
        /// the row key or the parent key.
        /// </summary>
        [DataMember(Name="IdParcela", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_PARCELA]")]
        public long IdParcela
        {
            get { return this._IdParcela; }
            set
            {
                if (this._IdParcela != value)
                {
                    this.ValidateProperty("IdParcela", value);
                    this.RaiseDataMemberChanging("IdParcela");
                    this._IdParcela = value;
                    this.RaiseDataMemberChanged("IdParcela");
                }
            }
        }

        /// <summary>
        /// Only raises a property-changed notification: no ValidateProperty and no data-member
        /// changing/changed pair, unlike the columns.
        /// </summary>
        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get { return _LnfNotaFiscalSaida; }
            set
            {
                if (_LnfNotaFiscalSaida != value)
                {
                    _LnfNotaFiscalSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }

        /// <summary>Loads the parent record by this record's parent key through the domain service (null when none has it).</summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Replaces the reference with the by-key result, which may be null, so a previous
            // parent is dropped even when no match is found.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByKey(this.IdNotaFiscalSaida);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The list contains only this instance; there are no child collections to add to it.
            var entities = new List<Object> { this };
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
        }
    }
}
