/*
 * Exposes three LnfNotaFiscalItemSaida key columns: the merchandise origin, the unit of measure
 * and the operation purpose. Each filter data key follows a path from the item table into the
 * related table that owns the identifier. All three setters use the shared guarded sequence, so an
 * equal value raises nothing.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The item's key columns that the outbound invoice controller fills and whose fields LnfNotaFiscalItemSaida.cs
    // declares, in the generated shape of the others (validate, raise changing, store, raise changed); the data keys are
    // those of the view's property map.
    public partial class LnfNotaFiscalItemSaida
    {
        /// <summary>
        /// The origin identifier is a byte, limited to 0 through 255 and never null. A new item
        /// reads 0 here until the identifier is filled in.
        /// </summary>
        [DataMember]
        [Beltaro.Tools.FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public byte IdOrigemMercadoria
        {
            get { return this._IdOrigemMercadoria; }
            set
            {
                if (this._IdOrigemMercadoria != value)
                {
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    this._IdOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        [DataMember]
        [Beltaro.Tools.FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        public short IdUnidadeMedida
        {
            get { return this._IdUnidadeMedida; }
            set
            {
                if (this._IdUnidadeMedida != value)
                {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    this._IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }

        /// <summary>
        /// The operation-purpose identifier is a plain int, so an unset item reads 0 rather than
        /// null. A check for whether the identifier has been filled must test for 0, not for null.
        /// </summary>
        [DataMember]
        [Beltaro.Tools.FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get { return this._IdOperacaoFinalidade; }
            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
    }
}
