/*
 * Holds one read-only row per import-declaration addition. Each row carries columns of the
 * addition itself plus columns reached through its links to the declaration, the fiscal
 * classification and the TBC_PFJ record. Every column is a private backing field behind a public
 * property, and every setter follows one sequence: return early on an equal value, validate the
 * incoming value, raise the changing notice, store, then raise the changed notice. The attributes
 * on the class and on each property give metadata to data-contract and XML serialization,
 * DataAnnotations key and display rules, the MEF export, and the Beltaro descriptors that map each
 * property to a dotted column path. No property reads or derives from another; each is independent
 * state surfaced through the base Entity's notifications.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>The additions flattened with their declaration (LNF_DI_ADICAO joined to LNF_DI_DECLARACAO_IMPORTACAO), for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_DI_ADICAO.ID_DI_ADICAO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiAdicaoParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_DI_ADICAO];EntityRelations[LNF_DI_DECLARACAO_IMPORTACAO(LNF_DI_DECLARACAO_IMPORTACAO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#TBC_PFJ(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfDiAdicaoParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoParentComposition")]
    public class LnfDiAdicaoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for the row key; it is private so that every change passes through the
        /// setter's notification sequence.
        /// </summary>
        private int _IdDiAdicao;

        /// <summary>
        /// This is the only property marked [Key], matching the PrimaryKeys of the publication view
        /// on the class, so row identity rests on this value alone. Its FunctionalPoint descriptor
        /// sets IsEditable[false] and IsNull[false] separately from the [Editable(true)]
        /// DataAnnotations flag.
        /// </summary>
        [DataMember(Name = "IdDiAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id da Adição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.ID_DI_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.ID_DI_ADICAO")]
        public int IdDiAdicao
        {
            get { return this._IdDiAdicao; }
            // Both the data-contract and XML serializers assign members through property setters,
            // so loading a row runs this sequence once per property that differs from its current
            // value.
            set
            {
                // Static object.Equals boxes both ints and compares them by value, so assigning
                // the current value returns at once with no validation and no notices. On a fresh
                // instance the field is 0, so assigning 0 is also silent.
                if (!Equals(this._IdDiAdicao, value))
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    // It runs before any notice, so if it throws, the field is left unchanged and
                    // no notice has been raised.
                    this.ValidateProperty("IdDiAdicao", value);
                    // Changing is raised before the store, so its handlers run while the old value
                    // is still in the field. Moving this call after the assignment would make both
                    // notices observe the new value.
                    this.RaiseDataMemberChanging("IdDiAdicao");
                    this._IdDiAdicao = value;
                    // Changed is raised only after the store, so a handler that reads IdDiAdicao
                    // gets the new value.
                    this.RaiseDataMemberChanged("IdDiAdicao");
                }
            }
        }

        /// <summary>
        /// Key of the parent declaration. Its EdmKey path passes through the
        /// LNF_DI_DECLARACAO_IMPORTACAO relation listed on the class, so the value comes from the
        /// joined declaration rather than from a plain addition column.
        /// </summary>
        private int _IdDeclaracaoImportacao;

        [DataMember(Name = "IdDeclaracaoImportacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Declaração Importação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO")]
        public int IdDeclaracaoImportacao
        {
            get { return this._IdDeclaracaoImportacao; }
            set
            {
                if (!Equals(this._IdDeclaracaoImportacao, value))
                {
                    this.ValidateProperty("IdDeclaracaoImportacao", value);
                    this.RaiseDataMemberChanging("IdDeclaracaoImportacao");
                    this._IdDeclaracaoImportacao = value;
                    this.RaiseDataMemberChanged("IdDeclaracaoImportacao");
                }
            }
        }

        /// <summary>
        /// A short holds -32768 to 32767, so a larger addition number needs an explicit cast from
        /// int. In the default unchecked context that cast wraps: 40000 becomes 40000 - 65536 =
        /// -25536.
        /// </summary>
        private short _NumeroAdicao;

        [DataMember(Name = "NumeroAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da Adição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.NUMERO_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.NUMERO_ADICAO")]
        public short NumeroAdicao
        {
            get { return this._NumeroAdicao; }
            set
            {
                if (!Equals(this._NumeroAdicao, value))
                {
                    this.ValidateProperty("NumeroAdicao", value);
                    this.RaiseDataMemberChanging("NumeroAdicao");
                    this._NumeroAdicao = value;
                    this.RaiseDataMemberChanged("NumeroAdicao");
                }
            }
        }

        /// <summary>
        /// Also a short, so it shares the same range. Its path runs through the
        /// LCF_CLASSIFICACAO_FISCAL relation, as does CodClassifFiscal below.
        /// </summary>
        private short _IdClassifFiscal;

        [DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Classificação Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal
        {
            get { return this._IdClassifFiscal; }
            set
            {
                if (!Equals(this._IdClassifFiscal, value))
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// object.Equals compares strings by content, so assigning a separate but equal string
        /// instance is silent. Null and the empty string are unequal, so switching between them
        /// runs the full validate-and-notify sequence.
        /// </summary>
        private string _CodClassifFiscal;

        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return this._CodClassifFiscal; }
            set
            {
                if (!Equals(this._CodClassifFiscal, value))
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Boxing an int? with no value yields null, and object.Equals(null, null) is true, so
        /// setting null over null is silent. Null against 0 is unequal and goes through the whole
        /// sequence. The nullable type matches the IsNull[true] descriptor on the TBC_PFJ link.
        /// </summary>
        private int? _IdPfjAdicao;

        [DataMember(Name = "IdPfjAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fabricante", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.ID_PFJ")]
        public int? IdPfjAdicao
        {
            get { return this._IdPfjAdicao; }
            set
            {
                if (!Equals(this._IdPfjAdicao, value))
                {
                    this.ValidateProperty("IdPfjAdicao", value);
                    this.RaiseDataMemberChanging("IdPfjAdicao");
                    this._IdPfjAdicao = value;
                    this.RaiseDataMemberChanged("IdPfjAdicao");
                }
            }
        }

        /// <summary>
        /// The code here and the name below come through the same TBC_PFJ relation as IdPfjAdicao
        /// and are flagged IsEditable[false]. They are separate fields, so nothing in this class
        /// keeps them in step when IdPfjAdicao changes.
        /// </summary>
        private string _CodigoPfjAdicao;

        [DataMember(Name = "CodigoPfjAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Fabricante", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfjAdicao
        {
            get { return this._CodigoPfjAdicao; }
            set
            {
                if (!Equals(this._CodigoPfjAdicao, value))
                {
                    this.ValidateProperty("CodigoPfjAdicao", value);
                    this.RaiseDataMemberChanging("CodigoPfjAdicao");
                    this._CodigoPfjAdicao = value;
                    this.RaiseDataMemberChanged("CodigoPfjAdicao");
                }
            }
        }

        /// <summary>
        /// Display Order values run without gaps from 0 to 16 in declaration order. With
        /// AutoGenerateField set, that sequence decides where each column appears in a UI generated
        /// from DataAnnotations, so a new property needs its own Order value.
        /// </summary>
        private string _RazaoSocialAdicao;

        [DataMember(Name = "RazaoSocialAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fabricante", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialAdicao
        {
            get { return this._RazaoSocialAdicao; }
            set
            {
                if (!Equals(this._RazaoSocialAdicao, value))
                {
                    this.ValidateProperty("RazaoSocialAdicao", value);
                    this.RaiseDataMemberChanging("RazaoSocialAdicao");
                    this._RazaoSocialAdicao = value;
                    this.RaiseDataMemberChanged("RazaoSocialAdicao");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m counts as equal and
        /// returns early, so the stored value keeps scale 1 and no notice is raised. Null against
        /// any amount is unequal.
        /// </summary>
        private decimal? _ValorDescontoItemDi;

        [DataMember(Name = "ValorDescontoItemDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto Item DI", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI")]
        public decimal? ValorDescontoItemDi
        {
            get { return this._ValorDescontoItemDi; }
            set
            {
                if (!Equals(this._ValorDescontoItemDi, value))
                {
                    this.ValidateProperty("ValorDescontoItemDi", value);
                    this.RaiseDataMemberChanging("ValorDescontoItemDi");
                    this._ValorDescontoItemDi = value;
                    this.RaiseDataMemberChanged("ValorDescontoItemDi");
                }
            }
        }

        /// <summary>
        /// The amounts from ValorDescontoItemDi through ValorTaxaSiscomex have single-dot EdmKey
        /// paths, so they are columns of LNF_DI_ADICAO itself. The declaration columns further down
        /// are reached through the relation instead.
        /// </summary>
        private decimal? _ValorAduaneiro;

        [DataMember(Name = "ValorAduaneiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Aduaneiro", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_ADUANEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_ADUANEIRO")]
        public decimal? ValorAduaneiro
        {
            get { return this._ValorAduaneiro; }
            set
            {
                if (!Equals(this._ValorAduaneiro, value))
                {
                    this.ValidateProperty("ValorAduaneiro", value);
                    this.RaiseDataMemberChanging("ValorAduaneiro");
                    this._ValorAduaneiro = value;
                    this.RaiseDataMemberChanged("ValorAduaneiro");
                }
            }
        }

        /// <summary>
        /// With EmitDefaultValue = true, a null amount is still written to the data-contract output
        /// as an explicit nil element rather than omitted, so every column appears in each
        /// serialized row.
        /// </summary>
        private decimal? _ValorFob;

        [DataMember(Name = "ValorFob", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor FOB", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_FOB];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_FOB")]
        public decimal? ValorFob
        {
            get { return this._ValorFob; }
            set
            {
                if (!Equals(this._ValorFob, value))
                {
                    this.ValidateProperty("ValorFob", value);
                    this.RaiseDataMemberChanging("ValorFob");
                    this._ValorFob = value;
                    this.RaiseDataMemberChanged("ValorFob");
                }
            }
        }

        private decimal? _ValorDespesaAduaneira;

        [DataMember(Name = "ValorDespesaAduaneira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Despesa Aduaneira", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA")]
        public decimal? ValorDespesaAduaneira
        {
            get { return this._ValorDespesaAduaneira; }
            set
            {
                if (!Equals(this._ValorDespesaAduaneira, value))
                {
                    this.ValidateProperty("ValorDespesaAduaneira", value);
                    this.RaiseDataMemberChanging("ValorDespesaAduaneira");
                    this._ValorDespesaAduaneira = value;
                    this.RaiseDataMemberChanged("ValorDespesaAduaneira");
                }
            }
        }

        /// <summary>
        /// Like every other descriptor in the class, this one carries IsMeasure[false], so none of
        /// the amounts is flagged as a measure. This is consistent with IsAggregationView[false] on
        /// the class.
        /// </summary>
        private decimal? _ValorTaxaSiscomex;

        [DataMember(Name = "ValorTaxaSiscomex", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Taxa Siscomex", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX")]
        public decimal? ValorTaxaSiscomex
        {
            get { return this._ValorTaxaSiscomex; }
            set
            {
                if (!Equals(this._ValorTaxaSiscomex, value))
                {
                    this.ValidateProperty("ValorTaxaSiscomex", value);
                    this.RaiseDataMemberChanging("ValorTaxaSiscomex");
                    this._ValorTaxaSiscomex = value;
                    this.RaiseDataMemberChanged("ValorTaxaSiscomex");
                }
            }
        }

        /// <summary>
        /// From NumeroDi to the end, every property is read through the
        /// LNF_DI_DECLARACAO_IMPORTACAO relation and flagged IsEditable[false]. Because the rows
        /// are flattened, these values repeat on every addition of the same declaration.
        /// </summary>
        private string _NumeroDi;

        [DataMember(Name = "NumeroDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da DI", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI")]
        public string NumeroDi
        {
            get { return this._NumeroDi; }
            set
            {
                if (!Equals(this._NumeroDi, value))
                {
                    this.ValidateProperty("NumeroDi", value);
                    this.RaiseDataMemberChanging("NumeroDi");
                    this._NumeroDi = value;
                    this.RaiseDataMemberChanged("NumeroDi");
                }
            }
        }

        /// <summary>
        /// DateTime is a value type, matching IsNull[false], and a fresh instance holds
        /// DateTime.MinValue until it is set. DateTime equality compares ticks and ignores Kind, so
        /// assigning the same tick count with a different Kind counts as equal, and the old Kind is
        /// kept.
        /// </summary>
        private DateTime _DataRegistroDi;

        [DataMember(Name = "DataRegistroDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Registro da DI", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI")]
        public DateTime DataRegistroDi
        {
            get { return this._DataRegistroDi; }
            set
            {
                if (!Equals(this._DataRegistroDi, value))
                {
                    this.ValidateProperty("DataRegistroDi", value);
                    this.RaiseDataMemberChanging("DataRegistroDi");
                    this._DataRegistroDi = value;
                    this.RaiseDataMemberChanged("DataRegistroDi");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as DataRegistroDi: non-nullable, MinValue by default, and Kind
        /// ignored by the early-return check.
        /// </summary>
        private DateTime _DataDesembaraco;

        [DataMember(Name = "DataDesembaraco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Desembaraço", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO")]
        public DateTime DataDesembaraco
        {
            get { return this._DataDesembaraco; }
            set
            {
                if (!Equals(this._DataDesembaraco, value))
                {
                    this.ValidateProperty("DataDesembaraco", value);
                    this.RaiseDataMemberChanging("DataDesembaraco");
                    this._DataDesembaraco = value;
                    this.RaiseDataMemberChanged("DataDesembaraco");
                }
            }
        }

        /// <summary>
        /// Last column of the joined declaration. As with every string here, assigning equal
        /// content raises nothing, and validation receives the raw incoming value, including null.
        /// </summary>
        private string _LocalDesembaraco;

        [DataMember(Name = "LocalDesembaraco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Local do Desembaraço", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO")]
        public string LocalDesembaraco
        {
            get { return this._LocalDesembaraco; }
            set
            {
                if (!Equals(this._LocalDesembaraco, value))
                {
                    this.ValidateProperty("LocalDesembaraco", value);
                    this.RaiseDataMemberChanging("LocalDesembaraco");
                    this._LocalDesembaraco = value;
                    this.RaiseDataMemberChanged("LocalDesembaraco");
                }
            }
        }
    }
}
