/*
 * Defines twenty-four change-notifying properties of the LcfImpostoRegra view, two empty lookup
 * hooks and the two short-based enums for rule situations and classifications. Every setter
 * follows one sequence. When the static Equals finds the new value equal to the stored one, it
 * does nothing. Otherwise it validates, raises the changing notice, stores the value and raises
 * the changed notice, so the field still holds the old value during RaiseDataMemberChanging and
 * the new one during RaiseDataMemberChanged. The attributes hold serialization, display and filter
 * metadata, and most give a column path under LCF_IMPOSTO_REGRA as FilterDataKey and EdmKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // Members of the rule view that its pieces read and set (the search, the copy into the view,
    // the scoring and the save) but that no piece declares; written like the pieces' own properties,
    // each with the column of LCF_IMPOSTO_REGRA (or of its local list) that its metadata map names.
    public partial class LcfImpostoRegra
    {
        // (their backing fields stand in LcfImpostoRegra.cs)
        [DataMember(Name = "IdCodigoBeneficioFiscal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Código Benefício Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL")]
        public int? IdCodigoBeneficioFiscal
        {
            get { return _IdCodigoBeneficioFiscal; }
            set
            {
                // The static Equals compares boxed values. Setting null over null, or 5 over 5,
                // does nothing: no validation and no notices. Setting 5 over null goes on, because
                // a boxed 5 never equals null.
                if (!Equals(_IdCodigoBeneficioFiscal, value))
                {
                    // Validation comes before any notice or store, so a failure raised here leaves
                    // the field and its notices as they were.
                    this.ValidateProperty("IdCodigoBeneficioFiscal", value);
                    // Raised while the field still holds the old value. Moving this call below the
                    // assignment would give its handlers the new value instead.
                    this.RaiseDataMemberChanging("IdCodigoBeneficioFiscal");
                    _IdCodigoBeneficioFiscal = value;
                    // Raised only after the store, so anything reading IdCodigoBeneficioFiscal
                    // from here on gets the new value.
                    this.RaiseDataMemberChanged("IdCodigoBeneficioFiscal");
                }
            }
        }

        /// <summary>
        /// Follows the same setter sequence as IdCodigoBeneficioFiscal. Its filter and publication
        /// keys reach ID_CREDITO_PRESUMIDO through LCF_RT_CREDITO_PRESUMIDO, and AutoGenerateField
        /// = false keeps it out of generated fields, as with most lookup ids here.
        /// </summary>
        [DataMember(Name = "IdCreditoPresumido", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Crédito Presumido", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.ID_CREDITO_PRESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.ID_CREDITO_PRESUMIDO")]
        public int? IdCreditoPresumido
        {
            get { return _IdCreditoPresumido; }
            set
            {
                if (!Equals(_IdCreditoPresumido, value))
                {
                    this.ValidateProperty("IdCreditoPresumido", value);
                    this.RaiseDataMemberChanging("IdCreditoPresumido");
                    _IdCreditoPresumido = value;
                    this.RaiseDataMemberChanged("IdCreditoPresumido");
                }
            }
        }

        /// <summary>
        /// Nullable, and IsNull[true] in FunctionalPoint agrees with that. Throughout this class,
        /// nullable types carry IsNull[true] and non-nullable ones IsNull[false], so changing a
        /// property's type means changing that marker too.
        /// </summary>
        [DataMember(Name = "IdEnquadramentoLegal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Enquadramento Legal", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL")]
        public int? IdEnquadramentoLegal
        {
            get { return _IdEnquadramentoLegal; }
            set
            {
                if (!Equals(_IdEnquadramentoLegal, value))
                {
                    this.ValidateProperty("IdEnquadramentoLegal", value);
                    this.RaiseDataMemberChanging("IdEnquadramentoLegal");
                    _IdEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("IdEnquadramentoLegal");
                }
            }
        }

        /// <summary>
        /// The only Id property with AutoGenerateField = true, labelled Filial. Its keys point at
        /// ID_FILIAL_PFJ of LCF_IMPOSTO_REGRA_LOCAL_LISTA rather than at a column of the rule row
        /// itself.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_FILIAL_PFJ")]
        public int? IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (!Equals(_IdFilialPfj, value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// A short?, like the other two Finalidade properties, while the remaining ids are int?.
        /// All three key ID_FINALIDADE and are told apart only by the navigation names
        /// LCF_FINALIDADE, LCF_FINALIDADE1 and LCF_FINALIDADE2.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Finalidade", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                if (!Equals(_IdFinalidade, value))
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        /// <summary>
        /// Its keys go through LCF_FINALIDADE1. Exchanging that suffix with another Finalidade
        /// property's would make a filter on this property follow the other reference to the same
        /// table.
        /// </summary>
        [DataMember(Name = "IdFinalidadeItemFiscal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Finalidade Item Fiscal", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE")]
        public short? IdFinalidadeItemFiscal
        {
            get { return _IdFinalidadeItemFiscal; }
            set
            {
                if (!Equals(_IdFinalidadeItemFiscal, value))
                {
                    this.ValidateProperty("IdFinalidadeItemFiscal", value);
                    this.RaiseDataMemberChanging("IdFinalidadeItemFiscal");
                    _IdFinalidadeItemFiscal = value;
                    this.RaiseDataMemberChanged("IdFinalidadeItemFiscal");
                }
            }
        }

        /// <summary>
        /// The third reference to ID_FINALIDADE, through LCF_FINALIDADE2, labelled Id Finalidade
        /// Estoque. Like its two siblings, it is hidden from generated fields.
        /// </summary>
        [DataMember(Name = "IdFinalidadeStkMov", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Finalidade Estoque", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE")]
        public short? IdFinalidadeStkMov
        {
            get { return _IdFinalidadeStkMov; }
            set
            {
                if (!Equals(_IdFinalidadeStkMov, value))
                {
                    this.ValidateProperty("IdFinalidadeStkMov", value);
                    this.RaiseDataMemberChanging("IdFinalidadeStkMov");
                    _IdFinalidadeStkMov = value;
                    this.RaiseDataMemberChanged("IdFinalidadeStkMov");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so DataMember marks it IsRequired, as it does for every non-nullable
        /// property here. With the data contract serializer, a payload without this member fails to
        /// deserialize, and EmitDefaultValue = true writes false instead of leaving it out.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (!Equals(_Inativo, value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// A CheckBox in FunctionalPoint, like every bool flag here, keyed directly on
        /// INDICA_COMPARTILHAR of the rule table and shown as Compartilhar.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCompartilhar", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Compartilhar", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR")]
        public bool IndicaCompartilhar
        {
            get { return _IndicaCompartilhar; }
            set
            {
                if (!Equals(_IndicaCompartilhar, value))
                {
                    this.ValidateProperty("IndicaCompartilhar", value);
                    this.RaiseDataMemberChanging("IndicaCompartilhar");
                    _IndicaCompartilhar = value;
                    this.RaiseDataMemberChanged("IndicaCompartilhar");
                }
            }
        }

        /// <summary>
        /// Keyed on INDICA_CONSUMO_FINAL of the rule table. Being a bool, it has no null state, and
        /// the default false is written on serialization.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Consumo Final", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal
        {
            get { return _IndicaConsumoFinal; }
            set
            {
                if (!Equals(_IndicaConsumoFinal, value))
                {
                    this.ValidateProperty("IndicaConsumoFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    this.RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }

        /// <summary>
        /// Keyed on INDICA_LISTA_NCM. Since the field is a plain bool, setting false on a new
        /// object hits the Equals guard and raises nothing.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaListaNcm", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Lista NCM", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM")]
        public bool IndicaListaNcm
        {
            get { return _IndicaListaNcm; }
            set
            {
                if (!Equals(_IndicaListaNcm, value))
                {
                    this.ValidateProperty("IndicaListaNcm", value);
                    this.RaiseDataMemberChanging("IndicaListaNcm");
                    _IndicaListaNcm = value;
                    this.RaiseDataMemberChanged("IndicaListaNcm");
                }
            }
        }

        /// <summary>
        /// The last of the required bool flags, keyed on INDICA_OPERACAO_INTERESTADUAL and shown as
        /// Operação Interestadual.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaOperacaoInterestadual", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Operação Interestadual", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL")]
        public bool IndicaOperacaoInterestadual
        {
            get { return _IndicaOperacaoInterestadual; }
            set
            {
                if (!Equals(_IndicaOperacaoInterestadual, value))
                {
                    this.ValidateProperty("IndicaOperacaoInterestadual", value);
                    this.RaiseDataMemberChanging("IndicaOperacaoInterestadual");
                    _IndicaOperacaoInterestadual = value;
                    this.RaiseDataMemberChanged("IndicaOperacaoInterestadual");
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, it has empty FilterDataKey and EdmKey and ExcludedAsFilter[true].
        /// It is a short?, the same base type as ClassificacaoRegras, so
        /// (short?)ClassificacaoRegras.Federado gives 1, which can be compared with it directly.
        /// </summary>
        [DataMember(Name = "LxClassificacaoRegraImposto", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Classificação da Regra", Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public short? LxClassificacaoRegraImposto
        {
            get { return _LxClassificacaoRegraImposto; }
            set
            {
                if (!Equals(_LxClassificacaoRegraImposto, value))
                {
                    this.ValidateProperty("LxClassificacaoRegraImposto", value);
                    this.RaiseDataMemberChanging("LxClassificacaoRegraImposto");
                    _LxClassificacaoRegraImposto = value;
                    this.RaiseDataMemberChanged("LxClassificacaoRegraImposto");
                }
            }
        }

        /// <summary>
        /// A required, non-nullable byte. Its keys reach LX_ENTRADA_SAIDA through LCF_IMPOSTO_CST
        /// rather than through a column of the rule row, and Display keeps it out of generated
        /// fields.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxEntradaSaida", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Entrada/Saída", Description = "", Order = 13, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA")]
        public byte LxEntradaSaida
        {
            get { return _LxEntradaSaida; }
            set
            {
                if (!Equals(_LxEntradaSaida, value))
                {
                    this.ValidateProperty("LxEntradaSaida", value);
                    this.RaiseDataMemberChanging("LxEntradaSaida");
                    _LxEntradaSaida = value;
                    this.RaiseDataMemberChanged("LxEntradaSaida");
                }
            }
        }

        /// <summary>
        /// Keyed on PONTUACAO_COMPLEMENTAR of the local list, like IdFilialPfj. Because it is
        /// nullable, a missing complementary score stays null, and null and 0 are distinct values.
        /// </summary>
        [DataMember(Name = "PontuacaoComplementar", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Pontuação Complementar", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR")]
        public int? PontuacaoComplementar
        {
            get { return _PontuacaoComplementar; }
            set
            {
                if (!Equals(_PontuacaoComplementar, value))
                {
                    this.ValidateProperty("PontuacaoComplementar", value);
                    this.RaiseDataMemberChanging("PontuacaoComplementar");
                    _PontuacaoComplementar = value;
                    this.RaiseDataMemberChanged("PontuacaoComplementar");
                }
            }
        }

        /// <summary>
        /// Has the same metadata shape as LxClassificacaoRegraImposto: no column key and excluded
        /// as a filter. Yet AutoGenerateField is true here, so it is shown in generated fields even
        /// though it is not offered as a filter.
        /// </summary>
        [DataMember(Name = "PontuacaoGeral", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Pontuação Geral", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? PontuacaoGeral
        {
            get { return _PontuacaoGeral; }
            set
            {
                if (!Equals(_PontuacaoGeral, value))
                {
                    this.ValidateProperty("PontuacaoGeral", value);
                    this.RaiseDataMemberChanging("PontuacaoGeral");
                    _PontuacaoGeral = value;
                    this.RaiseDataMemberChanged("PontuacaoGeral");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. With 10.0 stored, setting 10.00 counts as no change: the
        /// field keeps 10.0 and no notice fires. Setting 12.5 after 10.0 runs the full sequence.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcDiferimento", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Diferimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
        public decimal PorcDiferimento
        {
            get { return _PorcDiferimento; }
            set
            {
                if (!Equals(_PorcDiferimento, value))
                {
                    this.ValidateProperty("PorcDiferimento", value);
                    this.RaiseDataMemberChanging("PorcDiferimento");
                    _PorcDiferimento = value;
                    this.RaiseDataMemberChanged("PorcDiferimento");
                }
            }
        }

        /// <summary>
        /// A required decimal, like every percentage here except PorcReducaoAliquotaRegular. The
        /// setter itself imposes no range, so values such as 150 or -5 reach ValidateProperty
        /// unchanged.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcMargemAgregada", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Margem Agregada", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
        public decimal PorcMargemAgregada
        {
            get { return _PorcMargemAgregada; }
            set
            {
                if (!Equals(_PorcMargemAgregada, value))
                {
                    this.ValidateProperty("PorcMargemAgregada", value);
                    this.RaiseDataMemberChanging("PorcMargemAgregada");
                    _PorcMargemAgregada = value;
                    this.RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }

        /// <summary>
        /// Keyed directly on PORC_PAGAMENTO. It follows the same decimal rules as the other
        /// required percentages, including the scale-blind Equals guard.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcPagamento", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Pagamento", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
        public decimal PorcPagamento
        {
            get { return _PorcPagamento; }
            set
            {
                if (!Equals(_PorcPagamento, value))
                {
                    this.ValidateProperty("PorcPagamento", value);
                    this.RaiseDataMemberChanging("PorcPagamento");
                    _PorcPagamento = value;
                    this.RaiseDataMemberChanged("PorcPagamento");
                }
            }
        }

        /// <summary>
        /// Keyed on PORC_RECUPERACAO and shown as % Recuperação. It is non-nullable, so an unset
        /// value is 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcRecuperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Recuperação", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RECUPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO")]
        public decimal PorcRecuperacao
        {
            get { return _PorcRecuperacao; }
            set
            {
                if (!Equals(_PorcRecuperacao, value))
                {
                    this.ValidateProperty("PorcRecuperacao", value);
                    this.RaiseDataMemberChanging("PorcRecuperacao");
                    _PorcRecuperacao = value;
                    this.RaiseDataMemberChanged("PorcRecuperacao");
                }
            }
        }

        /// <summary>
        /// Non-nullable and required, while its companion PorcReducaoAliquotaRegular is a decimal?
        /// and optional. Copying the regular value into this one needs a value chosen for the null
        /// case.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcReducaoAliquota", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Redução Alíquota", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA")]
        public decimal PorcReducaoAliquota
        {
            get { return _PorcReducaoAliquota; }
            set
            {
                if (!Equals(_PorcReducaoAliquota, value))
                {
                    this.ValidateProperty("PorcReducaoAliquota", value);
                    this.RaiseDataMemberChanging("PorcReducaoAliquota");
                    _PorcReducaoAliquota = value;
                    this.RaiseDataMemberChanged("PorcReducaoAliquota");
                }
            }
        }

        /// <summary>
        /// The only percentage that may be null: it has no IsRequired and carries IsNull[true].
        /// Setting 0 over null does run the sequence, because a boxed 0 never equals null.
        /// </summary>
        [DataMember(Name = "PorcReducaoAliquotaRegular", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Redução Alíquota Regular", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA_REGULAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA_REGULAR")]
        public decimal? PorcReducaoAliquotaRegular
        {
            get { return _PorcReducaoAliquotaRegular; }
            set
            {
                if (!Equals(_PorcReducaoAliquotaRegular, value))
                {
                    this.ValidateProperty("PorcReducaoAliquotaRegular", value);
                    this.RaiseDataMemberChanging("PorcReducaoAliquotaRegular");
                    _PorcReducaoAliquotaRegular = value;
                    this.RaiseDataMemberChanged("PorcReducaoAliquotaRegular");
                }
            }
        }

        /// <summary>
        /// Keyed on PORC_REDUCAO_BASE. It is required and non-nullable, like PorcReducaoAliquota,
        /// and shown as % Redução Base.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcReducaoBase", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Redução Base", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE")]
        public decimal PorcReducaoBase
        {
            get { return _PorcReducaoBase; }
            set
            {
                if (!Equals(_PorcReducaoBase, value))
                {
                    this.ValidateProperty("PorcReducaoBase", value);
                    this.RaiseDataMemberChanging("PorcReducaoBase");
                    _PorcReducaoBase = value;
                    this.RaiseDataMemberChanged("PorcReducaoBase");
                }
            }
        }

        /// <summary>
        /// The last property, at Display Order 23. Orders run from 0 to 23 in declaration order, so
        /// a property added after this one would take 24 to keep that sequence.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcRetencao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Retenção", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RETENCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO")]
        public decimal PorcRetencao
        {
            get { return _PorcRetencao; }
            set
            {
                if (!Equals(_PorcRetencao, value))
                {
                    this.ValidateProperty("PorcRetencao", value);
                    this.RaiseDataMemberChanging("PorcRetencao");
                    _PorcRetencao = value;
                    this.RaiseDataMemberChanged("PorcRetencao");
                }
            }
        }

        // The classification lookups are the ones the service builds; no further filter (inferred:
        // like the integration system hook, these hooks are given nothing to narrow).
        public static void OnLookingUpLookUpLcfRtClassificacaoTributaria(ref IQueryable<LookUpLcfRtClassificacaoTributaria> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Like the hook above, the empty body leaves searchDefinition as passed in. Because the
        /// parameter is by ref, a body could replace the query outright rather than only narrow it.
        /// </summary>
        public static void OnLookingUpLookUpLcfRtClassificacaoTributariaRegular(ref IQueryable<LookUpLcfRtClassificacaoTributariaRegular> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    // The rule situations and classifications the search compares with the approvals (LX_TIPO_ACEITE)
    // and with IdBeltaroLocal; the values are those of the LX_SITUACAO_REGRA and
    // LX_CLASSIFICACAO_REGRA_IMPOSTO domains of this module.
    public enum SituacaoRegras : short { Approved = 1, Rejected = 2, Deactivated = 3, NotAuthorized = 99 }

    /// <summary>
    /// Shares its short base type with LxClassificacaoRegraImposto, so
    /// (short?)ClassificacaoRegras.Especifica yields 2 for comparison with that property.
    /// </summary>
    public enum ClassificacaoRegras : short { Federado = 1, Especifica = 2 }
}
