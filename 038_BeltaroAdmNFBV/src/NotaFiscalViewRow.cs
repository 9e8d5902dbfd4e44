namespace Beltaro.Adm.NF.BV
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The read-only invoice views' base: writes a member through the entity's validation and change events.</summary>
    [DataContract]
    [Serializable]
    public abstract class NotaFiscalViewRow : Beltaro.Data.Entity
    {
        /// <summary>Validates and writes a member, raising the changing and changed events, when the value differs.</summary>
        protected void SetMember<T>(ref T field, T value, string name)
        {
            if (!Equals(field, value))
            {
                this.ValidateProperty(name, value);
                this.RaiseDataMemberChanging(name);
                field = value;
                this.RaiseDataMemberChanged(name);
            }
        }
    }
}
