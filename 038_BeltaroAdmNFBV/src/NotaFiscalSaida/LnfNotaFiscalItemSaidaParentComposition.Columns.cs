namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalItemSaidaParentComposition
    {

        [DataMember]
        public System.Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                if (this._LxFinalidadeEmissaoNf != value)
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }
    }
}
