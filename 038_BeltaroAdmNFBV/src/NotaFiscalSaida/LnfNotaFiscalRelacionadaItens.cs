/*
 * Represents one row of the related-invoice items table as a serializable, updatable entity. It
 * holds three key columns, each stored through a setter that raises change notifications, plus a
 * reference to the parent related-invoice record. Creating the object does not fill the parent
 * reference: it stays null until LoadParent runs, which reads IdNotaFiscalRelacionada and asks the
 * domain service for the matching parent. GetFlatEntities and ResetDetails give the hierarchy
 * hooks a leaf answer, because the class keeps no child collections.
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

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_RELACIONADA_ITENS (its composition hierarchy names it under LnfNotaFiscalRelacionada), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key, and the key of the item
    // link it reads (LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA), which the screen's export sorts on.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA_ITENS", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_RELACIONADA_ITENS];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalRelacionadaItens")]
    public partial class LnfNotaFiscalRelacionadaItens : Entity
    {
        /// <summary>
        /// Backing fields for the columns, written only through their property setters so the
        /// notifications fire. The row key and parent key are long, while the item-link key is int.
        /// </summary>
        private long _IdNotaFiscalRelacionadaItens;
        private long _IdNotaFiscalRelacionada;
        private int _IdNotaFiscalItemRelacionada;
        /// <summary>
        /// Parent reference, null until LoadParent or a caller assigns it. Its property carries no
        /// DataMember, so the data contract leaves it out.
        /// </summary>
        private LnfNotaFiscalRelacionada _LnfNotaFiscalRelacionada;

        /// <summary>
        /// Row key, marked [Key]. With EmitDefaultValue=true, a key that is still 0 is serialized
        /// as 0 rather than omitted.
        /// </summary>
        [DataMember(Name="IdNotaFiscalRelacionadaItens", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA_ITENS]")]
        public long IdNotaFiscalRelacionadaItens
        {
            get { return this._IdNotaFiscalRelacionadaItens; }
            set
            {
                // Re-assigning the current value does nothing: no validation and no events.
                // Otherwise validation runs first, then the changing event, the store and the
                // changed event, so changing handlers still see the old value.
                if (this._IdNotaFiscalRelacionadaItens != value)
                {
                    this.ValidateProperty("IdNotaFiscalRelacionadaItens", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalRelacionadaItens");
                    this._IdNotaFiscalRelacionadaItens = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalRelacionadaItens");
                }
            }
        }

        /// <summary>
        /// The parent key that LoadParent reads. Setting it does not clear or reload
        /// LnfNotaFiscalRelacionada, so the reference keeps the earlier parent until LoadParent
        /// runs again.
        /// </summary>
        [DataMember(Name="IdNotaFiscalRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA]")]
        public long IdNotaFiscalRelacionada
        {
            get { return this._IdNotaFiscalRelacionada; }
            set
            {
                if (this._IdNotaFiscalRelacionada != value)
                {
                    this.ValidateProperty("IdNotaFiscalRelacionada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalRelacionada");
                    this._IdNotaFiscalRelacionada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalRelacionada");
                }
            }
        }

        /// <summary>
        /// The item-link key is stored as int, not long like the two keys above, so it takes only
        /// Int32 values.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA]")]
        public int IdNotaFiscalItemRelacionada
        {
            get { return this._IdNotaFiscalItemRelacionada; }
            set
            {
                if (this._IdNotaFiscalItemRelacionada != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemRelacionada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRelacionada");
                    this._IdNotaFiscalItemRelacionada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRelacionada");
                }
            }
        }

        /// <summary>
        /// The setter compares with != and only raises a property-changed notification. Unlike the
        /// column properties, it calls no ValidateProperty and raises no data-member
        /// changing/changed pair.
        /// </summary>
        public LnfNotaFiscalRelacionada LnfNotaFiscalRelacionada
        {
            get { return _LnfNotaFiscalRelacionada; }
            set
            {
                if (_LnfNotaFiscalRelacionada != value)
                {
                    _LnfNotaFiscalRelacionada = value;
                    RaisePropertyChanged("LnfNotaFiscalRelacionada");
                }
            }
        }

        /// <summary>Loads the parent record by this record's parent key through the domain service (null when none has it).</summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Overwrites the reference with whatever the by-key query returns, null included. The
            // long parent key goes to the call through an explicit int cast.
            this.LnfNotaFiscalRelacionada = context.GetLnfNotaFiscalRelacionadaByKey((int)this.IdNotaFiscalRelacionada);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A leaf of the hierarchy: the list holds only this instance, since the class has no
            // child collections to flatten.
            var entities = new List<Object> { this };
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
        }
    }
}
