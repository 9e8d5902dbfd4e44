/*
 * Defines a stock-balance view entity holding one SKU's quantities and movement dates in one
 * deposit. It also carries text from the product, deposit, branch and store, and three price
 * values that have no column of their own. Project in the hooks file builds instances with an
 * object initializer, which fills all 30 properties through their setters. Every setter follows
 * the same order: it returns at once when the new value equals the stored one; otherwise it calls
 * ValidateProperty, raises the changing notification, stores the value and raises the changed
 * notification, each time with its own property name. GetFlatEntities and ResetDetails treat the
 * view as one object with no child details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku implementation of entity view (over STK_SALDO_SKU)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[StkSaldoSku];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[STK_SALDO_SKU];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "STK_SALDO_SKU.ID_STK_SALDO_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkSaldoSku")]
    public partial class StkSaldoSku : Beltaro.Data.Entity
    {
        /// <summary>
        /// Used by serializers and by Project's initializer. Fields start at their defaults: 0 for
        /// the int and decimal properties, null for strings and nullable types. No setter has run
        /// yet, so nothing has been validated or notified.
        /// </summary>
        public StkSaldoSku() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public StkSaldoSku(bool loadDefaults) { }

        /// <summary>
        /// Flattens the view to plain objects; having no detail collections, it yields a
        /// one-element list holding this instance itself, not a copy.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list on every call, so adding to it or clearing it leaves the entity
            // untouched.
            return new List<Object> { this };
        }

        /// <summary>
        /// Nothing to reset, because the view owns no details; the body is empty and a subclass can
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the key; 0 until set, filled from ID_STK_SALDO_SKU by Project.
        /// </summary>
        private int _IdStkSaldoSku;
        /// <summary>
        /// Serialized under this fixed contract name, and the view's key, matching the PrimaryKeys
        /// entry on the class attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdStkSaldoSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdStkSaldoSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
        public int IdStkSaldoSku
        {
            // Returns the field directly; reading never validates or raises anything.
            get { return _IdStkSaldoSku; }
            set
            {
                // The two-argument Equals boxes both ints and compares them by value. Writing the
                // current id again, for example 7 over 7, therefore returns here with no
                // validation and no notification; only a real change goes on.
                if (!Equals(_IdStkSaldoSku, value))
                {
                    // Validation comes first: if it throws, nothing below runs, so the field keeps
                    // its old value and no notification is raised for a rejected value.
                    ValidateProperty("IdStkSaldoSku", value);
                    // Raised while the field still holds the old value, so a listener reading
                    // IdStkSaldoSku at this moment sees the value about to be replaced.
                    RaiseDataMemberChanging("IdStkSaldoSku");
                    // Stored only after validation passed and the changing notification went out.
                    _IdStkSaldoSku = value;
                    // Raised last, after the store, so listeners reading the property get the new
                    // value.
                    RaiseDataMemberChanged("IdStkSaldoSku");
                }
            }
        }

        /// <summary>
        /// SKU of this balance. Project also matches ID_SKU against every price row, so this id
        /// decides which rows feed PrecoCompra, IdTabPrecoVenda and PrecoVenda.
        /// </summary>
        private int _IdSku;
        [DataMember(EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_SKU")]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                // Same guard as the key: an equal int skips validation and both notifications.
                if (!Equals(_IdSku, value))
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    // Reached only after IdSku passed validation; the changing notification just
                    // before still carried the old SKU.
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Deposit holding this balance; in Project its navigation supplies CodDeposito and
        /// DescDeposito and leads on to the branch, the store and the store's price lists.
        /// </summary>
        private int _IdStkDeposito;
        [DataMember(EmitDefaultValue = true, Name = "IdStkDeposito")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdStkDeposito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                // Setting the same deposit id again raises no notification.
                if (!Equals(_IdStkDeposito, value))
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    // Uses the literal property name, the same as the DataMember name; renaming
                    // the property without this string would leave listeners on the old name.
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// Stock quantity, a non-nullable decimal, so it reads 0 both before loading and when the
        /// row stores zero.
        /// </summary>
        private decimal _QtdeEstoque;
        [DataMember(EmitDefaultValue = true, Name = "QtdeEstoque")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "QtdeEstoque", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
        public decimal QtdeEstoque
        {
            get { return _QtdeEstoque; }
            set
            {
                // For decimals, Equals compares value and ignores scale. With 5.0 stored,
                // assigning 5.00 counts as unchanged: the field keeps 5.0 and its displayed
                // precision does not follow the new value.
                if (!Equals(_QtdeEstoque, value))
                {
                    ValidateProperty("QtdeEstoque", value);
                    RaiseDataMemberChanging("QtdeEstoque");
                    // Stores the quantity exactly as given; the setter does no rounding.
                    _QtdeEstoque = value;
                    RaiseDataMemberChanged("QtdeEstoque");
                }
            }
        }

        /// <summary>
        /// Pending inbound quantity, a non-nullable decimal copied from QTDE_ENTRADA_PENDENTE.
        /// </summary>
        private decimal _QtdeEntradaPendente;
        [DataMember(EmitDefaultValue = true, Name = "QtdeEntradaPendente")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "QtdeEntradaPendente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE")]
        public decimal QtdeEntradaPendente
        {
            get { return _QtdeEntradaPendente; }
            set
            {
                // Same scale rule as QtdeEstoque: 2.50 over 2.5 is no change, while 2.5 to 2.6
                // validates and notifies.
                if (!Equals(_QtdeEntradaPendente, value))
                {
                    ValidateProperty("QtdeEntradaPendente", value);
                    RaiseDataMemberChanging("QtdeEntradaPendente");
                    _QtdeEntradaPendente = value;
                    RaiseDataMemberChanged("QtdeEntradaPendente");
                }
            }
        }

        /// <summary>
        /// Pending outbound quantity, copied from QTDE_SAIDA_PENDENTE.
        /// </summary>
        private decimal _QtdeSaidaPendente;
        [DataMember(EmitDefaultValue = true, Name = "QtdeSaidaPendente")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "QtdeSaidaPendente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_SAIDA_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE")]
        public decimal QtdeSaidaPendente
        {
            get { return _QtdeSaidaPendente; }
            set
            {
                // Any differing value, negative ones included, goes on to validation; the setter
                // imposes no range itself.
                if (!Equals(_QtdeSaidaPendente, value))
                {
                    ValidateProperty("QtdeSaidaPendente", value);
                    RaiseDataMemberChanging("QtdeSaidaPendente");
                    _QtdeSaidaPendente = value;
                    // Raised with the literal name "QtdeSaidaPendente"; the string must match the
                    // property for listeners to react.
                    RaiseDataMemberChanged("QtdeSaidaPendente");
                }
            }
        }

        /// <summary>
        /// Date of the last adjustment, nullable; stays null when the column is empty.
        /// </summary>
        private Nullable<System.DateTime> _DataAjuste;
        [DataMember(EmitDefaultValue = true, Name = "DataAjuste")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataAjuste", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_AJUSTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.DATA_AJUSTE")]
        public Nullable<System.DateTime> DataAjuste
        {
            // Returns null when no adjustment date is stored.
            get { return _DataAjuste; }
            set
            {
                // With nullable dates, two nulls are equal and so are two dates with the same
                // ticks. DateTime equality ignores Kind, so swapping a local time for a UTC value
                // with identical ticks counts as unchanged.
                if (!Equals(_DataAjuste, value))
                {
                    ValidateProperty("DataAjuste", value);
                    RaiseDataMemberChanging("DataAjuste");
                    _DataAjuste = value;
                    RaiseDataMemberChanged("DataAjuste");
                }
            }
        }

        /// <summary>
        /// Blocking date, nullable like DataAjuste.
        /// </summary>
        private Nullable<System.DateTime> _DataBloqueio;
        [DataMember(EmitDefaultValue = true, Name = "DataBloqueio")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataBloqueio", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_BLOQUEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.DATA_BLOQUEIO")]
        public Nullable<System.DateTime> DataBloqueio
        {
            get { return _DataBloqueio; }
            set
            {
                // Going from a date to null, or from null to a date, is a change and runs the full
                // sequence.
                if (!Equals(_DataBloqueio, value))
                {
                    ValidateProperty("DataBloqueio", value);
                    RaiseDataMemberChanging("DataBloqueio");
                    _DataBloqueio = value;
                    RaiseDataMemberChanged("DataBloqueio");
                }
            }
        }

        /// <summary>
        /// Cost record id, nullable; the view's only 64-bit id.
        /// </summary>
        private Nullable<long> _IdStkCusto;
        [DataMember(EmitDefaultValue = true, Name = "IdStkCusto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdStkCusto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_CUSTO")]
        public Nullable<long> IdStkCusto
        {
            get { return _IdStkCusto; }
            set
            {
                // A boxed 0 does not equal null, so moving from null to 0 is a change and
                // validates and notifies.
                if (!Equals(_IdStkCusto, value))
                {
                    ValidateProperty("IdStkCusto", value);
                    RaiseDataMemberChanging("IdStkCusto");
                    // The nullable long is stored as given, null included.
                    _IdStkCusto = value;
                    RaiseDataMemberChanged("IdStkCusto");
                }
            }
        }

        /// <summary>
        /// First inbound movement date, nullable, copied from PRIMEIRA_ENTRADA.
        /// </summary>
        private Nullable<System.DateTime> _PrimeiraEntrada;
        [DataMember(EmitDefaultValue = true, Name = "PrimeiraEntrada")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrimeiraEntrada", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRIMEIRA_ENTRADA")]
        public Nullable<System.DateTime> PrimeiraEntrada
        {
            get { return _PrimeiraEntrada; }
            set
            {
                // Unchanged dates, repeated nulls included, raise nothing.
                if (!Equals(_PrimeiraEntrada, value))
                {
                    ValidateProperty("PrimeiraEntrada", value);
                    RaiseDataMemberChanging("PrimeiraEntrada");
                    _PrimeiraEntrada = value;
                    RaiseDataMemberChanged("PrimeiraEntrada");
                }
            }
        }

        /// <summary>
        /// First outbound movement date, nullable, from PRIMEIRA_SAIDA.
        /// </summary>
        private Nullable<System.DateTime> _PrimeiraSaida;
        [DataMember(EmitDefaultValue = true, Name = "PrimeiraSaida")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrimeiraSaida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRIMEIRA_SAIDA")]
        public Nullable<System.DateTime> PrimeiraSaida
        {
            get { return _PrimeiraSaida; }
            set
            {
                // Same null and ticks comparison as the other date setters.
                if (!Equals(_PrimeiraSaida, value))
                {
                    ValidateProperty("PrimeiraSaida", value);
                    RaiseDataMemberChanging("PrimeiraSaida");
                    _PrimeiraSaida = value;
                    RaiseDataMemberChanged("PrimeiraSaida");
                }
            }
        }

        /// <summary>
        /// Most recent inbound movement date, nullable, from ULTIMA_ENTRADA.
        /// </summary>
        private Nullable<System.DateTime> _UltimaEntrada;
        [DataMember(EmitDefaultValue = true, Name = "UltimaEntrada")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "UltimaEntrada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ULTIMA_ENTRADA")]
        public Nullable<System.DateTime> UltimaEntrada
        {
            get { return _UltimaEntrada; }
            set
            {
                // A differing date validates before anything is stored or raised.
                if (!Equals(_UltimaEntrada, value))
                {
                    ValidateProperty("UltimaEntrada", value);
                    RaiseDataMemberChanging("UltimaEntrada");
                    _UltimaEntrada = value;
                    RaiseDataMemberChanged("UltimaEntrada");
                }
            }
        }

        /// <summary>
        /// Most recent outbound movement date, nullable, from ULTIMA_SAIDA.
        /// </summary>
        private Nullable<System.DateTime> _UltimaSaida;
        [DataMember(EmitDefaultValue = true, Name = "UltimaSaida")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "UltimaSaida", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ULTIMA_SAIDA")]
        public Nullable<System.DateTime> UltimaSaida
        {
            get { return _UltimaSaida; }
            set
            {
                if (!Equals(_UltimaSaida, value))
                {
                    ValidateProperty("UltimaSaida", value);
                    RaiseDataMemberChanging("UltimaSaida");
                    // Stored after validation, so a rejected date never reaches the field.
                    _UltimaSaida = value;
                    RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }

        /// <summary>
        /// Balance held by third parties; unlike the three quantity fields above, it is a nullable
        /// decimal.
        /// </summary>
        private Nullable<decimal> _SaldoTerceiro;
        [DataMember(EmitDefaultValue = true, Name = "SaldoTerceiro")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "SaldoTerceiro", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.SALDO_TERCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.SALDO_TERCEIRO")]
        public Nullable<decimal> SaldoTerceiro
        {
            get { return _SaldoTerceiro; }
            set
            {
                // Two nulls are equal; for values the decimal scale rule applies, so 1.0 over 1.00
                // is no change.
                if (!Equals(_SaldoTerceiro, value))
                {
                    ValidateProperty("SaldoTerceiro", value);
                    RaiseDataMemberChanging("SaldoTerceiro");
                    _SaldoTerceiro = value;
                    RaiseDataMemberChanged("SaldoTerceiro");
                }
            }
        }

        /// <summary>
        /// Blocked balance, a nullable decimal from SALDO_BLOQUEADO.
        /// </summary>
        private Nullable<decimal> _SaldoBloqueado;
        [DataMember(EmitDefaultValue = true, Name = "SaldoBloqueado")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "SaldoBloqueado", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.SALDO_BLOQUEADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.SALDO_BLOQUEADO")]
        public Nullable<decimal> SaldoBloqueado
        {
            get { return _SaldoBloqueado; }
            set
            {
                // Setting null over a stored value counts as a change and notifies.
                if (!Equals(_SaldoBloqueado, value))
                {
                    ValidateProperty("SaldoBloqueado", value);
                    RaiseDataMemberChanging("SaldoBloqueado");
                    _SaldoBloqueado = value;
                    RaiseDataMemberChanged("SaldoBloqueado");
                }
            }
        }

        /// <summary>
        /// SKU code read through the product navigation; when that related row is missing, the join
        /// gives null rather than failing.
        /// </summary>
        private string _CodSku;
        [DataMember(EmitDefaultValue = true, Name = "CodSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodSku", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                // Strings compare ordinally and case-sensitively here, so changing "a" to "A" is a
                // change and fires both notifications; null equals only null.
                if (!Equals(_CodSku, value))
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    // Stores the given reference with no trimming or case change.
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// SKU description from the same product navigation as CodSku.
        /// </summary>
        private string _DescSku;
        [DataMember(EmitDefaultValue = true, Name = "DescSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescSku", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (!Equals(_DescSku, value))
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Article id of the product. Project casts ID_ARTIGO to int?, so a balance whose product
        /// is missing gets null here instead of a materialization error.
        /// </summary>
        private int? _IdArtigo;
        [DataMember(EmitDefaultValue = true, Name = "IdArtigo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdArtigo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO")]
        public int? IdArtigo
        {
            // Null when Project found no product row for the SKU.
            get { return _IdArtigo; }
            set
            {
                // Null over null is no change.
                if (!Equals(_IdArtigo, value))
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// Deposit code through the deposit navigation; null when that navigation finds no row.
        /// </summary>
        private string _CodDeposito;
        [DataMember(EmitDefaultValue = true, Name = "CodDeposito")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodDeposito", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                if (!Equals(_CodDeposito, value))
                {
                    ValidateProperty("CodDeposito", value);
                    RaiseDataMemberChanging("CodDeposito");
                    _CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        /// <summary>
        /// Deposit description, same navigation as CodDeposito.
        /// </summary>
        private string _DescDeposito;
        [DataMember(EmitDefaultValue = true, Name = "DescDeposito")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescDeposito", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (!Equals(_DescDeposito, value))
                {
                    ValidateProperty("DescDeposito", value);
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// Branch id as stored on the deposit, not read from the branch table; cast to int? in
        /// Project so a missing deposit gives null.
        /// </summary>
        private int? _IdFilialPfj;
        [DataMember(EmitDefaultValue = true, Name = "IdFilialPfj")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdFilialPfj", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_FILIAL_PFJ")]
        public int? IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (!Equals(_IdFilialPfj, value))
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Branch code reached through the deposit and then the branch; a gap at either step gives
        /// null.
        /// </summary>
        private string _CodigoFilial;
        [DataMember(EmitDefaultValue = true, Name = "CodigoFilial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodigoFilial", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (!Equals(_CodigoFilial, value))
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Branch name from the same two-step path as CodigoFilial.
        /// </summary>
        private string _NomeFilial;
        [DataMember(EmitDefaultValue = true, Name = "NomeFilial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NomeFilial", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (!Equals(_NomeFilial, value))
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Store id stored on the deposit; null when that column is null or the deposit is missing.
        /// </summary>
        private int? _IdLoja;
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLoja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA")]
        public int? IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (!Equals(_IdLoja, value))
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    // Null is a valid value and is stored like any other.
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Store code, reached through the deposit and then the store.
        /// </summary>
        private string _CodLoja;
        [DataMember(EmitDefaultValue = true, Name = "CodLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodLoja", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if (!Equals(_CodLoja, value))
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Store description, same path as CodLoja.
        /// </summary>
        private string _DescLoja;
        [DataMember(EmitDefaultValue = true, Name = "DescLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescLoja", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (!Equals(_DescLoja, value))
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Table id held by the store. PrecoCompra is taken from this table's price list, so when
        /// the id is null the list is unreachable and PrecoCompra is null too.
        /// </summary>
        private int? _IdTabPrecoCompra;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPrecoCompra")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPrecoCompra", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_TAB_PRECO_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_TAB_PRECO_COMPRA")]
        public int? IdTabPrecoCompra
        {
            get { return _IdTabPrecoCompra; }
            set
            {
                if (!Equals(_IdTabPrecoCompra, value))
                {
                    ValidateProperty("IdTabPrecoCompra", value);
                    RaiseDataMemberChanging("IdTabPrecoCompra");
                    _IdTabPrecoCompra = value;
                    RaiseDataMemberChanged("IdTabPrecoCompra");
                }
            }
        }

        /// <summary>
        /// Computed by Project from the ID_TAB_PRECO_COMPRA table's price list. Among this SKU's
        /// active rows valid now, only those with the newest start remain, and the highest price
        /// among them is kept; null when no row qualifies.
        /// </summary>
        private decimal? _PrecoCompra;
        [DataMember(EmitDefaultValue = true, Name = "PrecoCompra")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoCompra", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? PrecoCompra
        {
            // Null when no valid price row exists for the SKU.
            get { return _PrecoCompra; }
            set
            {
                // Project computes a fresh value for each queried row; the setter itself holds no
                // price logic, only the usual guard.
                if (!Equals(_PrecoCompra, value))
                {
                    ValidateProperty("PrecoCompra", value);
                    RaiseDataMemberChanging("PrecoCompra");
                    // Stored after validation like the column-backed properties; the setter cannot
                    // tell that the value was computed.
                    _PrecoCompra = value;
                    RaiseDataMemberChanged("PrecoCompra");
                }
            }
        }

        /// <summary>
        /// Computed by Project from the store's own price rows whose table has LX_TIPO_PRECO 3. It
        /// is the highest table id among this SKU's active, currently valid rows with the newest
        /// start, or null when none qualify.
        /// </summary>
        private int? _IdTabPrecoVenda;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPrecoVenda")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPrecoVenda", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdTabPrecoVenda
        {
            get { return _IdTabPrecoVenda; }
            set
            {
                // Null over null is no change; a different id runs validation and both
                // notifications.
                if (!Equals(_IdTabPrecoVenda, value))
                {
                    ValidateProperty("IdTabPrecoVenda", value);
                    RaiseDataMemberChanging("IdTabPrecoVenda");
                    _IdTabPrecoVenda = value;
                    RaiseDataMemberChanged("IdTabPrecoVenda");
                }
            }
        }

        /// <summary>
        /// Computed with the same filter as IdTabPrecoVenda, but its Max is taken on price
        /// separately. If two tables start on the same newest day, table 1 at 9 and table 2 at 8,
        /// the id reads 2 and the price reads 9.
        /// </summary>
        private decimal? _PrecoVenda;
        [DataMember(EmitDefaultValue = true, Name = "PrecoVenda")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoVenda", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? PrecoVenda
        {
            get { return _PrecoVenda; }
            set
            {
                // The decimal scale rule applies: 9.90 over 9.9 is treated as unchanged.
                if (!Equals(_PrecoVenda, value))
                {
                    ValidateProperty("PrecoVenda", value);
                    RaiseDataMemberChanging("PrecoVenda");
                    // Stored as given; the setter does no rounding of the price.
                    _PrecoVenda = value;
                    // Like every setter here, it names only its own property; no dependent
                    // properties are notified.
                    RaiseDataMemberChanged("PrecoVenda");
                }
            }
        }

    }
}
