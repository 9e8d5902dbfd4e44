namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfRefPagamentoAntecipadoParentComposition
    {

        [DataMember]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        [DataMember]
        public short? LxTipoNotaDebito
        {
            get { return this._LxTipoNotaDebito; }
            set
            {
                if (this._LxTipoNotaDebito != value)
                {
                    this.ValidateProperty("LxTipoNotaDebito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaDebito");
                    this._LxTipoNotaDebito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaDebito");
                }
            }
        }
    }
}
