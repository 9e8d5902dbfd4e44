/*
 * Models one row related to an outbound invoice. It holds the row's key, the owning invoice's key,
 * and the related document's issue date, access key, number and series, each exposed as a
 * change-notifying data member. The key ties the row to the PrimaryKeys column declared on the
 * class. IdNotaFiscalSaida, the parent key, is what LoadParent passes to the domain service to
 * fill the LnfNotaFiscalSaida navigation property. GetFlatEntities and ResetDetails are the
 * hierarchy hooks. Here the flat list contains only this row, and there are no details to reset.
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

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_ITEM_RELACIONADA (its composition hierarchy names it under LnfNotaFiscalSaida), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RELACIONADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemRelacionada")]
    public partial class LnfNotaFiscalItemRelacionada : Entity
    {
        /// <summary>
        /// The class carries [Serializable], so a formatter that honours it writes every field,
        /// including the _LnfNotaFiscalSaida parent reference. The data contract, by contrast,
        /// includes only the members marked [DataMember].
        /// </summary>
        private long _IdNotaFiscalItemRelacionada;
        private long _IdNotaFiscalSaida;
        private DateTime? _DataEmissaoRelacionada;
        private string _NfDanfeChaveRelacionada;
        private string _NfNumeroRelacionada;
        private string _NfSerieRelacionada;
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

        /// <summary>
        /// [Key] marks this as the entity identity for data-annotations consumers, and it matches
        /// the PrimaryKeys column on the class. EmitDefaultValue=true makes the data contract write
        /// 0 as well. [XmlAttribute] makes XmlSerializer emit the value as an attribute instead of
        /// an element.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemRelacionada", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA]")]
        public long IdNotaFiscalItemRelacionada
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
        /// This is the owning invoice's key, and LoadParent reads it. It should be set before
        /// LoadParent is called, because a new instance holds 0 and the lookup would then ask for
        /// key 0.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_SAIDA]")]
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
        /// The nullable DateTime comparison uses DateTime equality, which compares ticks only and
        /// ignores Kind. A UTC value and a Local value with the same ticks count as equal, so
        /// assigning one over the other changes nothing and raises no notices.
        /// </summary>
        [DataMember(Name="DataEmissaoRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.DATA_EMISSAO_RELACIONADA]")]
        public DateTime? DataEmissaoRelacionada
        {
            get { return this._DataEmissaoRelacionada; }
            set
            {
                if (this._DataEmissaoRelacionada != value)
                {
                    this.ValidateProperty("DataEmissaoRelacionada", value);
                    this.RaiseDataMemberChanging("DataEmissaoRelacionada");
                    this._DataEmissaoRelacionada = value;
                    this.RaiseDataMemberChanged("DataEmissaoRelacionada");
                }
            }
        }

        /// <summary>
        /// String != compares ordinal characters, so a change in letter case alone, such as "a1" to
        /// "A1", counts as a change and fires the notices. Null against any non-null string also
        /// counts as different.
        /// </summary>
        [DataMember(Name="NfDanfeChaveRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.NF_DANFE_CHAVE_RELACIONADA]")]
        public string NfDanfeChaveRelacionada
        {
            get { return this._NfDanfeChaveRelacionada; }
            set
            {
                if (this._NfDanfeChaveRelacionada != value)
                {
                    this.ValidateProperty("NfDanfeChaveRelacionada", value);
                    this.RaiseDataMemberChanging("NfDanfeChaveRelacionada");
                    this._NfDanfeChaveRelacionada = value;
                    this.RaiseDataMemberChanged("NfDanfeChaveRelacionada");
                }
            }
        }

        [DataMember(Name="NfNumeroRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.NF_NUMERO_RELACIONADA]")]
        public string NfNumeroRelacionada
        {
            get { return this._NfNumeroRelacionada; }
            set
            {
                if (this._NfNumeroRelacionada != value)
                {
                    this.ValidateProperty("NfNumeroRelacionada", value);
                    this.RaiseDataMemberChanging("NfNumeroRelacionada");
                    this._NfNumeroRelacionada = value;
                    this.RaiseDataMemberChanged("NfNumeroRelacionada");
                }
            }
        }

        [DataMember(Name="NfSerieRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.NF_SERIE_RELACIONADA]")]
        public string NfSerieRelacionada
        {
            get { return this._NfSerieRelacionada; }
            set
            {
                if (this._NfSerieRelacionada != value)
                {
                    this.ValidateProperty("NfSerieRelacionada", value);
                    this.RaiseDataMemberChanging("NfSerieRelacionada");
                    this._NfSerieRelacionada = value;
                    this.RaiseDataMemberChanged("NfSerieRelacionada");
                }
            }
        }

        /// <summary>
        /// This navigation property is not a data member, so the data contract does not carry it.
        /// Its setter skips validation and the data-member notices, and raises only a plain
        /// property-changed notice, after the field is written, when the != check finds a
        /// difference.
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
            // The result goes through the property setter, so subscribers hear LnfNotaFiscalSaida
            // change only when the looked-up value differs from the current one. A null context
            // throws NullReferenceException before any lookup happens.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByKey(this.IdNotaFiscalSaida);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // Each call builds a fresh list holding only this instance, so a caller can add to or
            // clear the list without affecting the entity. Derived types can override the method
            // to append their own children.
            var entities = new List<Object> { this };
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
        }
    }
}
