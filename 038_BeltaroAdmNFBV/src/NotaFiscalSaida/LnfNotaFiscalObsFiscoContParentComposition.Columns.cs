/*
 * Gives this parent composition the same eight Lx code columns as the other parent compositions,
 * each as a data-member property. Every setter first compares the new value with the stored one
 * and stops when they are equal. Otherwise it runs validation, the changing notification, the
 * store and the changed notification in that order. LxIndicadorPresenca and LxModalidadeFrete are
 * non-nullable, while the other six accept null.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalObsFiscoContParentComposition
    {

        /// <summary>
        /// Serialized by the data contract under its own property name because DataMember sets
        /// none.
        /// </summary>
        [DataMember]
        public System.Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // Lifted comparison: moving from null to 0 counts as a change, while null to null
                // is skipped.
                if (this._LxFinalidadeEmissaoNf != value)
                {
                    // Validation runs before anything is stored, so a failing value never reaches
                    // the field or the notifications.
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    // Raised while the field still holds the old value. The changed event follows
                    // only after the assignment.
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember]
        public System.Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if (this._LxIndicadorFormaPgto != value)
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        [DataMember]
        public System.Nullable<short> LxIndicadorIntermediador
        {
            get { return this._LxIndicadorIntermediador; }
            set
            {
                if (this._LxIndicadorIntermediador != value)
                {
                    this.ValidateProperty("LxIndicadorIntermediador", value);
                    this.RaiseDataMemberChanging("LxIndicadorIntermediador");
                    this._LxIndicadorIntermediador = value;
                    this.RaiseDataMemberChanged("LxIndicadorIntermediador");
                }
            }
        }

        /// <summary>
        /// A plain short with no null state, so clearing it is impossible through this property.
        /// </summary>
        [DataMember]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if (this._LxIndicadorPresenca != value)
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// A byte, holding 0 through 255. The setter skips an equal value exactly like the nullable
        /// ones.
        /// </summary>
        [DataMember]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if (this._LxModalidadeFrete != value)
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember]
        public System.Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if (this._LxOrigemNf != value)
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember]
        public System.Nullable<short> LxStatusNfe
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
        public System.Nullable<short> LxTipoNotaDebito
        {
            get { return this._LxTipoNotaDebito; }
            set
            {
                // For a nullable code, 5 over 5 and null over null both skip the whole sequence. 5
                // over null does not.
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
