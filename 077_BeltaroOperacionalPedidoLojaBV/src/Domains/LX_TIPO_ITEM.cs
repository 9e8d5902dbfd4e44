// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in the operational model's Domains folder.
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    /// <summary>
    /// Code list of item types: fourteen string codes "1" to "14", each with a label. PedidoLoja
    /// DomainHelper.GetDomainValues reaches it by class name and invokes the public static
    /// parameterless GetValues, so that signature must stay as it is for the list to reach callers.
    /// </summary>
    public class LX_TIPO_ITEM
    {
        #region ** Factory **

        /// <summary>
        /// Null before the first GetValues call and the same object afterwards, so a caller that
        /// adds or removes an entry changes it for every later caller.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Lock object private to this class, so no outside code can hold it and stall the first
        /// fill.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Example: the first call builds fourteen entries and returns them; GetValues()["12"] then
        /// gives "Doação Arredondar", and every later call returns that table without adding again.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The check and the build run under one lock, so no caller sees the table before it
            // is filled.
            lock (LX_TIPO_ITEM.domainValuesLock)
            {
            // A second concurrent caller waits at the lock and then finds the field non-null, so
            // the Add calls never run twice, which would throw on the first repeated key.
            if (LX_TIPO_ITEM.domainValues == null)
            {
                LX_TIPO_ITEM.domainValues = new Dictionary<string, string>();

                // Entries go in alphabetical order of the GetNames identifiers (Arredondar first),
                // not code order.
                LX_TIPO_ITEM.domainValues.Add("12", "Doação Arredondar");

                LX_TIPO_ITEM.domainValues.Add("6", "Correspondente Bancário");

                LX_TIPO_ITEM.domainValues.Add("1", "Mercadoria");

                LX_TIPO_ITEM.domainValues.Add("7", "Outros Recebimentos Financeiros");

                LX_TIPO_ITEM.domainValues.Add("3", "Pedido");

                LX_TIPO_ITEM.domainValues.Add("5", "Recarga Celular");

                LX_TIPO_ITEM.domainValues.Add("2", "Serviço");

                // The four Showrooming codes are 8 to 11, but here 9 (Vitrine) comes after 10
                // (Delivery) and 11 (Oficina), because their identifiers sort that way.
                LX_TIPO_ITEM.domainValues.Add("8", "Showrooming");

                LX_TIPO_ITEM.domainValues.Add("10", "Showrooming Delivery");

                LX_TIPO_ITEM.domainValues.Add("11", "Showrooming Oficina");

                LX_TIPO_ITEM.domainValues.Add("9", "Showrooming Vitrine");

                LX_TIPO_ITEM.domainValues.Add("13", "Vale Omni");

                LX_TIPO_ITEM.domainValues.Add("4", "Vale Presente");

                // Last of the fourteen codes; a new item type needs an unused key, since
                // Dictionary.Add throws ArgumentException on a duplicate and the first GetValues
                // call would then fail.
                LX_TIPO_ITEM.domainValues.Add("14", "Vale Produto");
            }
            }

            // Returned outside the lock; by this point the field has been set and filled inside
            // it.
            return LX_TIPO_ITEM.domainValues;
        }

        /// <summary>
        /// Maps each code to its constant's property name and builds it anew on every call, so
        /// changes to the result stay with the caller; names drop accents and spaces, for example
        /// "2" to Servico for the label Serviço.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            // The name keeps only the label's last word: code "12" is Arredondar here but "Doação
            // Arredondar" in GetValues.
            domainVlas.Add("12", "Arredondar");

            domainVlas.Add("6", "CorrespondenteBancario");

            domainVlas.Add("1", "Mercadoria");

            domainVlas.Add("7", "OutrosRecebimentosFinanceiros");

            domainVlas.Add("3", "Pedido");

            domainVlas.Add("5", "RecargaCelular");

            domainVlas.Add("2", "Servico");

            // Here the name is ShowRooming with a capital R, which the label Showrooming lacks,
            // matching the property name below.
            domainVlas.Add("8", "ShowRooming");

            domainVlas.Add("10", "ShowRoomingDelivery");

            domainVlas.Add("11", "ShowRoomingOficina");

            domainVlas.Add("9", "ShowRoomingVitrine");

            domainVlas.Add("13", "ValeOmni");

            domainVlas.Add("4", "ValePresente");

            domainVlas.Add("14", "ValeProduto");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        /// <summary>
        /// Each DomainKeyPair repeats the Value and DisplayName of a GetValues entry and of its
        /// FunctionalPoint text, so a change to a code or label must be made in GetValues,
        /// GetNames, the attribute and the initializer together.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[12];DisplayName[Doação Arredondar]")]
        public static Beltaro.Tools.DomainKeyPair Arredondar { get { return _Arredondar; } }
        /// <summary>
        /// Created once when the type is initialized; each read of Arredondar returns this same
        /// instance.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Arredondar = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "12",
            DisplayName = "Doação Arredondar"
        };

        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Correspondente Bancário]")]
        public static Beltaro.Tools.DomainKeyPair CorrespondenteBancario { get { return _CorrespondenteBancario; } }
        private static Beltaro.Tools.DomainKeyPair _CorrespondenteBancario = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Correspondente Bancário"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Mercadoria]")]
        public static Beltaro.Tools.DomainKeyPair Mercadoria { get { return _Mercadoria; } }
        private static Beltaro.Tools.DomainKeyPair _Mercadoria = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Mercadoria"
        };

        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Outros Recebimentos Financeiros]")]
        public static Beltaro.Tools.DomainKeyPair OutrosRecebimentosFinanceiros { get { return _OutrosRecebimentosFinanceiros; } }
        private static Beltaro.Tools.DomainKeyPair _OutrosRecebimentosFinanceiros = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "7",
            DisplayName = "Outros Recebimentos Financeiros"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Pedido]")]
        public static Beltaro.Tools.DomainKeyPair Pedido { get { return _Pedido; } }
        private static Beltaro.Tools.DomainKeyPair _Pedido = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Pedido"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Recarga Celular]")]
        public static Beltaro.Tools.DomainKeyPair RecargaCelular { get { return _RecargaCelular; } }
        private static Beltaro.Tools.DomainKeyPair _RecargaCelular = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Recarga Celular"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Serviço]")]
        public static Beltaro.Tools.DomainKeyPair Servico { get { return _Servico; } }
        private static Beltaro.Tools.DomainKeyPair _Servico = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Serviço"
        };

        [Beltaro.Tools.FunctionalPoint("Value[8];DisplayName[Showrooming]")]
        public static Beltaro.Tools.DomainKeyPair ShowRooming { get { return _ShowRooming; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRooming = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "8",
            DisplayName = "Showrooming"
        };

        /// <summary>
        /// Code "10" is a string, so sorting codes as text puts it before "2".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Showrooming Delivery]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingDelivery { get { return _ShowRoomingDelivery; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingDelivery = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "10",
            DisplayName = "Showrooming Delivery"
        };

        [Beltaro.Tools.FunctionalPoint("Value[11];DisplayName[Showrooming Oficina]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingOficina { get { return _ShowRoomingOficina; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingOficina = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "11",
            DisplayName = "Showrooming Oficina"
        };

        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Showrooming Vitrine]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingVitrine { get { return _ShowRoomingVitrine; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingVitrine = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "9",
            DisplayName = "Showrooming Vitrine"
        };

        [Beltaro.Tools.FunctionalPoint("Value[13];DisplayName[Vale Omni]")]
        public static Beltaro.Tools.DomainKeyPair ValeOmni { get { return _ValeOmni; } }
        private static Beltaro.Tools.DomainKeyPair _ValeOmni = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "13",
            DisplayName = "Vale Omni"
        };

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Vale Presente]")]
        public static Beltaro.Tools.DomainKeyPair ValePresente { get { return _ValePresente; } }
        private static Beltaro.Tools.DomainKeyPair _ValePresente = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "Vale Presente"
        };

        /// <summary>
        /// Highest code, "14"; its property name equals the GetNames entry ValeProduto.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[14];DisplayName[Vale Produto]")]
        public static Beltaro.Tools.DomainKeyPair ValeProduto { get { return _ValeProduto; } }
        private static Beltaro.Tools.DomainKeyPair _ValeProduto = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "14",
            DisplayName = "Vale Produto"
        };
        #endregion
    }
}
