namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalSaida : Beltaro.Data.Entity {
        
        #region Propriedades


        /// <summary>
        /// List LnfNotaFiscalCupomReferenciado
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalCupomReferenciado", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalCupomReferenciadoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalCupomReferenciado> LnfNotaFiscalCupomReferenciadoList
        {
            // Reading is not free of side effects: when the backing field is null, the getter
            // stores a new empty List before returning it, so the entity changes state without any
            // change notification.
            get
            {				
                if(_LnfNotaFiscalCupomReferenciadoList == null)
                    _LnfNotaFiscalCupomReferenciadoList = new List<LnfNotaFiscalCupomReferenciado>();
                return _LnfNotaFiscalCupomReferenciadoList; 
            }
            
            set
            {
                // The != here compares references, because IEnumerable<T> defines no equality
                // operator; assigning the same list instance back does nothing, while a different
                // instance with identical items still counts as a change.
                if(_LnfNotaFiscalCupomReferenciadoList != value)
                {
                    _LnfNotaFiscalCupomReferenciadoList = value;	
                    // The string must match the property name exactly, since listeners such as
                    // bindings match notifications by name; renaming the property without updating
                    // this literal would leave them waiting on a name that never fires.
                    RaisePropertyChanged("LnfNotaFiscalCupomReferenciadoList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalItemRelacionada
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemRelacionada", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalItemRelacionadaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemRelacionada> LnfNotaFiscalItemRelacionadaList
        {
            // Example on a new entity: the field starts null, the first read creates and stores an
            // empty List with Count 0, and a second read returns that same instance rather than a
            // fresh one.
            get
            {				
                if(_LnfNotaFiscalItemRelacionadaList == null)
                    _LnfNotaFiscalItemRelacionadaList = new List<LnfNotaFiscalItemRelacionada>();
                return _LnfNotaFiscalItemRelacionadaList; 
            }
            
            set
            {
                // Assigning null while a list is stored passes this check, clears the field and
                // raises the notification; the next read then silently replaces null with a new
                // empty List.
                if(_LnfNotaFiscalItemRelacionadaList != value)
                {
                    _LnfNotaFiscalItemRelacionadaList = value;	
                    RaisePropertyChanged("LnfNotaFiscalItemRelacionadaList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalItemSaida
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaida", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalItemSaidaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemSaida> LnfNotaFiscalItemSaidaList
        {
            get
            {				
                if(_LnfNotaFiscalItemSaidaList == null)
                    _LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>();
                // The returned object is whatever was last assigned, so its runtime type follows
                // the setter's argument; only the lazily created value is a List, and an assigned
                // deferred LINQ query would run again on each enumeration.
                return _LnfNotaFiscalItemSaidaList; 
            }
            
            set
            {
                // Adding or removing items on the stored list does not pass through this setter,
                // so such in-place edits raise no notification for this property.
                if(_LnfNotaFiscalItemSaidaList != value)
                {
                    _LnfNotaFiscalItemSaidaList = value;	
                    RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalItemSaidaImposto
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaidaImposto", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalItemSaidaImpostoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemSaidaImposto> LnfNotaFiscalItemSaidaImpostoList
        {
            // Callers can enumerate or count these child rows without a null check, because a
            // missing list is turned into an empty one here.
            get
            {				
                if(_LnfNotaFiscalItemSaidaImpostoList == null)
                    _LnfNotaFiscalItemSaidaImpostoList = new List<LnfNotaFiscalItemSaidaImposto>();
                return _LnfNotaFiscalItemSaidaImpostoList; 
            }
            
            set
            {
                if(_LnfNotaFiscalItemSaidaImpostoList != value)
                {
                    // The field is written before the notification is raised, so a handler that
                    // reads the property back during the event already sees the new collection.
                    _LnfNotaFiscalItemSaidaImpostoList = value;	
                    RaisePropertyChanged("LnfNotaFiscalItemSaidaImpostoList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalItemSaidaImpostoAgrupado
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaidaImpostoAgrupado", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalItemSaidaImpostoAgrupadoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalItemSaidaImpostoAgrupado> LnfNotaFiscalItemSaidaImpostoAgrupadoList
        {
            get
            {				
                // Lazy creation happens once per null value: after the first read the field stays
                // non-null until a setter call stores null again.
                if(_LnfNotaFiscalItemSaidaImpostoAgrupadoList == null)
                    _LnfNotaFiscalItemSaidaImpostoAgrupadoList = new List<LnfNotaFiscalItemSaidaImpostoAgrupado>();
                return _LnfNotaFiscalItemSaidaImpostoAgrupadoList; 
            }
            
            set
            {
                // Example: replacing a loaded list with a new List holding the same entities still
                // raises the event, because only the reference is compared, not the items.
                if(_LnfNotaFiscalItemSaidaImpostoAgrupadoList != value)
                {
                    _LnfNotaFiscalItemSaidaImpostoAgrupadoList = value;	
                    RaisePropertyChanged("LnfNotaFiscalItemSaidaImpostoAgrupadoList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalObsFiscoCont
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalObsFiscoCont", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalObsFiscoContList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalObsFiscoCont> LnfNotaFiscalObsFiscoContList
        {
            get
            {				
                // Because the getter never returns null, the data-contract serializer, which reads
                // members through it, always writes this member as a collection, empty when
                // nothing was loaded.
                if(_LnfNotaFiscalObsFiscoContList == null)
                    _LnfNotaFiscalObsFiscoContList = new List<LnfNotaFiscalObsFiscoCont>();
                return _LnfNotaFiscalObsFiscoContList; 
            }
            
            set
            {
                if(_LnfNotaFiscalObsFiscoContList != value)
                {
                    _LnfNotaFiscalObsFiscoContList = value;	
                    // The event fires only after a real reference change, so repeated assignment
                    // of the same list by bindings or deserialization produces no extra
                    // notification.
                    RaisePropertyChanged("LnfNotaFiscalObsFiscoContList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalPagamento
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalPagamento", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalPagamentoList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalPagamento> LnfNotaFiscalPagamentoList
        {
            get
            {				
                // The test is for null, not for emptiness: an assigned empty sequence is kept as
                // it is and is not swapped for a new List.
                if(_LnfNotaFiscalPagamentoList == null)
                    _LnfNotaFiscalPagamentoList = new List<LnfNotaFiscalPagamento>();
                return _LnfNotaFiscalPagamentoList; 
            }
            
            set
            {
                if(_LnfNotaFiscalPagamentoList != value)
                {
                    _LnfNotaFiscalPagamentoList = value;	
                    RaisePropertyChanged("LnfNotaFiscalPagamentoList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalRateio
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalRateio", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalRateioList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalRateio> LnfNotaFiscalRateioList
        {
            get
            {				
                if(_LnfNotaFiscalRateioList == null)
                    _LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();
                return _LnfNotaFiscalRateioList; 
            }
            
            set
            {
                // The comparison must stay before the assignment; reversed, the field would always
                // equal value by the time it is checked and no notification would ever fire.
                if(_LnfNotaFiscalRateioList != value)
                {
                    _LnfNotaFiscalRateioList = value;	
                    RaisePropertyChanged("LnfNotaFiscalRateioList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalRelacionada
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalRelacionada", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalRelacionadaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalRelacionada> LnfNotaFiscalRelacionadaList
        {
            get
            {				
                // For a new parent this list stays empty until a collection is assigned or items
                // are added to the returned instance; the association links any child whose
                // IdNotaFiscalSaida equals this entity's key.
                if(_LnfNotaFiscalRelacionadaList == null)
                    _LnfNotaFiscalRelacionadaList = new List<LnfNotaFiscalRelacionada>();
                return _LnfNotaFiscalRelacionadaList; 
            }
            
            set
            {
                if(_LnfNotaFiscalRelacionadaList != value)
                {
                    _LnfNotaFiscalRelacionadaList = value;	
                    // Handlers receive only the property name, not the old or new collection, so
                    // any code needing the previous list must capture it before assigning.
                    RaisePropertyChanged("LnfNotaFiscalRelacionadaList");
                }
            }
        }


        /// <summary>
        /// List LnfNotaFiscalSaidaParcela
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalSaidaParcela", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfNotaFiscalSaidaParcelaList", EmitDefaultValue = true)]
        public IEnumerable<LnfNotaFiscalSaidaParcela> LnfNotaFiscalSaidaParcelaList
        {
            get
            {				
                // Each collection property keeps its own backing field, so reading this one
                // creates only this list and leaves the other collections untouched.
                if(_LnfNotaFiscalSaidaParcelaList == null)
                    _LnfNotaFiscalSaidaParcelaList = new List<LnfNotaFiscalSaidaParcela>();
                return _LnfNotaFiscalSaidaParcelaList; 
            }
            
            set
            {
                if(_LnfNotaFiscalSaidaParcelaList != value)
                {
                    _LnfNotaFiscalSaidaParcelaList = value;	
                    // Setting the same new list twice in a row notifies only on the first
                    // assignment, since the second one fails the reference check above.
                    RaisePropertyChanged("LnfNotaFiscalSaidaParcelaList");
                }
            }
        }


        /// <summary>
        /// List LnfRefPagamentoAntecipado
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfRefPagamentoAntecipado", "IdNotaFiscalSaida", "IdNotaFiscalSaida",  IsForeignKey=false)]
        [DataMember(Name = "LnfRefPagamentoAntecipadoList", EmitDefaultValue = true)]
        public IEnumerable<LnfRefPagamentoAntecipado> LnfRefPagamentoAntecipadoList
        {
            get
            {				
                // As with the other collections, a null field is replaced by a new empty List on
                // read, so the association side is never observed as null.
                if(_LnfRefPagamentoAntecipadoList == null)
                    _LnfRefPagamentoAntecipadoList = new List<LnfRefPagamentoAntecipado>();
                return _LnfRefPagamentoAntecipadoList; 
            }
            
            set
            {
                if(_LnfRefPagamentoAntecipadoList != value)
                {
                    _LnfRefPagamentoAntecipadoList = value;	
                    // Example: with list A stored, assigning B raises the event; assigning B again
                    // does not; assigning null raises it again, and the next read stores a fresh
                    // empty List without an event.
                    RaisePropertyChanged("LnfRefPagamentoAntecipadoList");
                }
            }
        }
        #endregion
    }
}
