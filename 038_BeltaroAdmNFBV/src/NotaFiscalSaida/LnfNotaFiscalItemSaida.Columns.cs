/*
 * Exposes two LnfNotaFiscalItemSaida columns: the owning invoice's key and a total flag. Each
 * setter runs the shared compare, validate, notify-changing, store, notify-changed sequence.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The item's columns that its pieces read and whose fields LnfNotaFiscalItemSaida.cs declares, in the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalItemSaida
    {
        [DataMember]
        [Beltaro.Tools.FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set
            {
                if (this._IdNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// A bool setter fires only when the flag actually flips. Assigning true twice raises the
        /// notices once, on the first assignment that changes the stored value.
        /// </summary>
        [DataMember]
        public bool IndicaTotalNf
        {
            get { return this._IndicaTotalNf; }
            set
            {
                if (this._IndicaTotalNf != value)
                {
                    this.ValidateProperty("IndicaTotalNf", value);
                    this.RaiseDataMemberChanging("IndicaTotalNf");
                    this._IndicaTotalNf = value;
                    this.RaiseDataMemberChanged("IndicaTotalNf");
                }
            }
        }
    }
}
