/*
 * Holds one ContaMov record: an origin and a destination account, branch, operation and document
 * type, plus dates, a history text and debit, credit and value amounts. Every public property
 * keeps its value in a private field. Each setter except the temporary key's runs the same steps
 * in order: return if the value is unchanged, call ValidateProperty, raise the changing notice,
 * assign, then raise the changed notice. The attributes on the class and on each property carry
 * the mapping other code reads: DataContract and XML names for serialization, Display and Editable
 * for screens, and Beltaro strings that tie properties to FIN_CONTA_MOV column paths and to named
 * lookups. Building an instance with defaults fills three dates from the clock and sets
 * IdTipoValor to 1, and reading TemporaryIdContaMov seeds it from IdContaMov.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa 
{	
    #region ContaMov (Generado a partir da configuração de metadados desenvolvida)

    /// <summary>
    /// The class attributes set up the entity for the rest of the program. BeltaroPublicationView
    /// declares it not updatable and lists four PrimaryKeys entries, and four properties carry
    /// [Key]: IdContaMov, IdTipoValor, IdDocumentoTipoOrigem and IdDocumentoTipoDestino. The
    /// FunctionalPoint string names IdContaMov as the temporary key and lists five properties under
    /// Entities. MEF exports the class as System.Object, with an ImplementationName metadata value
    /// equal to its full type name, so an importer of object can pick it out by that value.
    /// [Serializable] lets binary serialization copy the private fields directly.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro", IsUpdatable = false, PrimaryKeys = "FIN_CONTA_MOV.ID_CONTA_MOV,FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR,MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]	
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ContaMov];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdContaMov];ReadOnly[false];Entities[:IdContaMov|:IdContaOrigem|:IdContaDestino|:IdFilialPfj|:IdTipoValor];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false,Name="ContaMov")]
    [Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov")]
    public class ContaMov : Entity
    {		
        /// <summary>
        /// The string fields start as null. A constructor that sets defaults leaves them null, so
        /// screens and serializers see null until a value is assigned.
        /// </summary>
        private string _CodigoFilial ;		 
        private string _DescContaOrigem ;		 
        private string _DescContaDestino ;		 
        /// <summary>
        /// The int ids start at 0. This includes the four account and branch ids on each side and
        /// the branch ids marked MatrizContabil, and none of them is given a default in the
        /// constructor.
        /// </summary>
        private int _IdContaOrigem ;		 
        private int _IdContaDestino ;		 
        /// <summary>
        /// Backs the first key property, IdContaMov. TemporaryIdContaMov's getter reads this field
        /// directly rather than going through the property.
        /// </summary>
        private int _IdContaMov ;		 
        private int _IdFilialPfj ;		 
        /// <summary>
        /// The operation id and the document-type id fields are short, so each holds -32768 to
        /// 32767. The FunctionalPoint strings give them a precision of 6:0.
        /// </summary>
        private short _IdOperacaoOrigem ;		 
        private int _IdOperacaoFinalidadeOrigem ;		 
        private string _NomeFilial ;		 
        /// <summary>
        /// A nullable date, so null is a real state here. The setter's inequality check treats null
        /// and a date as different and two nulls as equal.
        /// </summary>
        private System.Nullable<System.DateTime> _DataReferencia ;		 
        private string _Historico ;		 
        /// <summary>
        /// Non-nullable, so without constructor defaults this stays at DateTime.MinValue rather
        /// than being empty.
        /// </summary>
        private System.DateTime _DataMov ;		 
        /// <summary>
        /// DebitoMov, CreditoMov and ValorMov are kept separately. Nothing in this class computes
        /// one from the others.
        /// </summary>
        private decimal _DebitoMov ;		 
        private decimal _CreditoMov ;		 
        private decimal _ValorMov ;		 
        /// <summary>
        /// Starts at 0 but is set to 1 by the defaulting constructor, so it differs from its CLR
        /// default whenever defaults are applied.
        /// </summary>
        private int _IdTipoValor ;		 
        private short _IdDocumentoTipoOrigem ;		 
        private short _IdOperacaoDestino ;		 
        private int _IdOperacaoFinalidadeDestino ;		 
        private short _IdDocumentoTipoDestino ;		 
        /// <summary>
        /// Both Lx fields are set to 0 by the constructor, which equals the value they already
        /// hold.
        /// </summary>
        private short _LxContaTipoOrigem ;		 
        private short _LxContaTipoDestino ;		 
        /// <summary>
        /// A nullable date that the defaulting constructor still fills with the current time. A new
        /// instance therefore has a value here even though the type allows null.
        /// </summary>
        private System.Nullable<System.DateTime> _DataSaida ;		 
        private int _IdFilialPfjDestino ;		 
        private string _CodigoFilialDestino ;		 
        private string _NomeFilialDestino ;		 
        /// <summary>
        /// Two int ids whose lookup metadata describes the column as Nullable&lt;Int32&gt;. Here
        /// they can only hold a number, and 0 when unset.
        /// </summary>
        private int _IdFilialPfjMatrizContabil ;		 
        private int _IdFilialPfjMatrizContabilDestino ;		 
        /// <summary>
        /// Only TemporaryIdContaMov's getter and setter touch this field. The getter can fill it
        /// from _IdContaMov on read.
        /// </summary>
        private int _TemporaryIdContaMov ;		 

        /// <summary>
        /// Chains to the constructor below with true, so new ContaMov() always gets the clock dates
        /// and IdTipoValor 1. Serializers and factories that use the parameterless constructor get
        /// those defaults too.
        /// </summary>
        public ContaMov()
            : this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, every field keeps its CLR default. Ints are 0, strings and the
        /// nullable dates are null, and DataMov is DateTime.MinValue. The base constructor runs
        /// before any default is set.
        /// </summary>
        public ContaMov(bool setDefaults)
            : base()
        {
            // The defaults are assigned through the properties, not the fields. Each one that
            // changes a value therefore goes through ValidateProperty and both notifications while
            // the object is still being built.
            if (setDefaults)
            {
                // DateTime.Now is read separately for each of the three dates. DataReferencia,
                // DataMov and DataSaida can differ by a few ticks, and all three carry the local
                // time of day, not just the date.
                this.DataReferencia = System.DateTime.Now;
                this.DataMov = System.DateTime.Now;
                // Matches DefaultValue[1] in IdTipoValor's metadata. The field starts at 0, so the
                // setter sees a change and runs validation and both notifications for this key.
                this.IdTipoValor = 1;
                // The backing field already holds 0, so the setter's equality guard returns at
                // once. This line and the next raise no validation and no notification, and only
                // change something if the fields were ever made to start at another value.
                this.LxContaTipoOrigem = 0;
                this.LxContaTipoDestino = 0;
                // Without this line a new instance would have DataSaida null. With it, the value
                // is the clock reading taken here.
                this.DataSaida = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Returns a new one-item list holding this instance. Each call allocates its own list, so
        /// a caller can add to it or remove from it without affecting the entity. The method is
        /// virtual, so a derived type can return more items.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds the entity itself, not a copy. Changes made through the list element
            // show up on this object.
            List<object> entityMeasures = new List<object> { this };
            return entityMeasures;
        }

        /// <summary>
        /// The body is empty, so calling it on a ContaMov changes nothing. Being virtual, a derived
        /// type can supply the work.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// CodigoFilial is limited to 18 characters by BeltaroStringLength. It has no IsRequired
        /// flag and its metadata says IsNull[true], so it may be absent or null. It shares the
        /// LookUpFilial lookup with NomeFilial, IdFilialPfj and IdFilialPfjMatrizContabil. That
        /// lookup's column list shows CodigoFilial and NomeFilial and hides the ids and
        /// IndicaMatrizContabil.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="CodigoFilial")]
        [XmlAttribute()]
        [Display(Name="Código Filial Origem", Description="", GroupName="", Order=1, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.FILIAL.CODIGO_FILIAL", IsSuggestion=false,LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilial];LookUpTitle[Seleção de (Código Filial Origem)];LookUpQuery[executeLookUpFilial];LookUpFinalize[finalizeLookUpFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[FIN_CONTA_MOV.FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // Strings compare by value here. Assigning "ABC" again when the field already
                // holds "ABC" returns at once with no validation and no events, and assigning null
                // over null does the same.
                if (_CodigoFilial != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // field keeps its old value and neither notification is raised.
                    ValidateProperty("CodigoFilial", value);
                    // The changing notice is raised while the field still holds the old value, and
                    // the changed notice only after the assignment. Swapping the order would show
                    // listeners the wrong value at each step.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }		
		
        /// <summary>
        /// IsRequired=true means a DataContractSerializer reading a payload without DescContaOrigem
        /// rejects it, though a null value that is present is accepted. The limit is 90 characters.
        /// It shares the LookUpFinContaCorrente lookup with IdContaOrigem and LxContaTipoOrigem,
        /// whose column lists show only DescContaFinanceira.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DescContaOrigem")]
        [XmlAttribute()]
        [Display(Name="Conta Caixa ou Corrente Origem", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.FIN_CONTA.DESC_CONTA_FINANCEIRA", IsSuggestion=false,LookUpInfo="System.String#DescContaFinanceira#false##900##Conta Corrente#1#true##::LookUpFinContaCorrente#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrente];LookUpTitle[Seleção de (Conta Caixa ou Corrente Origem)];LookUpQuery[executeLookUpFinContaCorrente];LookUpFinalize[finalizeLookUpFinContaCorrente];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[FIN_CONTA_MOV.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        public string DescContaOrigem
        {
            get
            {
                return _DescContaOrigem;
            }
            set
            {
                // Changing the description does not touch IdContaOrigem. Any code that keeps the
                // two in step must set both, each with its own validation and notifications.
                if (_DescContaOrigem != value)
                {
                    ValidateProperty("DescContaOrigem", value);
                    RaiseDataMemberChanging("DescContaOrigem");
                    _DescContaOrigem = value;
                    RaiseDataMemberChanged("DescContaOrigem");
                }
            }
        }		
		
        /// <summary>
        /// Mirrors DescContaOrigem but uses its own lookup, LookUpFinContaCorrenteDestino, so the
        /// origin and destination accounts are picked separately. Its EdmKey goes through
        /// NTS_CONTA_DESPESA_RECEITA instead of FIN_CONTA, so the two descriptions map to different
        /// column paths even though both lookup infos name FIN_CONTA_CORRENTE.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DescContaDestino")]
        [XmlAttribute()]
        [Display(Name="Conta Caixa ou Corrente Destino", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.DESC_CONTA_FINANCEIRA", IsSuggestion=false,LookUpInfo="System.String#DescContaFinanceira#false##900##Conta Corrente#1#true##::LookUpFinContaCorrenteDestino#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrenteDestino];LookUpTitle[Seleção de (Conta Caixa ou Corrente Destino)];LookUpQuery[executeLookUpFinContaCorrenteDestino];LookUpFinalize[finalizeLookUpFinContaCorrenteDestino];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        public string DescContaDestino
        {
            get
            {
                return _DescContaDestino;
            }
            set
            {
                if (_DescContaDestino != value)
                {
                    ValidateProperty("DescContaDestino", value);
                    RaiseDataMemberChanging("DescContaDestino");
                    _DescContaDestino = value;
                    RaiseDataMemberChanged("DescContaDestino");
                }
            }
        }		
		
        /// <summary>
        /// IdContaOrigem is an int with EmitDefaultValue=true, so an unset 0 is still written out
        /// and satisfies IsRequired when read back. Required only checks that the member is
        /// present, not that it is nonzero. It appears in the class's Entities list and uses the
        /// same origin lookup as DescContaOrigem.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaOrigem")]
        [XmlAttribute()]
        [Display(Name="Id Conta Financeira", Description="", GroupName="", Order=4, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.FIN_CONTA.ID_CONTA_FINANCEIRA", IsSuggestion=false,LookUpInfo="Int32#IdContaFinanceira#true##12:0##Id Conta Financeira#11#false##::LookUpFinContaCorrente#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrente];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaCorrente];LookUpFinalize[finalizeLookUpFinContaCorrente];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[FIN_CONTA_MOV.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
        public int IdContaOrigem
        {
            get
            {
                return _IdContaOrigem;
            }
            set
            {
                // Value comparison on int: setting 0 on a fresh instance is a no-op, while setting
                // 5 runs validation and raises both notices once.
                if (_IdContaOrigem != value)
                {
                    ValidateProperty("IdContaOrigem", value);
                    RaiseDataMemberChanging("IdContaOrigem");
                    _IdContaOrigem = value;
                    RaiseDataMemberChanged("IdContaOrigem");
                }
            }
        }		
		
        /// <summary>
        /// The destination counterpart of IdContaOrigem. It is tied to
        /// LookUpFinContaCorrenteDestino and to the NTS_CONTA_DESPESA_RECEITA path, and it is also
        /// in the Entities list.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaDestino")]
        [XmlAttribute()]
        [Display(Name="Id Conta Financeira1", Description="", GroupName="", Order=4, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.ID_CONTA_FINANCEIRA", IsSuggestion=false,LookUpInfo="Int32#IdContaFinanceira#true##12:0##Id Conta Financeira#11#false##::LookUpFinContaCorrenteDestino#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrenteDestino];LookUpTitle[Seleção de (Id Conta Financeira1)];LookUpQuery[executeLookUpFinContaCorrenteDestino];LookUpFinalize[finalizeLookUpFinContaCorrenteDestino];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
        public int IdContaDestino
        {
            get
            {
                return _IdContaDestino;
            }
            set
            {
                if (_IdContaDestino != value)
                {
                    ValidateProperty("IdContaDestino", value);
                    RaiseDataMemberChanging("IdContaDestino");
                    _IdContaDestino = value;
                    RaiseDataMemberChanged("IdContaDestino");
                }
            }
        }		
		
        /// <summary>
        /// IdContaMov is the first [Key] and the first PrimaryKeys entry. Its FunctionalPoint
        /// string marks IsAutomaticSequency[true] and it has no lookup. TemporaryIdContaMov copies
        /// this value when first read, so the value held here at that moment is the one the
        /// temporary key keeps.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaMov")]
        [XmlAttribute()]
		[Key]
        [Display(Name="Id Conta Mov", Description="", GroupName="", Order=11, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.ID_CONTA_MOV", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.ID_CONTA_MOV];IsMeasure[false]")]
        public int IdContaMov
        {
            get
            {
                return _IdContaMov;
            }
            set
            {
                // Changing the key after TemporaryIdContaMov has been read does not update that
                // copy. The temporary getter only reseeds when IsNullOrEmpty reports its own field
                // empty.
                if (_IdContaMov != value)
                {
                    ValidateProperty("IdContaMov", value);
                    RaiseDataMemberChanging("IdContaMov");
                    _IdContaMov = value;
                    RaiseDataMemberChanged("IdContaMov");
                }
            }
        }		
		
        /// <summary>
        /// IdFilialPfj is listed in Entities and is driven by the same LookUpFilial as CodigoFilial
        /// and NomeFilial. It has no default, so it is 0 until something assigns it.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfj")]
        [XmlAttribute()]
        [Display(Name="Filial", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.FILIAL.ID_FILIAL_PFJ", IsSuggestion=false,LookUpInfo="Int32#IdFilialPfj#true##12:0##Filial#5#false##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpFilial];LookUpFinalize[finalizeLookUpFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[FIN_CONTA_MOV.FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }		
		
        /// <summary>
        /// A short, so any int value given to it must be cast. In an unchecked context, casting
        /// 40000 wraps to 40000 - 65536 = -25536 before this setter ever sees it. Its lookup info
        /// string is empty.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdOperacaoOrigem")]
        [XmlAttribute()]
        [Display(Name="Id Operacao", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacaoOrigem
        {
            get
            {
                return _IdOperacaoOrigem;
            }
            set
            {
                // short comparison: assigning the value the field already holds raises nothing,
                // the same as for the other numeric setters.
                if (_IdOperacaoOrigem != value)
                {
                    ValidateProperty("IdOperacaoOrigem", value);
                    RaiseDataMemberChanging("IdOperacaoOrigem");
                    _IdOperacaoOrigem = value;
                    RaiseDataMemberChanged("IdOperacaoOrigem");
                }
            }
        }		
		
        /// <summary>
        /// An int, unlike the short operation id. Its EdmKey path runs from FIN_CONTA_MOV through
        /// MVD_DOCUMENTO_MOV_RESUMO, and nothing in this class links it to IdOperacaoOrigem.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdOperacaoFinalidadeOrigem")]
        [XmlAttribute()]
        [Display(Name="Id Operacao Finalidade", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidadeOrigem
        {
            get
            {
                return _IdOperacaoFinalidadeOrigem;
            }
            set
            {
                if (_IdOperacaoFinalidadeOrigem != value)
                {
                    ValidateProperty("IdOperacaoFinalidadeOrigem", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidadeOrigem");
                    _IdOperacaoFinalidadeOrigem = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidadeOrigem");
                }
            }
        }		
		
        /// <summary>
        /// Display name Filial Origem, limited to 60 characters, and optional in both DataContract
        /// and metadata. It is on the LookUpFilial lookup, whose visible columns are CodigoFilial
        /// and NomeFilial.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="NomeFilial")]
        [XmlAttribute()]
        [Display(Name="Filial Origem", Description="", GroupName="", Order=9, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.FILIAL.NOME_FILIAL", IsSuggestion=false,LookUpInfo="System.String#NomeFilial#false##600##Filial#2#true##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilial];LookUpTitle[Seleção de (Filial Origem)];LookUpQuery[executeLookUpFilial];LookUpFinalize[finalizeLookUpFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[FIN_CONTA_MOV.FILIAL.NOME_FILIAL];IsMeasure[false]")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }		
		
        /// <summary>
        /// XmlElement rather than XmlAttribute, because XmlSerializer does not accept a
        /// Nullable&lt;T&gt; member as an attribute and would fail when the serializer is built.
        /// DataFormatString d uses the culture's short date pattern, so the stored time of day is
        /// not shown.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DataReferencia")]
        [XmlElement()]
        [Display(Name="Data de Competência", Description="", GroupName="", Order=6, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.DATA_REFERENCIA", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.DATA_REFERENCIA];IsMeasure[false]")]
        public System.Nullable<System.DateTime> DataReferencia
        {
            get
            {
                return _DataReferencia;
            }
            set
            {
                // Lifted comparison on DateTime?: clearing a set date to null counts as a change
                // and raises both notices, while null over null returns at once. Two non-null
                // values compare by ticks.
                if (_DataReferencia != value)
                {
                    ValidateProperty("DataReferencia", value);
                    RaiseDataMemberChanging("DataReferencia");
                    _DataReferencia = value;
                    RaiseDataMemberChanged("DataReferencia");
                }
            }
        }		
		
        /// <summary>
        /// Historico is free text of up to 250 characters, edited through an EditBox. It is
        /// optional, so a payload without it deserializes with the field left null.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Historico")]
        [XmlAttribute()]
        [Display(Name=" Histórico do Lançamento", Description="", GroupName="", Order=8, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.HISTORICO", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.HISTORICO];IsMeasure[false]")]
        public string Historico
        {
            get
            {
                return _Historico;
            }
            set
            {
                if (_Historico != value)
                {
                    ValidateProperty("Historico", value);
                    RaiseDataMemberChanging("Historico");
                    _Historico = value;
                    RaiseDataMemberChanged("Historico");
                }
            }
        }		
		
        /// <summary>
        /// DataMov is a required non-nullable date. Without constructor defaults it is
        /// DateTime.MinValue, which still counts as present for IsRequired. Its display format
        /// dd/MM/yyyy drops the time of day that the constructor's DateTime.Now includes.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataMov")]
        [XmlAttribute()]
        [Display(Name="Data Entrada", Description="", GroupName="", Order=5, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.DATA_MOV", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.DATA_MOV];IsMeasure[false]")]
        public System.DateTime DataMov
        {
            get
            {
                return _DataMov;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Replacing a Local value with
                // a Utc value of the same ticks is treated as no change, and the new Kind is not
                // stored.
                if (_DataMov != value)
                {
                    ValidateProperty("DataMov", value);
                    RaiseDataMemberChanging("DataMov");
                    _DataMov = value;
                    RaiseDataMemberChanged("DataMov");
                }
            }
        }		
		
        /// <summary>
        /// A decimal with precision 14:2 and format N2, so 1234.5 shows as 1,234.50 under an en-US
        /// culture. Nothing here rounds or limits digits; any bound comes from ValidateProperty or
        /// the store.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DebitoMov")]
        [XmlAttribute()]
        [Display(Name="Valor Debitado", Description="", GroupName="", Order=6, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.DEBITO_MOV", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.DEBITO_MOV];IsMeasure[false]")]
        public decimal DebitoMov
        {
            get
            {
                return _DebitoMov;
            }
            set
            {
                // Decimal equality is numeric, so 1.0m and 1.00m are equal. Setting 1.00m over
                // 1.0m is skipped, and the stored value keeps its original scale of one digit.
                if (_DebitoMov != value)
                {
                    ValidateProperty("DebitoMov", value);
                    RaiseDataMemberChanging("DebitoMov");
                    _DebitoMov = value;
                    RaiseDataMemberChanged("DebitoMov");
                }
            }
        }		
		
        /// <summary>
        /// Same numeric setup as DebitoMov, with its own Display Order of 2. No code in this class
        /// balances it against DebitoMov or derives ValorMov from the two.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CreditoMov")]
        [XmlAttribute()]
        [Display(Name="Valor Creditado ", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.CREDITO_MOV", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.CREDITO_MOV];IsMeasure[false]")]
        public decimal CreditoMov
        {
            get
            {
                return _CreditoMov;
            }
            set
            {
                if (_CreditoMov != value)
                {
                    ValidateProperty("CreditoMov", value);
                    RaiseDataMemberChanging("CreditoMov");
                    _CreditoMov = value;
                    RaiseDataMemberChanged("CreditoMov");
                }
            }
        }		
		
        /// <summary>
        /// ValorMov has EdmKey "0" and FilterDataKey[0] instead of a FIN_CONTA_MOV column path like
        /// DebitoMov and CreditoMov have. It is still a required DataContract member, so it is
        /// serialized and read like the others.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ValorMov")]
        [XmlAttribute()]
        [Display(Name="Valor", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="")]
        public decimal ValorMov
        {
            get
            {
                return _ValorMov;
            }
            set
            {
                if (_ValorMov != value)
                {
                    ValidateProperty("ValorMov", value);
                    RaiseDataMemberChanging("ValorMov");
                    _ValorMov = value;
                    RaiseDataMemberChanged("ValorMov");
                }
            }
        }		
		
        /// <summary>
        /// IdTipoValor is the second [Key] and the second PrimaryKeys entry, and it is in Entities.
        /// Its DefaultValue[1] matches the constructor. Because of that default, two new instances
        /// built with defaults share IdTipoValor 1 and differ only in their other keys.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdTipoValor")]
        [XmlAttribute()]
        [Display(Name="Tipo de Valor", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
		[Key]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR];IsMeasure[false]")]
        public int IdTipoValor
        {
            get
            {
                return _IdTipoValor;
            }
            set
            {
                if (_IdTipoValor != value)
                {
                    ValidateProperty("IdTipoValor", value);
                    RaiseDataMemberChanging("IdTipoValor");
                    _IdTipoValor = value;
                    RaiseDataMemberChanged("IdTipoValor");
                }
            }
        }		
		
        /// <summary>
        /// The third [Key], held in a short. Its EdmKey path starts at MVD_DOCUMENTO_MOV_RESUMO
        /// rather than FIN_CONTA_MOV, the same as the third PrimaryKeys entry. It has no default,
        /// so a new instance has 0 here.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdDocumentoTipoOrigem")]
        [XmlAttribute()]
        [Display(Name="Código Documento", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
		[Key]
        [BeltaroPublicationField(EdmKey="MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public short IdDocumentoTipoOrigem
        {
            get
            {
                return _IdDocumentoTipoOrigem;
            }
            set
            {
                if (_IdDocumentoTipoOrigem != value)
                {
                    ValidateProperty("IdDocumentoTipoOrigem", value);
                    RaiseDataMemberChanging("IdDocumentoTipoOrigem");
                    _IdDocumentoTipoOrigem = value;
                    RaiseDataMemberChanged("IdDocumentoTipoOrigem");
                }
            }
        }		
		
        /// <summary>
        /// The destination operation id, also a short with precision 6:0. The same cast-and-wrap
        /// limit as IdOperacaoOrigem applies to any int assigned to it.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdOperacaoDestino")]
        [XmlAttribute()]
        [Display(Name="Id Operacao", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacaoDestino
        {
            get
            {
                return _IdOperacaoDestino;
            }
            set
            {
                if (_IdOperacaoDestino != value)
                {
                    ValidateProperty("IdOperacaoDestino", value);
                    RaiseDataMemberChanging("IdOperacaoDestino");
                    _IdOperacaoDestino = value;
                    RaiseDataMemberChanged("IdOperacaoDestino");
                }
            }
        }		
		
        /// <summary>
        /// An int like its origin twin, set on its own. Assigning it does not touch
        /// IdOperacaoDestino.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdOperacaoFinalidadeDestino")]
        [XmlAttribute()]
        [Display(Name="Id Operacao Finalidade", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidadeDestino
        {
            get
            {
                return _IdOperacaoFinalidadeDestino;
            }
            set
            {
                if (_IdOperacaoFinalidadeDestino != value)
                {
                    ValidateProperty("IdOperacaoFinalidadeDestino", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidadeDestino");
                    _IdOperacaoFinalidadeDestino = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidadeDestino");
                }
            }
        }		
		
        /// <summary>
        /// The fourth [Key], a short like IdDocumentoTipoOrigem, with the same EdmKey path. A new
        /// instance has both document-type keys at 0.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdDocumentoTipoDestino")]
        [XmlAttribute()]
        [Display(Name="Código Documento", Description="", GroupName="", Order=2, AutoGenerateField=true)]
        [Editable(true)]
		[Key]
        [BeltaroPublicationField(EdmKey="MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public short IdDocumentoTipoDestino
        {
            get
            {
                return _IdDocumentoTipoDestino;
            }
            set
            {
                if (_IdDocumentoTipoDestino != value)
                {
                    ValidateProperty("IdDocumentoTipoDestino", value);
                    RaiseDataMemberChanging("IdDocumentoTipoDestino");
                    _IdDocumentoTipoDestino = value;
                    RaiseDataMemberChanged("IdDocumentoTipoDestino");
                }
            }
        }		
		
        /// <summary>
        /// LxContaTipoOrigem has an empty Display name and Order 0, and its FunctionalPoint string
        /// marks it IsEditable[false] and ExcludedAsFilter[true]. Its EdmKey is "0". It belongs to
        /// the LookUpFinContaCorrente lookup, which describes the column as Nullable&lt;Int16&gt;,
        /// while the property is a plain short set to 0 by default.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxContaTipoOrigem")]
        [XmlAttribute()]
        [Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="System.Nullable<System.Int16>#LxContaTipo#false##60#LX_CONTA_TIPO#Lx Conta Tipo#6#false##::LookUpFinContaCorrente#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaCorrente];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpFinContaCorrente];LookUpFinalize[finalizeLookUpFinContaCorrente];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[0];IsMeasure[false]")]
        public short LxContaTipoOrigem
        {
            get
            {
                return _LxContaTipoOrigem;
            }
            set
            {
                if (_LxContaTipoOrigem != value)
                {
                    ValidateProperty("LxContaTipoOrigem", value);
                    RaiseDataMemberChanging("LxContaTipoOrigem");
                    _LxContaTipoOrigem = value;
                    RaiseDataMemberChanged("LxContaTipoOrigem");
                }
            }
        }		
		
        /// <summary>
        /// The destination twin of LxContaTipoOrigem, tied to LookUpFinContaCorrenteDestino, with
        /// the same empty name and 0 default.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxContaTipoDestino")]
        [XmlAttribute()]
        [Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="System.Nullable<System.Int16>#LxContaTipo#false##60#LX_CONTA_TIPO#Lx Conta Tipo#6#false##::LookUpFinContaCorrenteDestino#Beltaro.Adm.Fin.Conta.BV.SPA/FiltroContaCaixaContaCorrente#false#false#FIN_CONTA_CORRENTE#FIN_CONTA_CORRENTE#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaCorrenteDestino];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpFinContaCorrenteDestino];LookUpFinalize[finalizeLookUpFinContaCorrenteDestino];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Corrente\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false}];FilterDataKey[0];IsMeasure[false]")]
        public short LxContaTipoDestino
        {
            get
            {
                return _LxContaTipoDestino;
            }
            set
            {
                if (_LxContaTipoDestino != value)
                {
                    ValidateProperty("LxContaTipoDestino", value);
                    RaiseDataMemberChanging("LxContaTipoDestino");
                    _LxContaTipoDestino = value;
                    RaiseDataMemberChanged("LxContaTipoDestino");
                }
            }
        }		
		
        /// <summary>
        /// DataSaida is nullable yet IsRequired. With EmitDefaultValue=true a null is written as a
        /// nil element, so it is still present and round-trips. Its EdmKey and FilterDataKey hold
        /// the text "null", not a null reference. Like DataReferencia, it is an XML element because
        /// it is nullable.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataSaida")]
        [XmlElement()]
        [Display(Name="Data Saída", Description="", GroupName="", Order=0, AutoGenerateField=true)]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", IsSuggestion=false,LookUpInfo="")]
        public System.Nullable<System.DateTime> DataSaida
        {
            get
            {
                return _DataSaida;
            }
            set
            {
                // Uses the same lifted comparison as DataReferencia. Because the constructor fills
                // it, the first assignment of null after construction is a real change and raises
                // both notices.
                if (_DataSaida != value)
                {
                    ValidateProperty("DataSaida", value);
                    RaiseDataMemberChanging("DataSaida");
                    _DataSaida = value;
                    RaiseDataMemberChanged("DataSaida");
                }
            }
        }		
		
        /// <summary>
        /// The destination branch id, driven by LookUpFilialDestino rather than LookUpFilial. That
        /// lookup's columns lack IndicaMatrizContabil. Its EdmKey is "0".
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfjDestino")]
        [XmlAttribute()]
        [Display(Name="Filial", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="Int32#IdFilialPfj#true##12:0##Filial#5#false##::LookUpFilialDestino##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilialDestino];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpFilialDestino];LookUpFinalize[finalizeLookUpFilialDestino];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[0];IsMeasure[false]")]
        public int IdFilialPfjDestino
        {
            get
            {
                return _IdFilialPfjDestino;
            }
            set
            {
                if (_IdFilialPfjDestino != value)
                {
                    ValidateProperty("IdFilialPfjDestino", value);
                    RaiseDataMemberChanging("IdFilialPfjDestino");
                    _IdFilialPfjDestino = value;
                    RaiseDataMemberChanged("IdFilialPfjDestino");
                }
            }
        }		
		
        /// <summary>
        /// The destination branch code, 18 characters and optional, on LookUpFilialDestino
        /// alongside NomeFilialDestino and IdFilialPfjDestino. Its EdmKey and FilterDataKey hold
        /// the text "null".
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="CodigoFilialDestino")]
        [XmlAttribute()]
        [Display(Name="Código Filial Destino", Description="", GroupName="", Order=1, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(EdmKey="null", IsSuggestion=false,LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpFilialDestino##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilialDestino];LookUpTitle[Seleção de (Código Filial Destino)];LookUpQuery[executeLookUpFilialDestino];LookUpFinalize[finalizeLookUpFilialDestino];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[null];IsMeasure[false]")]
        public string CodigoFilialDestino
        {
            get
            {
                return _CodigoFilialDestino;
            }
            set
            {
                if (_CodigoFilialDestino != value)
                {
                    ValidateProperty("CodigoFilialDestino", value);
                    RaiseDataMemberChanging("CodigoFilialDestino");
                    _CodigoFilialDestino = value;
                    RaiseDataMemberChanged("CodigoFilialDestino");
                }
            }
        }		
		
        /// <summary>
        /// The destination branch name, 60 characters and optional. It follows the same lookup and
        /// "null" keys as CodigoFilialDestino.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="NomeFilialDestino")]
        [XmlAttribute()]
        [Display(Name="Filial Destino", Description="", GroupName="", Order=9, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey="null", IsSuggestion=false,LookUpInfo="System.String#NomeFilial#false##600##Filial#2#true##::LookUpFilialDestino##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilialDestino];LookUpTitle[Seleção de (Filial Destino)];LookUpQuery[executeLookUpFilialDestino];LookUpFinalize[finalizeLookUpFilialDestino];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[null];IsMeasure[false]")]
        public string NomeFilialDestino
        {
            get
            {
                return _NomeFilialDestino;
            }
            set
            {
                if (_NomeFilialDestino != value)
                {
                    ValidateProperty("NomeFilialDestino", value);
                    RaiseDataMemberChanging("NomeFilialDestino");
                    _NomeFilialDestino = value;
                    RaiseDataMemberChanged("NomeFilialDestino");
                }
            }
        }		
		
        /// <summary>
        /// An int, while LookUpFilial describes this column as Nullable&lt;Int32&gt;. A missing
        /// branch therefore shows up here as 0, not null. Its EdmKey is "0".
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfjMatrizContabil")]
        [XmlAttribute()]
        [Display(Name="Filial", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="System.Nullable<Int32>#IdFilialPfjMatrizContabil#true##12:0##Filial#3#false##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpFilial];LookUpFinalize[finalizeLookUpFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[0];IsMeasure[false]")]
        public int IdFilialPfjMatrizContabil
        {
            get
            {
                return _IdFilialPfjMatrizContabil;
            }
            set
            {
                if (_IdFilialPfjMatrizContabil != value)
                {
                    ValidateProperty("IdFilialPfjMatrizContabil", value);
                    RaiseDataMemberChanging("IdFilialPfjMatrizContabil");
                    _IdFilialPfjMatrizContabil = value;
                    RaiseDataMemberChanged("IdFilialPfjMatrizContabil");
                }
            }
        }		
		
        /// <summary>
        /// The destination twin of IdFilialPfjMatrizContabil on LookUpFilialDestino. It is 0 until
        /// assigned.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfjMatrizContabilDestino")]
        [XmlAttribute()]
        [Display(Name="Filial", Description="", GroupName="", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false,LookUpInfo="System.Nullable<Int32>#IdFilialPfjMatrizContabil#true##12:0##Filial#3#false##::LookUpFilialDestino##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFilialDestino];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpFilialDestino];LookUpFinalize[finalizeLookUpFilialDestino];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfjMatrizContabil\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfjMatrizContabil\" : false, \"IdFilialPfj\" : false}];FilterDataKey[0];IsMeasure[false]")]
        public int IdFilialPfjMatrizContabilDestino
        {
            get
            {
                return _IdFilialPfjMatrizContabilDestino;
            }
            set
            {
                if (_IdFilialPfjMatrizContabilDestino != value)
                {
                    ValidateProperty("IdFilialPfjMatrizContabilDestino", value);
                    RaiseDataMemberChanging("IdFilialPfjMatrizContabilDestino");
                    _IdFilialPfjMatrizContabilDestino = value;
                    RaiseDataMemberChanged("IdFilialPfjMatrizContabilDestino");
                }
            }
        }		
		
        /// <summary>
        /// This is the temporary key named by TemporaryKeyName in the class metadata.
        /// AutoGenerateField=false keeps it off generated screens. It has no
        /// BeltaroPublicationField, so it is not tied to any FIN_CONTA_MOV column.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="TemporaryIdContaMov")]
        [XmlAttribute()]
        [Display(Name="Id Conta Mov (Tmp)", Description="Temporary Key", GroupName="", Order=11, AutoGenerateField=false)]
        [Editable(true)]
        public int TemporaryIdContaMov
        {
            get
            {
                // The getter can write. When IsNullOrEmpty reports the field empty, it copies
                // _IdContaMov in and keeps it. Any reader seeds it, including DataContract
                // serialization, which calls this getter. It reads the field, not the IdContaMov
                // property, so no validation or notices run.
                if (_TemporaryIdContaMov.IsNullOrEmpty()) _TemporaryIdContaMov = _IdContaMov;
                return _TemporaryIdContaMov;
            }
            set
            {
                // Unlike every other setter, this one skips ValidateProperty and both
                // notifications, so listeners get no notice when the temporary key changes. A
                // value that IsNullOrEmpty treats as empty is replaced from _IdContaMov on the
                // next read.
                if (_TemporaryIdContaMov != value) _TemporaryIdContaMov = value;
            }
        }		
    }	
	#endregion
}
