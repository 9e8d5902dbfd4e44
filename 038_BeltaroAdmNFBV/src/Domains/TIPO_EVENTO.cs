/*
 * Empty type with a parameterless constructor and no other members.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using Beltaro.Tools;

    public class TIPO_EVENTO {

        public TIPO_EVENTO()
        {

        }
    }
}
