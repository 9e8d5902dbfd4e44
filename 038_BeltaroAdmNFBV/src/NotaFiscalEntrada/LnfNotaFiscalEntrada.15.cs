/*
 * Adds eight child collections to the entity, each linked back to this record by
 * IdNotaFiscalEntrada and named after its element type. Every property follows one pattern: a lazy
 * getter that replaces a null backing field with an empty List, and a setter that swaps the
 * reference and calls RaisePropertyChanged with the property's own name. Because the getter never
 * returns null, callers can enumerate any collection without a null check, even before any rows
 * have been loaded into it.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;    
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;

    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// IsForeignKey = false puts this entity on the principal side: its IdNotaFiscalEntrada is
        /// matched against the same-named member of LnfNotaFiscalItemEntradaImposto. Include and
        /// Composition are the domain-services markers that let the children travel with the parent
        /// and be handled as part of it. DataMember with EmitDefaultValue = true keeps the member
        /// in data-contract output even when it holds a default value.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImposto", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalItemEntradaImpostoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemEntradaImposto> LnfNotaFiscalItemEntradaImpostoList
        {
            // On the first read of a null field, the getter stores a new empty List and returns
            // it, so later reads return that same instance. This path does not raise
            // PropertyChanged.
            get
            {                
                if (this._LnfNotaFiscalItemEntradaImpostoList == null)
                    this._LnfNotaFiscalItemEntradaImpostoList = new List<LnfNotaFiscalItemEntradaImposto>();

                return this._LnfNotaFiscalItemEntradaImpostoList;
            }

            set
            {
                // The != here compares references, because IEnumerable defines no equality
                // operator. Reassigning the current instance does nothing, while a different list
                // with identical contents still replaces the field and notifies.
                if (this._LnfNotaFiscalItemEntradaImpostoList != value)
                {
                    this._LnfNotaFiscalItemEntradaImpostoList = value;
                    // The literal must match the property name exactly, or listeners keyed on the
                    // property name will not see the change.
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaImpostoList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImpostoAgrupado", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalItemEntradaImpostoAgrupadoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> LnfNotaFiscalItemEntradaImpostoAgrupadoList
        {
            // The same lazy pattern applies here, so a newly constructed entity reports zero
            // grouped entries rather than null.
            get
            {                
                if (this._LnfNotaFiscalItemEntradaImpostoAgrupadoList == null)
                    this._LnfNotaFiscalItemEntradaImpostoAgrupadoList = new List<LnfNotaFiscalItemEntradaImpostoAgrupado>();

                return this._LnfNotaFiscalItemEntradaImpostoAgrupadoList;
            }

            set
            {
                // Assigning null passes this check when a list was held, so the field becomes null
                // and the event fires. The next read then swaps in a new empty List without a
                // second notification.
                if (this._LnfNotaFiscalItemEntradaImpostoAgrupadoList != value)
                {
                    this._LnfNotaFiscalItemEntradaImpostoAgrupadoList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaImpostoAgrupadoList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImpostoOrig", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalItemEntradaImpostoOrigList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> LnfNotaFiscalItemEntradaImpostoOrigList
        {
            // If a caller casts the returned sequence back to List and adds items, the stored
            // field changes directly and no PropertyChanged is raised. Only whole-list assignment
            // through the setter notifies.
            get
            {                
                if (this._LnfNotaFiscalItemEntradaImpostoOrigList == null)
                    this._LnfNotaFiscalItemEntradaImpostoOrigList = new List<LnfNotaFiscalItemEntradaImpostoOrig>();

                return this._LnfNotaFiscalItemEntradaImpostoOrigList;
            }

            set
            {
                if (this._LnfNotaFiscalItemEntradaImpostoOrigList != value)
                {
                    this._LnfNotaFiscalItemEntradaImpostoOrigList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaImpostoOrigList");
                }
            }
        }

        /// <summary>
        /// This has the same association shape as the collections above, joining
        /// LnfNotaFiscalItemRelacionada to this entity on IdNotaFiscalEntrada on both sides.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemRelacionada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalItemRelacionadaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemRelacionada> LnfNotaFiscalItemRelacionadaList
        {
            get
            {                
                if (this._LnfNotaFiscalItemRelacionadaList == null)
                    this._LnfNotaFiscalItemRelacionadaList = new List<LnfNotaFiscalItemRelacionada>();

                return this._LnfNotaFiscalItemRelacionadaList;
            }

            set
            {
                // Reference inequality is the only trigger here; the contents of the old and new
                // sequences are never compared.
                if (this._LnfNotaFiscalItemRelacionadaList != value)
                {
                    this._LnfNotaFiscalItemRelacionadaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemRelacionadaList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalObsFiscoCont", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalObsFiscoContList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalObsFiscoCont> LnfNotaFiscalObsFiscoContList
        {
            get
            {                
                // Lazy creation means that a null field and an empty collection look the same to
                // any reader of this property.
                if (this._LnfNotaFiscalObsFiscoContList == null)
                    this._LnfNotaFiscalObsFiscoContList = new List<LnfNotaFiscalObsFiscoCont>();

                return this._LnfNotaFiscalObsFiscoContList;
            }

            set
            {
                if (this._LnfNotaFiscalObsFiscoContList != value)
                {
                    // The field takes whatever sequence is passed, including one that is not a
                    // List. The getter only replaces null, so a non-List sequence is returned as
                    // it was given.
                    this._LnfNotaFiscalObsFiscoContList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalObsFiscoContList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalPagamento", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalPagamentoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalPagamento> LnfNotaFiscalPagamentoList
        {
            get
            {                
                // An entity with no payment rows loaded still yields an empty, enumerable sequence
                // here.
                if (this._LnfNotaFiscalPagamentoList == null)
                    this._LnfNotaFiscalPagamentoList = new List<LnfNotaFiscalPagamento>();

                return this._LnfNotaFiscalPagamentoList;
            }

            set
            {
                if (this._LnfNotaFiscalPagamentoList != value)
                {
                    // The field is updated before the event is raised, so a handler that reads the
                    // property during notification sees the new list.
                    this._LnfNotaFiscalPagamentoList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalPagamentoList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRateio", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalRateioList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalRateio> LnfNotaFiscalRateioList
        {
            get
            {                
                // Each collection has its own backing field and its own lazy initialisation, so
                // reading one never creates or touches another.
                if (this._LnfNotaFiscalRateioList == null)
                    this._LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();

                return this._LnfNotaFiscalRateioList;
            }

            set
            {
                if (this._LnfNotaFiscalRateioList != value)
                {
                    this._LnfNotaFiscalRateioList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalRateioList");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRelacionada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [DataMember(Name = "LnfNotaFiscalRelacionadaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalRelacionada> LnfNotaFiscalRelacionadaList
        {
            get
            {                
                // The getter returns the stored instance itself rather than a copy, so every
                // reader shares one list object until the setter replaces it.
                if (this._LnfNotaFiscalRelacionadaList == null)
                    this._LnfNotaFiscalRelacionadaList = new List<LnfNotaFiscalRelacionada>();

                return this._LnfNotaFiscalRelacionadaList;
            }

            set
            {
                if (this._LnfNotaFiscalRelacionadaList != value)
                {
                    this._LnfNotaFiscalRelacionadaList = value;
                    // The notification is raised only after the assignment, and only when the
                    // reference actually changed.
                    this.RaisePropertyChanged("LnfNotaFiscalRelacionadaList");
                }
            }
        }
    }    
}
