/*
 * Adds to a partial class a group of properties that hold values from the outgoing invoice header
 * next to item tax data: the branch, carrier and redispatch carrier names, the document type,
 * several state codes and two totals. Each property keeps its value in a backing field. Every
 * setter follows the same sequence: return early when the value is unchanged, validate the
 * incoming value, raise a changing notification, assign, then raise a changed notification. The
 * attributes map each property to a dotted data key path and describe its display order,
 * editability, precision, control type and, for some, the connected field used by lookups. The
 * getters only return the stored field and compute nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition
    {
        #region Propriedades

        /// <summary>
        /// Gets o RazaoSocialNomeCompletoFilial.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Order = 35, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = false, Precision = "120:0", ObjectClass = ObjectClassType.TextBox, ConnectedField = "IdFilialPfj", ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [BeltaroStringLength(120)]
        public string RazaoSocialNomeCompletoFilial
        {
            // Returns the stored branch name as it is. Nothing here reads it from the related
            // branch record, so it reflects only the last assignment.
            get { return _RazaoSocialNomeCompletoFilial; }
            set
            {
                // String inequality compares content, so assigning an equal string skips
                // validation and both notifications. Assigning null when the field already holds
                // null is likewise a no-op.
                if (_RazaoSocialNomeCompletoFilial != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. The attributes declare a 120-character limit for this name.
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    // The changing notification fires before the assignment, so a handler that
                    // reads the property at this point still sees the previous name.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    _RazaoSocialNomeCompletoFilial = value;
                    // The changed notification fires only after the field holds the new value, so
                    // handlers here see the update.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// Gets o RazaoSocialNomeCompletoRedesp.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora Redespacho", Order = 35, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = true, Precision = "120:0", ObjectClass = ObjectClassType.LookUpTextBox, ConnectedField = "CodigoPfjRedespacho", ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [BeltaroStringLength(120)]
        public string RazaoSocialNomeCompletoRedesp
        {
            get { return _RazaoSocialNomeCompletoRedesp; }
            set
            {
                if (_RazaoSocialNomeCompletoRedesp != value)
                {
                    // Unlike the branch name, this name is declared editable as a lookup text box
                    // tied to CodigoPfjRedespacho. The setter itself treats it like any other
                    // string and performs no lookup.
                    ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    _RazaoSocialNomeCompletoRedesp = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }

        /// <summary>
        /// Gets o RazaoSocialNomeCompletoTransp.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora", Order = 35, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = true, Precision = "120:0", ObjectClass = ObjectClassType.LookUpTextBox, ConnectedField = "CodigoPfjTransportadora", ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [BeltaroStringLength(120)]
        public string RazaoSocialNomeCompletoTransp
        {
            get { return _RazaoSocialNomeCompletoTransp; }
            set
            {
                if (_RazaoSocialNomeCompletoTransp != value)
                {
                    // Each of the three calls identifies the member only by this literal string.
                    // Renaming the property without updating the strings leaves validation and
                    // both notifications naming the old member.
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    _RazaoSocialNomeCompletoTransp = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// Gets o SiglaDocumentoTipo.
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tipo Documento", Order = 7, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = false, IsNull = false, Precision = "10:0", ObjectClass = ObjectClassType.LookUpTextBox, ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [BeltaroStringLength(10)]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                // This is the only string property here marked DataMember(IsRequired = true). The
                // setter itself does not reject null, so any such check has to come through
                // ValidateProperty.
                if (_SiglaDocumentoTipo != value)
                {
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Gets o SiglaUfEmbarque.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF de Embarque", Order = 6, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = true, Precision = "10:0", ObjectClass = ObjectClassType.LookUpTextBox, ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [BeltaroStringLength(10)]
        public string SiglaUfEmbarque
        {
            get { return _SiglaUfEmbarque; }
            set
            {
                // The comparison is exact and case-sensitive. Changing "sp" to "SP" therefore
                // counts as a change and raises both notifications.
                if (_SiglaUfEmbarque != value)
                {
                    ValidateProperty("SiglaUfEmbarque", value);
                    RaiseDataMemberChanging("SiglaUfEmbarque");
                    _SiglaUfEmbarque = value;
                    RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }

        /// <summary>
        /// Gets o UfEmiss.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Order = 35, AutoGenerateField = false)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = false, Precision = "4:0", ObjectClass = ObjectClassType.TextBox, ConnectedField = "UfEmiss", ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        [BeltaroStringLength(4)]
        public string UfEmiss
        {
            get { return _UfEmiss; }
            set
            {
                // The attributes declare a length of 4 here, against 2 for UfPlacaVeiculo. The
                // setter neither checks nor truncates the length itself; it only compares and
                // forwards the value.
                if (_UfEmiss != value)
                {
                    ValidateProperty("UfEmiss", value);
                    RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// Gets o UfPlacaVeiculo.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF ", Order = 21, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = true, Precision = "2:0", ObjectClass = ObjectClassType.TextBox, ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
        [BeltaroStringLength(2)]
        public string UfPlacaVeiculo
        {
            get { return _UfPlacaVeiculo; }
            set
            {
                if (_UfPlacaVeiculo != value)
                {
                    // The value goes to validation unmodified. A three-letter entry is neither
                    // trimmed nor cut to the declared length of 2 before it reaches
                    // ValidateProperty.
                    ValidateProperty("UfPlacaVeiculo", value);
                    RaiseDataMemberChanging("UfPlacaVeiculo");
                    _UfPlacaVeiculo = value;
                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Gets o ValorTotalNf.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(=) Total da Nota Fiscal", Order = 31, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = false, Precision = "15:2", ObjectClass = ObjectClassType.NumericTextBox, DataFormatString = "###.###.###.###.##0,00", ExcludedAsFilter = true, FilterDataKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            // Returns the stored invoice total without summing any items. The attributes mark it
            // as not editable, with two decimal places.
            get { return _ValorTotalNf; }
            set
            {
                // For the nullable total, the lifted != operator treats null and a number as
                // different and two nulls as equal. Going from null to 0 raises both
                // notifications; going from null to null raises none.
                if (_ValorTotalNf != value)
                {
                    // The boxed nullable value reaches validation as null when the total is
                    // cleared. Any rule that requires a value has to live in ValidateProperty,
                    // because the property type allows null.
                    ValidateProperty("ValorTotalNf", value);
                    RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// Gets o ValorTotalProd.
        /// </summary>
        [DataMember(IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(+) Valor Total dos Produtos", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(EdmKey = @"0", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(IsEditable = false, IsNull = false, Precision = "15:2", ObjectClass = ObjectClassType.NumericTextBox, DataFormatString = "N2", DefaultValue = "0", ExcludedAsFilter = true, FilterDataKey = "0")]
        public decimal ValorTotalProd
        {
            // Returns the stored products total. Unlike ValorTotalNf it is a plain decimal, so it
            // never yields null.
            get { return _ValorTotalProd; }
            set
            {
                // Decimal equality ignores scale. If the field holds 10.0 and 10.00 is assigned,
                // 10.0 != 10.00 is false, so the stored value keeps its original scale and no
                // notifications fire.
                if (_ValorTotalProd != value)
                {
                    ValidateProperty("ValorTotalProd", value);
                    RaiseDataMemberChanging("ValorTotalProd");
                    _ValorTotalProd = value;
                    // The changed notification for the products total fires only when the amount
                    // differs numerically, so listeners are not triggered by formatting-only
                    // differences such as trailing zeros.
                    RaiseDataMemberChanged("ValorTotalProd");
                }
            }
        }

        #endregion

    }
}
