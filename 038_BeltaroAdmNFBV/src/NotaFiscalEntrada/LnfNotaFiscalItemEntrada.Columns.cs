/*
 * Declares the item view's quantity, weight and value members of LnfNotaFiscalItemEntrada as
 * change-notifying properties. Each setter skips a value equal to the stored one; otherwise it
 * validates the value, raises a changing notice, stores it and raises a changed notice. Every
 * member except ValorUnitarioItem is tied to a column of LNF_NOTA_FISCAL_ITEM_ENTRADA through an
 * EdmKey and a FilterDataKey naming the same key. Here the FunctionalPoint strings have no
 * DomainName entry. QtdeItem and ValorUnitarioItem are plain decimals and the rest are nullable.
 * The second partial part adds a static look-up hook that leaves the query unchanged.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    // Item columns whose backing fields LnfNotaFiscalItemEntrada.cs declares and that the screen's pieces
    // read, but whose property piece is missing; in the shape of the view's notifying properties (LnfNotaFiscalItemEntrada.7).
    public partial class LnfNotaFiscalItemEntrada
    {
        /// <summary>
        /// PesoBruto and PesoLiquido are independent nullable decimals. Nothing here ties one to
        /// the other or checks one against the other.
        /// </summary>
        [DataMember(Name = "PesoBruto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "PesoBruto", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO];ExcludedAsFilter[false]")]
        public Nullable<decimal> PesoBruto
        {
            get { return this._PesoBruto; }
            set
            {
                // Decimal equality ignores scale, so 2.5m and 2.50m compare equal. Assigning 2.50m
                // over a stored 2.5m is skipped, and the stored value keeps its scale of 2.5m.
                if ((this._PesoBruto != value))
                {
                    // Validation receives the incoming value before any notice is raised. The
                    // field keeps the old weight until after RaiseDataMemberChanging.
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        [DataMember(Name = "PesoLiquido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "PesoLiquido", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO];ExcludedAsFilter[false]")]
        public Nullable<decimal> PesoLiquido
        {
            get { return this._PesoLiquido; }
            set
            {
                // With a nullable decimal, null and 0m are different. Clearing a weight of 0 to
                // null is therefore a change and raises both notices.
                if ((this._PesoLiquido != value))
                {
                    this.ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        /// <summary>
        /// QtdeItem is a plain decimal and cannot be null. While it holds 0m, assigning 0m or 0.00m
        /// raises nothing.
        /// </summary>
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "QtdeItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];ExcludedAsFilter[false]")]
        public decimal QtdeItem
        {
            get { return this._QtdeItem; }
            set
            {
                if ((this._QtdeItem != value))
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// ValorAcrescimoItem, ValorDescontoItem, ValorDespesa, ValorFrete and ValorSeguro are
        /// separate nullable decimals. Changing one of them does not recompute ValorItem or any
        /// other member.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorAcrescimoItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorAcrescimoItem
        {
            get { return this._ValorAcrescimoItem; }
            set
            {
                if ((this._ValorAcrescimoItem != value))
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDescontoItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorDescontoItem
        {
            get { return this._ValorDescontoItem; }
            set
            {
                if ((this._ValorDescontoItem != value))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// The property name drops the Item suffix, but it follows the same column pattern as the
        /// others and is keyed to VALOR_DESPESA.
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorDespesa", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorDespesa
        {
            get { return this._ValorDespesa; }
            set
            {
                if ((this._ValorDespesa != value))
                {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorFrete", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorFrete
        {
            get { return this._ValorFrete; }
            set
            {
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// ValorImpostoAgregado and ValorImpostoApuracao are stored as given. No tax value is
        /// derived here from the quantity or the item values.
        /// </summary>
        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorImpostoAgregado", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorImpostoAgregado
        {
            get { return this._ValorImpostoAgregado; }
            set
            {
                if ((this._ValorImpostoAgregado != value))
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        [DataMember(Name = "ValorImpostoApuracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorImpostoApuracao", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorImpostoApuracao
        {
            get { return this._ValorImpostoApuracao; }
            set
            {
                if ((this._ValorImpostoApuracao != value))
                {
                    this.ValidateProperty("ValorImpostoApuracao", value);
                    this.RaiseDataMemberChanging("ValorImpostoApuracao");
                    this._ValorImpostoApuracao = value;
                    this.RaiseDataMemberChanged("ValorImpostoApuracao");
                }
            }
        }

        /// <summary>
        /// ValorItem is nullable while QtdeItem is not, so an item can carry a quantity with no
        /// value set.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorItem
        {
            get { return this._ValorItem; }
            set
            {
                if ((this._ValorItem != value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorSeguro", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO")]
        [FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];ExcludedAsFilter[false]")]
        public Nullable<decimal> ValorSeguro
        {
            get { return this._ValorSeguro; }
            set
            {
                if ((this._ValorSeguro != value))
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// Only this member has no BeltaroPublicationField. Its FunctionalPoint leaves
        /// FilterDataKey empty and sets ExcludedAsFilter[true].
        /// </summary>
        [DataMember(Name = "ValorUnitarioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ValorUnitarioItem", Description = "", AutoGenerateField = true, GroupName = "")]
        // No column holds it (the item table keeps the quantity and the item value).
        [FunctionalPoint("FilterDataKey[];ExcludedAsFilter[true]")]
        public decimal ValorUnitarioItem
        {
            get { return this._ValorUnitarioItem; }
            set
            {
                // The setter does not derive this value from ValorItem and QtdeItem, and it does
                // not update them when it changes. Because decimal equality ignores scale, a
                // stored 10m is not replaced by an assigned 10.00m.
                if ((this._ValorUnitarioItem != value))
                {
                    this.ValidateProperty("ValorUnitarioItem", value);
                    this.RaiseDataMemberChanging("ValorUnitarioItem");
                    this._ValorUnitarioItem = value;
                    // The changed notice is the last step, so by then _ValorUnitarioItem already
                    // holds the new unit value.
                    this.RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }

    }
}

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Linq;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalItemEntrada
    {
        /// <summary>
        /// The hook the item operation/purpose look-up (GetLookUpLcfOperacaoFinalidadeItem) calls on its result: the
        /// screen holds no rule of its own for it, so the query is kept as the look-up built it.
        /// </summary>
        public static void OnLookingUpLookUpLcfOperacaoFinalidadeItem(ref IQueryable<LookUpLcfOperacaoFinalidadeItem> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }
}
