/*
 * Declares three flat row shapes over inbound invoice data: an item with its invoice header, an
 * invoice-level share with its invoice, and an item-level share with its item and invoice. Each is
 * a Beltaro.Data.Entity with properties only and no methods. Each property's EdmKey and
 * FilterDataKey name the source table and, through dotted relation steps, the joined column it is
 * read from, and Display Order sets its position among the fields. Every setter follows one
 * pattern: compare with static object.Equals, and only on a difference raise
 * RaiseDataMemberChanging, write the field and raise RaiseDataMemberChanged. None of the setters
 * validates.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>The invoice items flattened with their invoice (LNF_NOTA_FISCAL_ITEM_ENTRADA joined to LNF_NOTA_FISCAL_ENTRADA), for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalItemEntradaParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaParentComposition")]
    public class LnfNotaFiscalItemEntradaParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Row key. As a non-nullable long it holds 0 until something writes it.
        /// </summary>
        private long _IdNotaFiscalItemEntrada;

        /// <summary>
        /// Key marks this property as the row identity, matching the PrimaryKeys of the view
        /// attribute. IsNull[false] agrees with the non-nullable type.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                // Equals(object, object) boxes both longs and compares their values, so writing 42
                // over 42 raises nothing and only a real change produces the two notices.
                if (!Equals(this._IdNotaFiscalItemEntrada, value))
                {
                    // The changing notice goes out before the write and the changed notice after
                    // it, so handlers of the first still see the old value. Every setter in these
                    // three classes keeps this order.
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Invoice key reached through the item. The two-step path through LNF_NOTA_FISCAL_ENTRADA
        /// means the value comes from the joined invoice header rather than from the item table.
        /// </summary>
        private long _IdNotaFiscalEntrada;

        /// <summary>
        /// Non-nullable (IsNull[false]), unlike the invoice id in the invoice share view, so every
        /// item row holds some invoice id, which is 0 if none was written.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                if (!Equals(this._IdNotaFiscalEntrada, value))
                {
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Item code read from the item table itself over a one-step path. Being a string, it can
        /// hold null, and null and "" are different values here.
        /// </summary>
        private string _CodItemFiscal;

        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set
            {
                // For strings, Equals is ordinal and case-sensitive. "abc" to "ABC" raises both
                // notices, null to "" raises them too, and null to null does not.
                if (!Equals(this._CodItemFiscal, value))
                {
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        private string _DescItemFiscal;

        /// <summary>
        /// EmitDefaultValue = true, as on every data member in these classes, makes a data contract
        /// serializer write the member even when it holds null or zero.
        /// </summary>
        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Descrição Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set
            {
                if (!Equals(this._DescItemFiscal, value))
                {
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }

        /// <summary>
        /// Item value as a nullable decimal, so a missing amount stays null rather than becoming 0.
        /// </summary>
        private decimal? _ValorItem;

        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
        public decimal? ValorItem
        {
            get { return this._ValorItem; }
            set
            {
                // For boxed decimals, Equals compares numeric value and ignores scale. 10.5m and
                // 10.50m are equal, so writing 10.50m over 10.5m raises nothing and the field
                // keeps 10.5m.
                if (!Equals(this._ValorItem, value))
                {
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Invoice number from the joined header. As a nullable long it can be null, and it is kept
        /// apart from the item key.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                // Null over null is no change, because a boxed null long? is null and Equals(null,
                // null) is true. 123 over null is a change and raises both notices.
                if (!Equals(this._NfNumero, value))
                {
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// The series is kept as text, so under the ordinal comparison "1" and "001" are different
        /// values and switching between them raises notices.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (!Equals(this._NfSerie, value))
                {
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Issue date of the invoice header. It is nullable and placed at Order 7, between the
        /// series and the invoice total.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                // DateTime equality looks at ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks compare equal, so the second write is dropped without
                // notices and the first Kind stays.
                if (!Equals(this._DataEmissao, value))
                {
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// Invoice total, read from the header through the item's invoice relation. Every item row
        /// of one invoice therefore carries the same total.
        /// </summary>
        private decimal? _ValorTotalNf;

        /// <summary>
        /// Order 8 makes the invoice total the last field of the item view.
        /// </summary>
        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Total", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set
            {
                if (!Equals(this._ValorTotalNf, value))
                {
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
    }

    /// <summary>The invoice shares flattened with their invoice (LNF_NOTA_FISCAL_RATEIO joined to LNF_NOTA_FISCAL_ENTRADA), for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalRateioParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalRateioParentComposition")]
    public class LnfNotaFiscalRateioParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of an invoice-level share. It matches LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO
        /// in the view's PrimaryKeys, so there is one row per share, not per invoice.
        /// </summary>
        private long _IdNotaFiscalRateio;

        /// <summary>
        /// Order 0 puts the share key first, and Key gives it the identity role the item key has in
        /// the class above.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
        public long IdNotaFiscalRateio
        {
            get { return this._IdNotaFiscalRateio; }
            set
            {
                if (!Equals(this._IdNotaFiscalRateio, value))
                {
                    this.RaiseDataMemberChanging("IdNotaFiscalRateio");
                    this._IdNotaFiscalRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalRateio");
                }
            }
        }

        /// <summary>
        /// Invoice key of the share, nullable here (IsNull[true]). A share row can therefore hold
        /// no invoice id, which the non-nullable long in the item view cannot express.
        /// </summary>
        private long? _IdNotaFiscalEntrada;

        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long? IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                // Boxing a long? that has a value gives a boxed long, so 7 over 7 compares equal
                // and raises nothing. Only a move to or from null, or to another number, counts as
                // a change.
                if (!Equals(this._IdNotaFiscalEntrada, value))
                {
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Branch name read through the share's own TBC_FILIAL relation. This view carries the name
        /// only, while the item share view also carries the branch code.
        /// </summary>
        private string _NomeFilial;

        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (!Equals(this._NomeFilial, value))
                {
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Financial account description through FIN_CONTA. This view has no account code beside
        /// it.
        /// </summary>
        private string _DescContaFinanceira;

        [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Conta Financeira", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        public string DescContaFinanceira
        {
            get { return this._DescContaFinanceira; }
            set
            {
                if (!Equals(this._DescContaFinanceira, value))
                {
                    this.RaiseDataMemberChanging("DescContaFinanceira");
                    this._DescContaFinanceira = value;
                    this.RaiseDataMemberChanged("DescContaFinanceira");
                }
            }
        }

        /// <summary>
        /// Result centre description through CTB_CENTRO_RESULTADO, shown under the label Centro de
        /// Resultado at Order 4.
        /// </summary>
        private string _DescCentroResultado;

        [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        public string DescCentroResultado
        {
            get { return this._DescCentroResultado; }
            set
            {
                if (!Equals(this._DescCentroResultado, value))
                {
                    this.RaiseDataMemberChanging("DescCentroResultado");
                    this._DescCentroResultado = value;
                    this.RaiseDataMemberChanged("DescCentroResultado");
                }
            }
        }

        /// <summary>
        /// Competence date read straight off the share table as a non-nullable DateTime. Before it
        /// is written it holds DateTime.MinValue, 0001-01-01, rather than nothing.
        /// </summary>
        private DateTime _DataCompetencia;

        [DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Competência", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
        public DateTime DataCompetencia
        {
            get { return this._DataCompetencia; }
            set
            {
                // A write of DateTime.MinValue over a fresh row compares equal to the default, so
                // it raises no notices.
                if (!Equals(this._DataCompetencia, value))
                {
                    this.RaiseDataMemberChanging("DataCompetencia");
                    this._DataCompetencia = value;
                    this.RaiseDataMemberChanged("DataCompetencia");
                }
            }
        }

        /// <summary>
        /// Share percentage as a non-nullable decimal. A fresh row holds 0m, so a 0 here does not
        /// separate an unwritten percentage from a real zero share.
        /// </summary>
        private decimal _PercentualRateio;

        [DataMember(Name = "PercentualRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Percentual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
        public decimal PercentualRateio
        {
            get { return this._PercentualRateio; }
            set
            {
                // Scale-insensitive comparison again: 25m then 25.00m raises nothing, and the
                // field keeps 25m.
                if (!Equals(this._PercentualRateio, value))
                {
                    this.RaiseDataMemberChanging("PercentualRateio");
                    this._PercentualRateio = value;
                    this.RaiseDataMemberChanged("PercentualRateio");
                }
            }
        }

        /// <summary>
        /// Share value, non-nullable like the percentage. Both are read as stored; nothing in this
        /// class derives one from the other or checks that they agree.
        /// </summary>
        private decimal _ValorRateio;

        [DataMember(Name = "ValorRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
        public decimal ValorRateio
        {
            get { return this._ValorRateio; }
            set
            {
                if (!Equals(this._ValorRateio, value))
                {
                    this.RaiseDataMemberChanging("ValorRateio");
                    this._ValorRateio = value;
                    this.RaiseDataMemberChanged("ValorRateio");
                }
            }
        }

        /// <summary>
        /// Invoice number one relation step from the share table, through LNF_NOTA_FISCAL_ENTRADA.
        /// The item share view needs two steps, going through the item first.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (!Equals(this._NfNumero, value))
                {
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Series of the same invoice at Order 9. It is a nullable string, compared ordinally like
        /// every string field here.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (!Equals(this._NfSerie, value))
                {
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Issue date of the share's invoice. It is nullable, unlike DataCompetencia, which is the
        /// share's own date and has a non-nullable type.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                if (!Equals(this._DataEmissao, value))
                {
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// Invoice total at Order 11, the last field. Each share of one invoice repeats it, so
        /// summing this field over two shares of a 1000 invoice gives 2000, not 1000.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Total", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set
            {
                if (!Equals(this._ValorTotalNf, value))
                {
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
    }

    /// <summary>The item shares flattened with their item and invoice (LNF_NOTA_FISCAL_ITEM_RATEIO joined to LNF_NOTA_FISCAL_ITEM_ENTRADA and LNF_NOTA_FISCAL_ENTRADA), for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalItemRateioParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemRateioParentComposition")]
    public class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of an item-level share, one row per LNF_NOTA_FISCAL_ITEM_RATEIO record as the view's
        /// PrimaryKeys state.
        /// </summary>
        private long _IdNotaFiscalItemRateio;

        [DataMember(Name = "IdNotaFiscalItemRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Item Rateio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
        public long IdNotaFiscalItemRateio
        {
            get { return this._IdNotaFiscalItemRateio; }
            set
            {
                if (!Equals(this._IdNotaFiscalItemRateio, value))
                {
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRateio");
                    this._IdNotaFiscalItemRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRateio");
                }
            }
        }

        /// <summary>
        /// Item key of the share, nullable. Its path runs from the share to
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA, the relation that the editable item share's added map uses
        /// as its foreign key.
        /// </summary>
        private long? _IdNotaFiscalItemEntrada;

        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                if (!Equals(this._IdNotaFiscalItemEntrada, value))
                {
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Item code one relation step away, through the share's item. The item view reads the same
        /// column from its own table.
        /// </summary>
        private string _CodItemFiscal;

        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set
            {
                if (!Equals(this._CodItemFiscal, value))
                {
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        /// <summary>
        /// Branch code through TBC_FILIAL. This view places codes beside descriptions for the
        /// branch, account and result centre, which the invoice share view does not.
        /// </summary>
        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set
            {
                if (!Equals(this._CodigoFilial, value))
                {
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Branch name from the same TBC_FILIAL relation as CodigoFilial, so code and name describe
        /// the same branch row.
        /// </summary>
        private string _NomeFilial;

        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (!Equals(this._NomeFilial, value))
                {
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Account code from FIN_CONTA.CONTA_FINANCEIRA, held as a string and compared ordinally,
        /// so "1.01" and "1.1" are different values.
        /// </summary>
        private string _ContaFinanceira;

        [DataMember(Name = "ContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código Conta Financeira", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
        public string ContaFinanceira
        {
            get { return this._ContaFinanceira; }
            set
            {
                if (!Equals(this._ContaFinanceira, value))
                {
                    this.RaiseDataMemberChanging("ContaFinanceira");
                    this._ContaFinanceira = value;
                    this.RaiseDataMemberChanged("ContaFinanceira");
                }
            }
        }

        /// <summary>
        /// Account description through the same FIN_CONTA relation as the account code at Order 5,
        /// which places it at Order 6 right after that code.
        /// </summary>
        private string _DescContaFinanceira;

        [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Conta Financeira", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        public string DescContaFinanceira
        {
            get { return this._DescContaFinanceira; }
            set
            {
                if (!Equals(this._DescContaFinanceira, value))
                {
                    this.RaiseDataMemberChanging("DescContaFinanceira");
                    this._DescContaFinanceira = value;
                    this.RaiseDataMemberChanged("DescContaFinanceira");
                }
            }
        }

        /// <summary>
        /// Result centre code through CTB_CENTRO_RESULTADO, paired with the description that
        /// follows at Order 8.
        /// </summary>
        private string _CodCentroResultado;

        [DataMember(Name = "CodCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código Centro Resultado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
        public string CodCentroResultado
        {
            get { return this._CodCentroResultado; }
            set
            {
                if (!Equals(this._CodCentroResultado, value))
                {
                    this.RaiseDataMemberChanging("CodCentroResultado");
                    this._CodCentroResultado = value;
                    this.RaiseDataMemberChanged("CodCentroResultado");
                }
            }
        }

        /// <summary>
        /// Result centre description, labelled Centro de Resultado like the matching field of the
        /// invoice share view.
        /// </summary>
        private string _DescCentroResultado;

        [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        public string DescCentroResultado
        {
            get { return this._DescCentroResultado; }
            set
            {
                if (!Equals(this._DescCentroResultado, value))
                {
                    this.RaiseDataMemberChanging("DescCentroResultado");
                    this._DescCentroResultado = value;
                    this.RaiseDataMemberChanged("DescCentroResultado");
                }
            }
        }

        /// <summary>
        /// Competence date of the item share, non-nullable. As in the invoice share view, it holds
        /// DateTime.MinValue until written.
        /// </summary>
        private DateTime _DataCompetencia;

        [DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Competência", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")]
        public DateTime DataCompetencia
        {
            get { return this._DataCompetencia; }
            set
            {
                if (!Equals(this._DataCompetencia, value))
                {
                    this.RaiseDataMemberChanging("DataCompetencia");
                    this._DataCompetencia = value;
                    this.RaiseDataMemberChanged("DataCompetencia");
                }
            }
        }

        /// <summary>
        /// Maps PERCENTUAL_RATEIO_ITEM rather than the PERCENTUAL_RATEIO column used by the invoice
        /// share view, which is why the property name carries the Item suffix.
        /// </summary>
        private decimal _PercentualRateioItem;

        [DataMember(Name = "PercentualRateioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Percentual", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
        public decimal PercentualRateioItem
        {
            get { return this._PercentualRateioItem; }
            set
            {
                // With decimal values, 12.5m over 12.50m compares equal, so neither notice fires
                // and the stored scale stays as first written.
                if (!Equals(this._PercentualRateioItem, value))
                {
                    this.RaiseDataMemberChanging("PercentualRateioItem");
                    this._PercentualRateioItem = value;
                    this.RaiseDataMemberChanged("PercentualRateioItem");
                }
            }
        }

        /// <summary>
        /// Share value of the item from VALOR_RATEIO_ITEM. It is non-nullable and 0m until written,
        /// and nothing here checks it against the item value or the percentage.
        /// </summary>
        private decimal _ValorRateioItem;

        [DataMember(Name = "ValorRateioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
        public decimal ValorRateioItem
        {
            get { return this._ValorRateioItem; }
            set
            {
                if (!Equals(this._ValorRateioItem, value))
                {
                    this.RaiseDataMemberChanging("ValorRateioItem");
                    this._ValorRateioItem = value;
                    this.RaiseDataMemberChanged("ValorRateioItem");
                }
            }
        }

        /// <summary>
        /// Invoice number two relation steps away (share, item, invoice). Shares on different items
        /// of one invoice all show the same number.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (!Equals(this._NfNumero, value))
                {
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Series of that same invoice, reached over the same two steps, at Order 13.
        /// </summary>
        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (!Equals(this._NfSerie, value))
                {
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Issue date over the same two-step path. It is nullable, while the share's own
        /// DataCompetencia is not.
        /// </summary>
        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                if (!Equals(this._DataEmissao, value))
                {
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// Invoice total at Order 15, the last field. It repeats on every share of every item of
        /// the invoice: three shares spread over two items of a 500 invoice each show 500.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Total", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set
            {
                // The same boxed Equals test as every other setter here: null over null and 500m
                // over 500.00m both count as no change.
                if (!Equals(this._ValorTotalNf, value))
                {
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
    }
}
